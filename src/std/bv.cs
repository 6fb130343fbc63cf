/*
 * A struct marked NativeCppClass whose assignment operator passes both pointers on to Module1.nz.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;


namespace std
{
	[NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
	internal struct bv
	{
		[SpecialName]
		public unsafe static void op_Assign(bv* _this,  bv* __that)
		{
			Module1.nz(_this, __that);
		}
	}
}
