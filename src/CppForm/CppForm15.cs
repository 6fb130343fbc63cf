/*
 * Works out the pile head springs: first the axial constant Kv, then K1 to K4 for 常時 and for 地震時,
 * and writes each derivation on the form. Each Paint runs Sakuzu and then Sakuzu1. Each passes a β
 * from Module1 (b1 or b2) to Bane, which computes the four constants from Module1.EI and H2 and
 * draws them. The caller then copies the returned array into its own Module1 fields. Ap, EI, b1
 * and b2 are read as they stand in Module1 when this form paints.
 */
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

		private void Form_Paint(object pSender, PaintEventArgs pe)
		{
			Sakuzu();
			Sakuzu1();
		}

		private void Setup_Menu()
		{
			this.menu = new MainMenu();
			this.fileMenu = this.menu.MenuItems.Add("ファイル(&F)");
			this.printItem = this.fileMenu.MenuItems.Add("印刷(&P)", delegate { Module1.Insatsu(this); });
			this.exitItem = this.fileMenu.MenuItems.Add("終了(&X)", delegate { Close(); });
			Menu = this.menu;
		}

		/// <summary>
		/// The axial spring Kv and the 常時 spring constants, stored in Module1.Kv and k1..k4.
		/// </summary>
		private void Sakuzu()
		{
			double D = Module1.Kei / 1000.0;
			double L = Module1.H1;
			// Example: L 20 m and D 0.6 m give L/D 33.3 and a = 1.187. The factor 2.0e8 is E =
			// 2.0×10⁵ N/mm² expressed in kN/m², so Kv comes out in kN/m as printed.
			double a = 0.014 * (L / D) + 0.72;
			Module1.Kv = a * Module1.Ap * 2.0e8 / L;
			Graphics graphics = CreateGraphics();
			this.p2.X = 300;
			this.p2.Y = 20;
			graphics.DrawString("杭 頭 バ ネ 定 数", this.font2, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 60;
			graphics.DrawString("軸方向バネ定数　Kv ＝ a・Ap・E / L　（L ＝ H1 ＝ " + L.ToString("0.0") + " (m)）", this.font1, Brushes.Black, this.p2);
			this.p2.X = 120;
			this.p2.Y = 90;
			graphics.DrawString("a ＝ 0.014・(L/D) + 0.72 ＝ " + a.ToString("0.000") + "　 Kv ＝ " + Module1.Kv.ToString("0") + " (KN/m)", this.font1, Brushes.Black, this.p2);
			double[] k = Bane(graphics, "（常　時）", Module1.b1, 140);
			Module1.k1 = k[0];
			Module1.k2 = k[1];
			Module1.k3 = k[2];
			Module1.k4 = k[3];
			graphics.Dispose();
		}

		/// <summary>
		/// The 地震時 spring constants, stored in Module1.k11..k14.
		/// </summary>
		private void Sakuzu1()
		{
			Graphics graphics = CreateGraphics();
			double[] k = Bane(graphics, "（地 震 時）", Module1.b2, 340);
			Module1.k11 = k[0];
			Module1.k12 = k[1];
			Module1.k13 = k[2];
			Module1.k14 = k[3];
			this.p2.X = 100;
			this.p2.Y = 560;
			graphics.DrawString("❋右上の☒をクッリクして次に進んで下さい", this.font3, Brushes.Black, this.p2);
			graphics.Dispose();
		}

		/// <summary>
		/// K1..K4 of a pile with the head fixed, projecting h = H2 above the ground; draws them at y.
		/// </summary>
		private double[] Bane(Graphics graphics, string s, double b, int y)
		{
			double EI = Module1.EI;
			// λ grows with the projecting height. With h 0, λ is 1 and λ³ + 2 is 3, so K1 = 4EIβ³,
			// K2 = K3 = 2EIβ² and K4 = 4EIβ·1.5/3 = 2EIβ. With β 0.3 and h 2, λ is 1.6 and λ³ is
			// 4.096.
			double l = 1 + b * Module1.H2;
			double l3 = l * l * l;
			double[] k = new double[4];
			k[0] = 12 * EI * b * b * b / (l3 + 2);
			k[1] = 6 * EI * b * b * l / (l3 + 2);
			k[2] = k[1];
			k[3] = 4 * EI * b * (l3 + 0.5) / (l * (l3 + 2));
			// The five text lines span y to y + 125, so the callers' y values of 140 and 340 and
			// the footer at 560 keep the blocks from overlapping.
			this.p2.X = 100;
			this.p2.Y = y;
			graphics.DrawString(s + "　β ＝ " + b.ToString("0.0000") + " (1/m)　 h ＝ " + Module1.H2.ToString("0.0") + " (m)　 λ ＝ 1 + βh ＝ " + l.ToString("0.000"), this.font1, Brushes.Black, this.p2);
			this.p2.X = 120;
			this.p2.Y = y + 35;
			graphics.DrawString("K1 ＝ 12EIβ³ / (λ³ + 2) ＝ " + k[0].ToString("0") + " (KN/m)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 120;
			this.p2.Y = y + 65;
			graphics.DrawString("K2 ＝ 6EIβ²・λ / (λ³ + 2) ＝ " + k[1].ToString("0") + " (KN/rad)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 120;
			this.p2.Y = y + 95;
			graphics.DrawString("K3 ＝ K2 ＝ " + k[2].ToString("0") + " (KN・m/m)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 120;
			this.p2.Y = y + 125;
			graphics.DrawString("K4 ＝ 4EIβ・(λ³ + 0.5) / (λ・(λ³ + 2)) ＝ " + k[3].ToString("0") + " (KN・m/rad)", this.font1, Brushes.Black, this.p2);
			return k;
		}
	}
}
