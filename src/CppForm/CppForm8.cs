using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CppForm
{
	internal partial class CppForm8 : Form
	{
		public Point p1;

		public Point p2;

		private ComboBox combo1;

		private ArrayList list;

		private Font font1;

		private Font font2;

		private Font font3;

		private MainMenu menuBar;

		private MainMenu menu;

		private MenuItem fileMenu;

		private MenuItem printItem;

		private MenuItem exitItem;

		private MenuItem item;

		/// <summary>
		/// Every repaint redraws the whole screen through Sakuzu.
		/// </summary>
		private void Form_Paint(object pSender, PaintEventArgs pe)
		{
			Sakuzu();
		}
	}
}
