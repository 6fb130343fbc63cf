/*
 * Lays out the pile group from the column count Module1.XN and the per-column count returned by
 * Module1.Gyo(). It prints a table of columns and draws a scaled plan around the point (560,380).
 * Sakuzu reads all values afresh and redraws on each Paint.
 */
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

		private void Form_Paint(object pSender, PaintEventArgs pe)
		{
			Sakuzu();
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
		/// Columns 2.5D apart about the centroid, Module1.Gyo() piles in each: the table and the plan.
		/// </summary>
		private void Sakuzu()
		{
			// Kei is in millimetres, so Kei 600 gives s = 1.5 m.
			double s = 2.5 * Module1.Kei / 1000.0;
			int n = Module1.Gyo();
			Graphics graphics = CreateGraphics();
			Pen pen = new Pen(Color.Black, 1f);
			this.p2.X = 300;
			this.p2.Y = 20;
			graphics.DrawString("杭 配 置", this.font2, Brushes.Black, this.p2);
			this.p2.X = 80;
			this.p2.Y = 60;
			graphics.DrawString("杭間隔　s ＝ 2.5・D ＝ " + s.ToString("0.000") + " (m)　 列数 ＝ " + Module1.XN + "　 杭本数 ＝ " + (Module1.XN * n) + " (本)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 80;
			this.p2.Y = 100;
			graphics.DrawString("列　　X座標 (m)　　本数", this.font1, Brushes.Black, this.p2);
			// One pitch in pixels stands for one spacing s, shrunk so that the larger of XN and n
			// fits in 320 px. XN 4 and n 6 give 320/6 = 53, capped at 40; n 12 gives 26. If XN and
			// n are both 0, the integer division throws DivideByZeroException.
			int pitch = System.Math.Min(40, 320 / System.Math.Max(Module1.XN, n));
			for (int i = 1; i <= Module1.XN; i++)
			{
				this.p2.X = 80;
				this.p2.Y = 105 + 22 * i;
				graphics.DrawString(i.ToString().PadLeft(2) + "　　" + Module1.X(i).ToString("0.000").PadLeft(8) + "　　　" + n, this.font1, Brushes.Black, this.p2);
				for (int j = 1; j <= n; j++)
				{
					// Module1.X(i) divided by s and times pitch gives the horizontal offset from
					// 560. Piles in a column are centred on y 380: with n 6 and pitch 40, j 1
					// lands at 480 and j 6 at 280. The circle radius is pitch/5, which is 8 px at
					// pitch 40.
					this.p3.X = 560 + (int)(Module1.X(i) / s * pitch);
					this.p3.Y = 380 + (int)(((n + 1) / 2.0 - j) * pitch);
					graphics.DrawEllipse(pen, this.p3.X - pitch / 5, this.p3.Y - pitch / 5, 2 * (pitch / 5), 2 * (pitch / 5));
				}
			}
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			graphics.DrawLine(pen, 360, 380, 760, 380);
			graphics.DrawLine(pen, 560, 180, 560, 580);
			this.p2.X = 500;
			this.p2.Y = 140;
			graphics.DrawString("（杭配置図）", this.font1, Brushes.Black, this.p2);
			this.p2.X = 80;
			this.p2.Y = 700;
			graphics.DrawString("❋右上の☒をクッリクして次に進んで下さい", this.font1, Brushes.Black, this.p2);
			graphics.Dispose();
			pen.Dispose();
		}
	}
}
