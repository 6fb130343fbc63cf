/*
 * Shows an input screen for the number of pile rows and columns, next to a fixed reference drawing
 * of a pile group of 4 columns and 6 rows with its centroid lines, dimension lines and coordinate
 * table. Sakuzu rebuilds the drawing on every Paint. It places each circle and arrowhead by
 * writing the shared field p1 and then calling EN, YaL or YaR, each of which opens its own
 * Graphics and Pen. The row combo exists only when Module1.W2 is 1.0; the column combo always
 * does. A selection writes its index straight into Module1.YN or Module1.XN.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace CppForm
{
	internal partial class CppForm11 : Form
	{
		public Point p1;

		public Point p2;

		public Point p3;

		public Point p4;

		private ComboBox combo1;

		private ComboBox combo2;

		private ArrayList list;

		private Font font1;

		private Font font2;

		private MainMenu mnu;

		private MenuItem fileMenu;

		private MenuItem printItem;

		private MenuItem exitItem;

		public CppForm11()
		{
			Setup_Menu();
			Text = "構造計算　－11　";
			Size size = new Size(900, 800);
			Size = size;
			this.list = new ArrayList();
			Paint += new PaintEventHandler(Form_Paint);
			this.font1 = new Font("MS UI Gothic", 3.5f, FontStyle.Regular, GraphicsUnit.Millimeter);
			this.font2 = new Font("MS UI Gothic", 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
			Setup_Combo();
		}

		/// <summary>
		/// Draws an arrowhead whose tip is at p1 and whose two strokes run 5 px back to the left, 2
		/// px above and below, so it points right; p1 must be set before the call.
		/// </summary>
		private void YaR()
		{
			Pen pen = new Pen(Color.Black, 1f);
			Graphics graphics = CreateGraphics();
			graphics.DrawLine(pen, this.p1.X, this.p1.Y, this.p1.X - 5, this.p1.Y - 2);
			graphics.DrawLine(pen, this.p1.X, this.p1.Y, this.p1.X - 5, this.p1.Y + 2);
			pen.Dispose();
			graphics.Dispose();
		}

		/// <summary>
		/// Mirror of YaR: the strokes run 5 px to the right of p1, so the head points left.
		/// </summary>
		private void YaL()
		{
			Pen pen = new Pen(Color.Black, 1f);
			Graphics graphics = CreateGraphics();
			graphics.DrawLine(pen, this.p1.X, this.p1.Y, this.p1.X + 5, this.p1.Y - 2);
			graphics.DrawLine(pen, this.p1.X, this.p1.Y, this.p1.X + 5, this.p1.Y + 2);
			pen.Dispose();
			graphics.Dispose();
		}

		private void Sakuzu()
		{
			Graphics graphics = CreateGraphics();
			Pen pen = new Pen(Color.Black, 1f);
			Pen pen2 = new Pen(Color.Black, 2f);
			Pen pen3 = new Pen(Color.Black, 1f);
			// The 24 EN calls draw one circle at each grid point with X 200, 250, 300 or 350 and Y
			// from 200 to 450 in steps of 50, giving 4 columns of 6 piles; p1 must be set before
			// each call.
			this.p1.X = 200;
			this.p1.Y = 200;
			EN();
			this.p1.X = 200;
			this.p1.Y = 250;
			EN();
			this.p1.X = 250;
			this.p1.Y = 200;
			EN();
			this.p1.X = 250;
			this.p1.Y = 250;
			EN();
			this.p1.X = 300;
			this.p1.Y = 200;
			EN();
			this.p1.X = 300;
			this.p1.Y = 250;
			EN();
			this.p1.X = 350;
			this.p1.Y = 200;
			EN();
			this.p1.X = 350;
			this.p1.Y = 250;
			EN();
			this.p1.X = 200;
			this.p1.Y = 300;
			EN();
			this.p1.X = 200;
			this.p1.Y = 350;
			EN();
			this.p1.X = 250;
			this.p1.Y = 300;
			EN();
			this.p1.X = 250;
			this.p1.Y = 350;
			EN();
			this.p1.X = 300;
			this.p1.Y = 300;
			EN();
			this.p1.X = 300;
			this.p1.Y = 350;
			EN();
			this.p1.X = 350;
			this.p1.Y = 300;
			EN();
			this.p1.X = 350;
			this.p1.Y = 350;
			EN();
			this.p1.X = 200;
			this.p1.Y = 400;
			EN();
			this.p1.X = 200;
			this.p1.Y = 450;
			EN();
			this.p1.X = 250;
			this.p1.Y = 400;
			EN();
			this.p1.X = 250;
			this.p1.Y = 450;
			EN();
			this.p1.X = 300;
			this.p1.Y = 400;
			EN();
			this.p1.X = 300;
			this.p1.Y = 450;
			EN();
			this.p1.X = 350;
			this.p1.Y = 400;
			EN();
			this.p1.X = 350;
			this.p1.Y = 450;
			EN();
			// Bold outline 25 px outside the outermost pile centres, from (175,175) to (375,475).
			graphics.DrawLine(pen2, 175, 175, 375, 175);
			graphics.DrawLine(pen2, 375, 175, 375, 475);
			graphics.DrawLine(pen2, 375, 475, 175, 475);
			graphics.DrawLine(pen2, 175, 475, 175, 175);
			// Thin centroid lines through x 275 and y 325, the midpoints of the pile grid. The
			// vertical one starts at y 150, where a short leader begins for the 図心 label at
			// (315,144).
			graphics.DrawLine(pen, 135, 325, 415, 325);
			graphics.DrawLine(pen, 275, 150, 275, 510);
			graphics.DrawLine(pen, 275, 150, 310, 150);
			// Extension lines run from each row to x 425, just left of the 第 n 行 labels at x 430.
			graphics.DrawLine(pen, 350, 200, 425, 200);
			graphics.DrawLine(pen, 350, 250, 425, 250);
			graphics.DrawLine(pen, 350, 300, 425, 300);
			graphics.DrawLine(pen, 350, 350, 425, 350);
			graphics.DrawLine(pen, 350, 400, 425, 400);
			graphics.DrawLine(pen, 350, 450, 425, 450);
			// Stepped leaders run from the bottom pile of each column down to its 第 n 列 label.
			// Column 1 is the one at x 350, so numbering runs right to left, matching X1 as the
			// positive coordinate in the table.
			graphics.DrawLine(pen, 200, 450, 200, 590);
			graphics.DrawLine(pen, 250, 450, 250, 560);
			graphics.DrawLine(pen, 300, 450, 300, 530);
			graphics.DrawLine(pen, 350, 450, 350, 500);
			graphics.DrawLine(pen, 200, 590, 230, 590);
			graphics.DrawLine(pen, 250, 560, 280, 560);
			graphics.DrawLine(pen, 300, 530, 330, 530);
			graphics.DrawLine(pen, 350, 500, 380, 500);
			// Dimension line at y 100, with extension lines down from each column, for the spans
			// labelled L3, L2 and L1.
			graphics.DrawLine(pen, 200, 100, 200, 200);
			graphics.DrawLine(pen, 250, 100, 250, 200);
			graphics.DrawLine(pen, 300, 100, 300, 200);
			graphics.DrawLine(pen, 350, 100, 350, 200);
			graphics.DrawLine(pen, 200, 100, 350, 100);
			graphics.DrawLine(pen, 350, 100, 350, 200);
			this.p1.X = 200;
			this.p1.Y = 100;
			// Each span gets a head at both ends pointing at its extension line, so the inner
			// columns at 250 and 300 take one head of each kind.
			YaL();
			this.p1.X = 250;
			this.p1.Y = 100;
			YaL();
			YaR();
			this.p1.X = 300;
			this.p1.Y = 100;
			YaL();
			YaR();
			this.p1.X = 350;
			this.p1.Y = 100;
			YaR();
			// Left-pointing heads mark the ends of the stepped leaders and of the centroid leader
			// at (275,150).
			this.p1.X = 200;
			this.p1.Y = 590;
			YaL();
			this.p1.X = 250;
			this.p1.Y = 560;
			YaL();
			this.p1.X = 300;
			this.p1.Y = 530;
			YaL();
			this.p1.X = 350;
			this.p1.Y = 500;
			YaL();
			this.p1.X = 275;
			this.p1.Y = 150;
			YaL();
			// Dashed grid joining the pile centres: the outer rectangle, then two inner column
			// lines and four inner row lines.
			pen3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			graphics.DrawLine(pen3, 200, 200, 350, 200);
			graphics.DrawLine(pen3, 350, 200, 350, 450);
			graphics.DrawLine(pen3, 350, 450, 200, 450);
			graphics.DrawLine(pen3, 200, 450, 200, 200);
			graphics.DrawLine(pen3, 250, 200, 250, 450);
			graphics.DrawLine(pen3, 300, 200, 300, 450);
			graphics.DrawLine(pen3, 200, 250, 350, 250);
			graphics.DrawLine(pen3, 200, 300, 350, 300);
			graphics.DrawLine(pen3, 200, 350, 350, 350);
			graphics.DrawLine(pen3, 200, 400, 350, 400);
			graphics.Dispose();
			pen.Dispose();
			pen2.Dispose();
			pen3.Dispose();
			Graphics graphics2 = CreateGraphics();
			this.p2.X = 220;
			this.p2.Y = 30;
			graphics2.DrawString("(杭配置参考図)", this.font2, Brushes.Black, this.p2);
			this.p2.X = 650;
			this.p2.Y = 30;
			graphics2.DrawString("(杭 配 置 入 力）", this.font2, Brushes.Black, this.p2);
			this.p2.X = 550;
			this.p2.Y = 80;
			graphics2.DrawString("杭の配置列数を入力してください。", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 650;
			graphics2.DrawString("❋印刷する場合は左上のファイル(F)・印刷(P)を順にクリックして下さい", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 670;
			graphics2.DrawString("❋右上の☒をクッリクして次に進んで下さい", this.font1, Brushes.Black, this.p2);
			// The row heading is drawn only when W2 is 1.0. Setup_Combo uses the same test to
			// decide whether combo1 exists, so the heading and its combo at (800,115) appear
			// together.
			if (Module1.W2 == 1.0)
			{
				this.p2.X = 800;
				this.p2.Y = 100;
				// n5 equal to 1 adds the ◎ mark to the headings and the footnote at y 630 that
				// explains it.
				if (Module1.n5 == 1)
				{
					graphics2.DrawString("◎ 杭配置行の数", this.font2, Brushes.Black, this.p2);
				}
				else
				{
					graphics2.DrawString("杭配置行の数", this.font2, Brushes.Black, this.p2);
				}
			}
			this.p2.X = 650;
			this.p2.Y = 100;
			if (Module1.n5 == 1)
			{
				graphics2.DrawString("◎ 杭配置列の数", this.font1, Brushes.Black, this.p2);
			}
			else
			{
				graphics2.DrawString("杭配置列の数", this.font1, Brushes.Black, this.p2);
			}
			this.p2.X = 430;
			this.p2.Y = 194;
			graphics2.DrawString("第 1 行", this.font1, Brushes.Black, this.p2);
			this.p2.X = 430;
			this.p2.Y = 244;
			graphics2.DrawString("第 2 行", this.font1, Brushes.Black, this.p2);
			this.p2.X = 430;
			this.p2.Y = 294;
			graphics2.DrawString("第 3 行", this.font1, Brushes.Black, this.p2);
			this.p2.X = 430;
			this.p2.Y = 344;
			graphics2.DrawString("第 4 行", this.font1, Brushes.Black, this.p2);
			this.p2.X = 430;
			this.p2.Y = 394;
			graphics2.DrawString("第 5 行", this.font1, Brushes.Black, this.p2);
			this.p2.X = 430;
			this.p2.Y = 444;
			graphics2.DrawString("第 6 行", this.font1, Brushes.Black, this.p2);
			this.p2.X = 385;
			this.p2.Y = 494;
			graphics2.DrawString("第 1 列", this.font1, Brushes.Black, this.p2);
			this.p2.X = 335;
			this.p2.Y = 534;
			graphics2.DrawString("第 2 列", this.font1, Brushes.Black, this.p2);
			this.p2.X = 285;
			this.p2.Y = 554;
			graphics2.DrawString("第 3 列", this.font1, Brushes.Black, this.p2);
			this.p2.X = 235;
			this.p2.Y = 584;
			graphics2.DrawString("第 4 列", this.font1, Brushes.Black, this.p2);
			this.p2.X = 315;
			this.p2.Y = 144;
			graphics2.DrawString("図心", this.font1, Brushes.Black, this.p2);
			this.p2.X = 100;
			this.p2.Y = 320;
			graphics2.DrawString("図心", this.font1, Brushes.Black, this.p2);
			this.p2.X = 215;
			this.p2.Y = 88;
			graphics2.DrawString("L3", this.font1, Brushes.Black, this.p2);
			this.p2.X = 265;
			this.p2.Y = 88;
			graphics2.DrawString("L2", this.font1, Brushes.Black, this.p2);
			this.p2.X = 315;
			this.p2.Y = 88;
			graphics2.DrawString("L1", this.font1, Brushes.Black, this.p2);
			this.p2.X = 550;
			this.p2.Y = 300;
			graphics2.DrawString("(参考図　座標及び杭本数一覧表)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 550;
			this.p2.Y = 340;
			// The table text is fixed for the 4 × 6 reference layout and does not follow the
			// values chosen in the combos.
			graphics2.DrawString("(X1 座標　＝   (L1 + L2/2) (m)　: ( 6本)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 550;
			this.p2.Y = 370;
			graphics2.DrawString("(X2 座標　＝　          L2/2 (m)　: ( 6本)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 550;
			this.p2.Y = 400;
			graphics2.DrawString("(X3 座標　＝　      ー L2/2 (m)　: ( 6本)", this.font1, Brushes.Black, this.p2);
			this.p2.X = 550;
			this.p2.Y = 430;
			graphics2.DrawString("(X4 座標　＝ー(L3 + L2/2) (m)　: ( 6本)", this.font1, Brushes.Black, this.p2);
			if (Module1.n5 == 1)
			{
				this.p2.X = 100;
				this.p2.Y = 630;
				graphics2.DrawString("❋ ◎印の所は必ず選択してください。", this.font1, Brushes.Black, this.p2);
			}
			graphics2.Dispose();
		}

		private void Form_Paint(object pSender, PaintEventArgs pe)
		{
			Sakuzu();
		}

		/// <summary>
		/// Draws one pile of the reference plan, a circle centred on p1.
		/// </summary>
		private void EN()
		{
			Pen pen = new Pen(Color.Black, 1f);
			Graphics graphics = CreateGraphics();
			graphics.DrawEllipse(pen, this.p1.X - 10, this.p1.Y - 10, 20, 20);
			pen.Dispose();
			graphics.Dispose();
		}

		private void Setup_Menu()
		{
			this.mnu = new MainMenu();
			this.fileMenu = this.mnu.MenuItems.Add("ファイル(&F)");
			this.printItem = this.fileMenu.MenuItems.Add("印刷(&P)", delegate { Module1.Insatsu(this); });
			this.exitItem = this.fileMenu.MenuItems.Add("終了(&X)", delegate { Close(); });
			Menu = this.mnu;
		}

		private void Setup_Combo()
		{
			// combo1 is created only when W2 is 1.0; otherwise it stays null.
			if (Module1.W2 == 1.0)
			{
				Module1.Mo = 0;
				this.combo1 = new ComboBox();
				this.combo1.DropDownStyle = ComboBoxStyle.DropDownList;
				Size size = new Size(70, 30);
				this.combo1.Size = size;
				Point location = new Point(800, 115);
				this.combo1.Location = location;
				// Item index equals the count: index 0 is the 選択 placeholder and 1 to 20 stand for
				// 1 to 20 rows, which is why the index is stored unchanged.
				this.combo1.Items.Add("　選  択");
				this.combo1.Items.Add("  1   行");
				this.combo1.Items.Add("  2   行");
				this.combo1.Items.Add("  3   行");
				this.combo1.Items.Add("  4   行");
				this.combo1.Items.Add("  5   行");
				this.combo1.Items.Add("  6   行");
				this.combo1.Items.Add("  7   行");
				this.combo1.Items.Add("  8   行");
				this.combo1.Items.Add("  9   行");
				this.combo1.Items.Add(" 10   行");
				this.combo1.Items.Add(" 11   行");
				this.combo1.Items.Add(" 12   行");
				this.combo1.Items.Add(" 13   行");
				this.combo1.Items.Add(" 14   行");
				this.combo1.Items.Add(" 15   行");
				this.combo1.Items.Add(" 16   行");
				this.combo1.Items.Add(" 17   行");
				this.combo1.Items.Add(" 18   行");
				this.combo1.Items.Add(" 19   行");
				this.combo1.Items.Add(" 20　 行");
				if (Module1.Mo == 0)
				{
					this.combo1.SelectedIndex = 0;
				}
				else
				{
					this.combo1.SelectedIndex = Module1.YN;
				}
				Controls.Add(this.combo1);
				// The handler is attached after SelectedIndex is set, so filling in the first
				// value raises no message box and writes nothing to Module1.
				this.combo1.SelectedIndexChanged += new EventHandler(Combo_SelChanged);
			}
			this.combo2 = new ComboBox();
			this.combo2.DropDownStyle = ComboBoxStyle.DropDownList;
			Size size2 = new Size(70, 25);
			this.combo2.Size = size2;
			Point location2 = new Point(660, 115);
			this.combo2.Location = location2;
			this.combo2.Items.Add("　選  択");
			this.combo2.Items.Add("  1   列");
			this.combo2.Items.Add("  2   列");
			this.combo2.Items.Add("  3   列");
			this.combo2.Items.Add("  4   列");
			this.combo2.Items.Add("  5   列");
			this.combo2.Items.Add("  6   列");
			this.combo2.Items.Add("  7   列");
			this.combo2.Items.Add("  8   列");
			this.combo2.Items.Add("  9   列");
			this.combo2.Items.Add(" 10   列");
			this.combo2.Items.Add(" 11   列");
			this.combo2.Items.Add(" 12   列");
			this.combo2.Items.Add(" 13   列");
			this.combo2.Items.Add(" 14   列");
			this.combo2.Items.Add(" 15   列");
			this.combo2.Items.Add(" 16   列");
			this.combo2.Items.Add(" 17   列");
			this.combo2.Items.Add(" 18   列");
			this.combo2.Items.Add(" 19   列");
			this.combo2.Items.Add(" 20   列");
			// XN 0 shows the placeholder, and 1 to 20 reselect the earlier count when the screen
			// opens again. A value outside 0 to 20 makes the SelectedIndex setter throw
			// ArgumentOutOfRangeException.
			if (Module1.XN == 0)
			{
				this.combo2.SelectedIndex = 0;
			}
			else
			{
				this.combo2.SelectedIndex = Module1.XN;
			}
			Controls.Add(this.combo2);
			this.combo2.SelectedIndexChanged += new EventHandler(Combo_SelChanged);
		}

		private void Combo_SelChanged(object pSender, EventArgs pArgs)
		{
			// The raw index is stored, so picking the 選択 entry again sets YN back to 0.
			if (Module1.W2 == 1.0 && pSender == this.combo1)
			{
				MessageBox.Show("行の数");
				Module1.YN = this.combo1.SelectedIndex;
			}
			// Any sender other than combo2 ends here, so a combo1 change leaves XN alone.
			if (pSender != this.combo2)
			{
				return;
			}
			MessageBox.Show("列の数");
			Module1.XN = this.combo2.SelectedIndex;
		}
	}
}
