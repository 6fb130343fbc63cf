/*
 * Derives the section properties of the steel pipe pile from Module1.Kei and t5, both in
 * millimetres, and from the pile length H1. It stores the results in Module1 and prints each one.
 * Sakuzu recomputes them on every Paint. CppForm9 and CppForm15 read EI and Ap as they are stored
 * here.
 */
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

		public CppForm8()
		{
			Setup_Menu();
			Text = "構造計算　－8　";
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
		/// Section of the steel pipe: stores Ap, Ip, Zp, EI, σa and the pile's own weight in Module1.
		/// </summary>
		private void Sakuzu()
		{
			double D = Module1.Kei / 1000.0;
			// Inner diameter example: Kei 600 and t5 12 give D 0.6 and d 0.576 m. Then Ap =
			// 0.02217 m², Ip = 9.584×10⁻⁴ m⁴, Zp = 3.195×10⁻³ m³ and EI = 1.917×10⁵ kN·m².
			double d = D - 2 * Module1.t5 / 1000.0;
			Module1.Ap = System.Math.PI / 4 * (D * D - d * d);
			Module1.Ip = System.Math.PI / 64 * (D * D * D * D - d * d * d * d);
			Module1.Zp = Module1.Ip / (D / 2);
			// 2.0e8 is E = 2.0×10⁵ N/mm² in kN/m², so EI comes out in kN·m² as printed.
			Module1.EI = 2.0e8 * Module1.Ip;
			// Only SKK 0 selects 140 N/mm²; any other value gives 185. The 地震時 value 1.5σa is only
			// printed, not stored.
			if (Module1.SKK == 0) Module1.sa = 140; else Module1.sa = 185;
			// Ap in m² times H1 in m times the factor 77 gives Wp in kN. W1 changes only the
			// printed note about whether Wp is counted.
			Module1.Wp = 77 * Module1.Ap * Module1.H1;
			Graphics graphics = CreateGraphics();
			this.p2.X = 300;
			this.p2.Y = 20;
			graphics.DrawString("杭 の 断 面 性 能", this.font2, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 70;
			graphics.DrawString("打込み鋼管杭　　D ＝ " + Module1.Kei.ToString("0.0") + " (mm)　 t ＝ " + Module1.t5.ToString("0.0") + " (mm)　 " + (Module1.SKK == 0 ? "SKK400" : "SKK490"), this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 110;
			graphics.DrawString("断面積　　　　　Ap ＝ π/4・(D² − (D − 2t)²) ＝ " + Module1.Ap.ToString("0.00000") + " (㎡)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 140;
			graphics.DrawString("断面二次モーメント Ip ＝ π/64・(D⁴ − (D − 2t)⁴) ＝ " + Module1.Ip.ToString("0.000E+00") + " (m⁴)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 170;
			graphics.DrawString("断面係数　　　　Zp ＝ Ip / (D/2) ＝ " + Module1.Zp.ToString("0.000E+00") + " (m³)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 200;
			graphics.DrawString("ヤング係数　　　E ＝ 2.0×10⁵ (N/m㎡)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 230;
			graphics.DrawString("曲げ剛性　　　　EI ＝ " + Module1.EI.ToString("0.000E+00") + " (KN・㎡)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 260;
			graphics.DrawString("許容応力度　　　σa ＝ " + Module1.sa.ToString("0") + " (N/m㎡)（常時）　 1.5σa ＝ " + (1.5 * Module1.sa).ToString("0.0") + " (N/m㎡)（地震時）", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 290;
			graphics.DrawString("杭の自重　　　　Wp ＝ 77・Ap・H1 ＝ " + Module1.Wp.ToString("0.00") + " (KN)　" + (Module1.W1 == 1 ? "（考慮する）" : "（考慮しない）"), this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 340;
			graphics.DrawString("❋右上の☒をクッリクして次に進んで下さい", this.font3, Brushes.Black, this.p2);
			graphics.Dispose();
		}
	}
}
