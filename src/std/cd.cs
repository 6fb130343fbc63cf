/*
 * A struct marked NativeCppClass whose assignment operator passes both pointers on to Module1.oa.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;


namespace std
{
	[NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
	internal struct cd
	{
		[SpecialName]
		public unsafe static void op_Assign(cd* _this, cd* __that)
		{
			Module1.oa(_this, __that);
		}
	}
}
