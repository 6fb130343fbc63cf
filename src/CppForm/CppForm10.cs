/*
 * Works out the allowable vertical bearing capacity at the pile tip from Module1.Kei, H3 and N1,
 * and writes each step as text on the form. Every Paint event runs Sakuzu again. Sakuzu recomputes
 * Module1.Ra1 and Ra2, stores them, and then draws with its own Graphics from CreateGraphics, so
 * this form writes those two values only when it paints. The File menu's two items either call
 * Module1.Insatsu with the form or close it.
 */
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CppForm
{
	internal partial class CppForm10 : Form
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

		public CppForm10()
		{
			Setup_Menu();
			Text = "構造計算　－10　";
			Size size = new Size(800, 900);
			Size = size;
			this.list = new ArrayList();
			Paint += new PaintEventHandler(Form_Paint);
			this.font1 = new Font("MS 明朝", 10f);
			this.font2 = new Font("MS 明朝", 12f);
			this.font3 = new Font("MS 明朝", 9f);
		}

		private void Setup_Menu()
		{
			this.menu = new MainMenu();
			this.fileMenu = this.menu.MenuItems.Add("ファイル(&F)");
			this.printItem = this.fileMenu.MenuItems.Add("印刷(&P)", delegate { Module1.Insatsu(this); });
			this.exitItem = this.fileMenu.MenuItems.Add("終了(&X)", delegate { Close(); });
			Menu = this.menu;
		}

		private void Form_Paint(object pSender, PaintEventArgs pe)
		{
			Sakuzu();
		}

		/// <summary>
		/// Vertical bearing capacity of the closed tip: stores Ra in Module1.Ra1 (常時) and Ra2 (地震時).
		/// </summary>
		private void Sakuzu()
		{
			// Kei is in millimetres, so D is in metres: Kei 600 gives D 0.6.
			double D = Module1.Kei / 1000.0;
			double hd = Module1.H3 / D;
			double qd = 300 * Module1.N1;
			// Below an embedment ratio of 5, qd is scaled down in proportion to H3/D; at hd 5 both
			// formulas give 300·N. Example: D 0.6, H3 2.4 and N 30 give hd 4 and qd = 60·30·4 =
			// 7200.
			if (hd < 5) qd = 60 * Module1.N1 * hd;
			double A = System.Math.PI * D * D / 4;
			double Ru = qd * A;
			// Continuing the example, A = 0.2827 and Ru = 2035.8, so Ra1 = 678.6 and Ra2 = 1017.9.
			// With Kei 0 and H3 of 0 or more, hd is infinite or NaN, the 300·N formula is used, A
			// is 0 and both values become 0.
			Module1.Ra1 = Ru / 3;
			Module1.Ra2 = Ru / 2;
			Graphics graphics = CreateGraphics();
			this.p2.X = 300;
			this.p2.Y = 20;
			graphics.DrawString("鉛 直 支 持 力", this.font2, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 70;
			graphics.DrawString("杭先端設計Ｎ値　N ＝ " + Module1.N1.ToString("0") + " (回)　 換算根入れ長 H3 ＝ " + Module1.H3.ToString("0.0") + " (m)　 D ＝ " + D.ToString("0.0000") + " (m)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 100;
			graphics.DrawString("H3 / D ＝ " + hd.ToString("0.00"), this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 130;
			// The formula line printed here follows the same hd < 5 test that chose qd above.
			if (hd < 5)
				graphics.DrawString("極限支持力度　qd ＝ 60・N・H3/D ＝ " + qd.ToString("0") + " (KN/㎡)", this.font1, Brushes.Black, this.p2);
			else
				graphics.DrawString("極限支持力度　qd ＝ 300・N ＝ " + qd.ToString("0") + " (KN/㎡)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 160;
			graphics.DrawString("杭先端面積　　A ＝ π・D²/4 ＝ " + A.ToString("0.0000") + " (㎡)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 190;
			graphics.DrawString("極限支持力　　Ru ＝ qd・A ＝ " + Ru.ToString("0.0") + " (KN)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 220;
			graphics.DrawString("許容支持力（常　時）　Ra ＝ Ru / 3 ＝ " + Module1.Ra1.ToString("0.0") + " (KN)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 250;
			graphics.DrawString("許容支持力（地震時）　Ra ＝ Ru / 2 ＝ " + Module1.Ra2.ToString("0.0") + " (KN)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 300;
			graphics.DrawString("❋右上の☒をクッリクして次に進んで下さい", this.font3, Brushes.Black, this.p2);
			graphics.Dispose();
		}
	}
}
