using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CppForm
{
	internal partial class CppForm14 : Form
	{
		public Point p1;

		public Point p2;

		public Point p3;

		private ComboBox combo1;

		private ComboBox combo2;

		private ArrayList list;

		private Font font1;

		private Font font2;

		private Font font3;

		private MainMenu menu;

		private MenuItem fileMenu;

		private MenuItem printItem;

		private MenuItem exitItem;

		/// <summary>
		/// The menu is set up first, then the paint handler and the fonts. No combo boxes are
		/// created in this constructor.
		/// </summary>
		public CppForm14()
		{
			Setup_Menu();
			Text = "構造計算　－14　";
			Size size = new Size(800, 800);
			Size = size;
			this.list = new ArrayList();
			Paint += new PaintEventHandler(Form_Paint);
			this.font1 = new Font("MS UI Gothic", 3.5f, FontStyle.Regular, GraphicsUnit.Millimeter);
			this.font2 = new Font("MS UI Gothic", 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
			this.font3 = new Font("MS UI Gothic", 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
		}

		/// <summary>
		/// Every repaint redraws the whole screen through Sakuzu.
		/// </summary>
		private void Form_Paint(object pSender, PaintEventArgs pe)
		{
			Sakuzu();
		}
	}
}
