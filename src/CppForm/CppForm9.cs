/*
 * Finds β for 常時 and 地震時 and writes the derivation on the form. Sakuzu picks the deformation
 * modulus and α, then calls Keisu twice, the second time with α doubled. Keisu iterates until β
 * settles, draws its block and returns β, which Sakuzu stores in Module1.b1 and b2. It reads
 * Module1.EI, so that value must already be set when this form paints.
 */
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CppForm
{
	internal partial class CppForm9 : Form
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

		private MenuItem item;

		public CppForm9()
		{
			Setup_Menu();
			Text = "構造計算　－9　";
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
		/// Horizontal subgrade reaction for 常時 and 地震時: stores β in Module1.b1 and b2.
		/// </summary>
		private void Sakuzu()
		{
			// By default E0 is 2800·N with α 1, so N 10 gives E0 = 28000 kN/m². When Z6 is 1, both
			// E0 and α are taken from Module1 instead.
			double E0 = 2800 * Module1.N1;
			double a = 1.0;
			if (Module1.Z6 == 1)
			{
				E0 = Module1.E0;
				a = Module1.alpha;
			}
			Graphics graphics = CreateGraphics();
			this.p2.X = 250;
			this.p2.Y = 20;
			graphics.DrawString("水 平 方 向 地 盤 反 力 係 数", this.font2, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 70;
			if (Module1.Z6 == 0)
				graphics.DrawString("地盤の変形係数　Eo ＝ 2800・N ＝ 2800 × " + Module1.N1.ToString("0") + " ＝ " + E0.ToString("0") + " (KN/㎡)", this.font1, Brushes.Black, this.p2);
			else
				graphics.DrawString("地盤の変形係数　Eo ＝ " + E0.ToString("0") + " (KN/㎡)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 100;
			graphics.DrawString("杭径 D ＝ " + (Module1.Kei / 1000.0).ToString("0.0000") + " (m)　 EI ＝ " + Module1.EI.ToString("0.000E+00") + " (KN・㎡)　 Le ＝ H1 − H2 ＝ " + (Module1.H1 - Module1.H2).ToString("0.0") + " (m)", this.font1, Brushes.Black, this.p2);
			Module1.b1 = Keisu(graphics, "（常　時）", E0, a, 150);
			Module1.b2 = Keisu(graphics, "（地 震 時）", E0, 2 * a, 400);
			this.p2.X = 100;
			this.p2.Y = 650;
			graphics.DrawString("❋右上の☒をクッリクして次に進んで下さい", this.font3, Brushes.Black, this.p2);
			graphics.Dispose();
		}

		/// <summary>
		/// kH from kH0 by repeating β and BH until β settles; draws the block at y and returns β.
		/// </summary>
		private double Keisu(Graphics graphics, string s, double E0, double a, int y)
		{
			double D = Module1.Kei / 1000.0;
			double kH0 = a * E0 / 0.3;
			double kH = kH0;
			double b = 0.0;
			double b0;
			double BH;
			// kH depends on BH, which depends on β, which in turn depends on kH, so the loop feeds
			// each value back until β changes by less than 1e-6 between passes. The first pass
			// starts from kH = kH0 and b0 = 0.
			do
			{
				b0 = b;
				b = System.Math.Pow(kH * D / (4 * Module1.EI), 0.25);
				BH = System.Math.Sqrt(D / b);
				// A BH above 0.3 m lowers kH below kH0: BH 0.6 gives a factor of 2^(−0.75) ≈
				// 0.595.
				kH = kH0 * System.Math.Pow(BH / 0.3, -0.75);
			}
			while (System.Math.Abs(b - b0) >= 1e-6);
			// Le = H1 − H2. A β·Le of 3 or more selects the 半無限長 note and anything smaller the 有限長
			// one. Only the text differs; β is returned either way.
			double bL = b * (Module1.H1 - Module1.H2);
			this.p2.X = 100;
			this.p2.Y = y;
			graphics.DrawString(s, this.font2, Brushes.Black, this.p2);
			this.p2.X = 120;
			this.p2.Y = y + 35;
			graphics.DrawString("α ＝ " + a.ToString("0") + "　 kH0 ＝ α・Eo / 0.3 ＝ " + kH0.ToString("0") + " (KN/m³)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 120;
			this.p2.Y = y + 65;
			graphics.DrawString("β ＝ (kH・D / 4EI)^(1/4) ＝ " + b.ToString("0.0000") + " (1/m)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 120;
			this.p2.Y = y + 95;
			graphics.DrawString("BH ＝ √(D/β) ＝ " + BH.ToString("0.000") + " (m)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 120;
			this.p2.Y = y + 125;
			graphics.DrawString("kH ＝ kH0・(BH/0.3)^(−3/4) ＝ " + kH.ToString("0") + " (KN/m³)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 120;
			this.p2.Y = y + 155;
			if (bL >= 3)
				graphics.DrawString("β・Le ＝ " + bL.ToString("0.00") + " ≧ 3　　半無限長の杭として計算する。", this.font1, Brushes.Black, this.p2);
			else
				graphics.DrawString("β・Le ＝ " + bL.ToString("0.00") + " ＜ 3　　有限長の杭", this.font1, Brushes.Black, this.p2);
			return b;
		}
	}
}
