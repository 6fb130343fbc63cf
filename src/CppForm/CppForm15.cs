using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CppForm
{
	internal partial class CppForm15 : Form
	{
		public Point p1;

		public Point p2;

		private ArrayList list;

		private Font font1;

		private Font font2;

		private Font font3;

		private MainMenu menuBar;

		private MainMenu menu;

		private MenuItem fileMenu;

		private MenuItem printItem;

		private MenuItem exitItem;

		private MenuItem item1;

		/// <summary>
		/// The fonts use MS 明朝 in point sizes, unlike the millimetre-sized MS UI Gothic used on the
		/// other screens.
		/// </summary>
		public CppForm15()
		{
			Setup_Menu();
			Text = "構造計算　－15　";
			Size size = new Size(800, 900);
			Size = size;
			this.list = new ArrayList();
			Paint += new PaintEventHandler(Form_Paint);
			this.font1 = new Font("MS 明朝", 10f);
			this.font2 = new Font("MS 明朝", 12f);
			this.font3 = new Font("MS 明朝", 9f);
		}

		/// <summary>
		/// Both drawing routines run on every paint, Sakuzu first and then Sakuzu1.
		/// </summary>
		private void Form_Paint(object pSender, PaintEventArgs pe)
		{
			Sakuzu();
			Sakuzu1();
		}
	}
}
