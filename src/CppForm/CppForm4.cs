/*
 * Collects one load case, the vertical force, the horizontal force and the moment, each entered as
 * eight decimal digits through drop-down lists. Setup_Combo builds the 24 lists in three groups of
 * eight. Combo_SelChanged turns the changed group back into a number and stores it in the 常時 or
 * 地震時 field of Module1, chosen by Module1.HAN1. Form_Paint uses pe.Graphics to draw headings, the
 * commas between digit lists and notes. Some headings carry the ◎ mark while their stored value is
 * still 0.
 */
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CppForm
{
	internal class CppForm4 : Form
	{
		public Point p1;

		public Point p2;

		private GroupBox gbox1;

		private GroupBox gbox2;

		private ComboBox combo1;

		private ComboBox combo2;

		private ComboBox combo3;

		private ComboBox combo4;

		private ComboBox combo5;

		private ComboBox combo6;

		private ComboBox combo7;

		private ComboBox combo8;

		private ComboBox combo9;

		private ComboBox combo10;

		private ComboBox combo11;

		private ComboBox combo12;

		private ComboBox combo13;

		private ComboBox combo14;

		private ComboBox combo15;

		private ComboBox combo16;

		private ComboBox combo17;

		private ComboBox combo18;

		private ComboBox combo19;

		private ComboBox combo20;

		private ComboBox combo21;

		private ComboBox combo22;

		private ComboBox combo23;

		private ComboBox combo24;

		private MainMenu menuBar;

		private ArrayList list;

		private Font font1;

		private Font font2;

		private ContextMenu popupMenu;

		private MainMenu menu;

		private MenuItem fileMenu;

		private MenuItem printItem;

		private MenuItem item_p1;

		private MenuItem item_p2;

		private MenuItem item_p3;

		private MenuItem item_p4;

		private MenuItem item_p5;

		/// <summary>
		/// Load input screen, 常時 while Module1.HAN1 is 0, else 地震時.
		/// </summary>
		public CppForm4()
		{
			Text = "構造計算　－6　";
			FormBorderStyle = FormBorderStyle.Fixed3D;
			Size size = new Size(1000, 720);
			Size = size;
			this.list = new ArrayList();
			this.font1 = new Font("MS 明朝", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
			this.font2 = new Font("MS 明朝", 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
			Setup_Combo();
			Paint += new PaintEventHandler(Form_Paint);
		}

		/// <summary>
		/// Each load is entered as 8 digits, the most significant first: combo1–8 Vo, combo9–16 Ho
		/// and combo17–24 Mo. The commas of Form_Paint fall after the 2nd and the 5th digit.
		/// </summary>
		private void Setup_Combo()
		{
			// Left edges of the three groups, in the order Vo, Ho, Mo.
			int[] x0 = { 48, 338, 658 };
			ComboBox[] c = new ComboBox[24];
			for (int i = 0; i < 24; i++)
			{
				c[i] = new ComboBox();
				c[i].DropDownStyle = ComboBoxStyle.DropDownList;
				Size size = new Size(28, 25);
				c[i].Size = size;
				// Each list sits 30 px right of the previous digit, with 10 px more before the 3rd
				// and the 6th digit. Example: i 10 is group 1, digit 2, at 338 + 60 + 10 = 408. In
				// group 0, digit 1 ends at 78 + 28 = 106, so the comma at 108 sits in the gap
				// before digit 2 at 118.
				Point location = new Point(x0[i / 8] + 30 * (i % 8) + (i % 8 >= 2 ? 10 : 0) + (i % 8 >= 5 ? 10 : 0), 145);
				c[i].Location = location;
				// Items 0 to 9 are added in order, so SelectedIndex equals the digit.
				for (int j = 0; j <= 9; j++)
				{
					c[i].Items.Add(j.ToString());
				}
				Controls.Add(c[i]);
				// All 24 lists share one handler, which finds the group from the sender's
				// position.
				c[i].SelectedIndexChanged += new System.EventHandler(Combo_SelChanged);
			}
			// The named fields keep the lists in digit order, and Combo_SelChanged rebuilds its
			// array from them in the same order.
			this.combo1 = c[0]; this.combo2 = c[1]; this.combo3 = c[2]; this.combo4 = c[3];
			this.combo5 = c[4]; this.combo6 = c[5]; this.combo7 = c[6]; this.combo8 = c[7];
			this.combo9 = c[8]; this.combo10 = c[9]; this.combo11 = c[10]; this.combo12 = c[11];
			this.combo13 = c[12]; this.combo14 = c[13]; this.combo15 = c[14]; this.combo16 = c[15];
			this.combo17 = c[16]; this.combo18 = c[17]; this.combo19 = c[18]; this.combo20 = c[19];
			this.combo21 = c[20]; this.combo22 = c[21]; this.combo23 = c[22]; this.combo24 = c[23];
		}

		/// <summary>
		/// The changed load is read again from all 8 of its combos; an unselected one counts 0.
		/// </summary>
		private void Combo_SelChanged(object pSender, System.EventArgs pArgs)
		{
			ComboBox[] c = { combo1, combo2, combo3, combo4, combo5, combo6, combo7, combo8, combo9, combo10, combo11, combo12,
				combo13, combo14, combo15, combo16, combo17, combo18, combo19, combo20, combo21, combo22, combo23, combo24 };
			// Positions 0–7 give group 0, 8–15 group 1 and 16–23 group 2.
			int k = System.Array.IndexOf(c, pSender) / 8;
			double v = 0.0;
			for (int i = 0; i < 8; i++)
			{
				// Most significant digit first: digits 0,0,1,2,3,4,5,6 give 123456, and the
				// largest possible value is 99,999,999.
				v = v * 10 + System.Math.Max(c[k * 8 + i].SelectedIndex, 0);
			}
			if (k == 0)
			{
				MessageBox.Show("鉛直力 Vo(KN)");
				// HAN1 0 stores the 常時 value; any other value stores the 地震時 one.
				if (Module1.HAN1 == 0) Module1.V1 = v; else Module1.V2 = v;
			}
			if (k == 1)
			{
				MessageBox.Show("水平力 Ho(KN)");
				if (Module1.HAN1 == 0) Module1.Ho1 = v; else Module1.Ho2 = v;
			}
			if (k == 2)
			{
				MessageBox.Show("モーメント Mo(KN・m)");
				if (Module1.HAN1 == 0) Module1.M1 = v; else Module1.M2 = v;
			}
		}

		public void Form_Paint(object pSender, PaintEventArgs pe)
		{
			Graphics graphics = pe.Graphics;
			// The lists start unselected each time the form is built, so changing one digit
			// rebuilds the whole value with the other seven counted as 0. A stored 1,234,567
			// becomes 5 if only the last list is set to 5, which is what the repeat-visit note
			// warns about.
			if (Module1.n5 > 1)
			{
				this.p2.X = 100;
				this.p2.Y = 540;
				graphics.DrawString("❋２回目以降この画面を見るとコンボボックスの数値は選択されていませんが前回の入力は残っています。", this.font2, Brushes.Black, this.p2);
				this.p2.X = 120;
				this.p2.Y = 560;
				graphics.DrawString("数値の変更がなければそのままにしておいて下さい。", this.font2, Brushes.Black, this.p2);
				this.p2.X = 100;
				this.p2.Y = 580;
				graphics.DrawString("❋数値の変更等をする場合は鉛直力・水平力・モーメント等全部の数値を再入力して下さい。", this.font2, Brushes.Black, this.p2);
			}
			else
			{
				this.p2.X = 100;
				this.p2.Y = 580;
				graphics.DrawString("❋ ◎印の所は必ず選択してください。", this.font2, Brushes.Black, this.p2);
			}
			if (Module1.HAN1 == 0 && Module1.n5 == 1)
			{
				this.p2.X = 100;
				this.p2.Y = 600;
				graphics.DrawString("❋ 常時においては、通常、鉛直荷重だけの作用荷重ですですが、土圧,水圧荷重等があれば鉛直力以外に\n    水平力・モーメート等の作用荷重もあります。", this.font2, Brushes.Black, this.p2);
			}
			this.p2.X = 100;
			this.p2.Y = 640;
			graphics.DrawString("❋ 右上の☒をクッリクして次に進んで下さい。", this.font2, Brushes.Black, this.p2);
			this.p2.X = 400;
			this.p2.Y = 20;
			if (Module1.HAN1 == 0)
			{
				graphics.DrawString("設計条件の入力 - 4", this.font2, Brushes.Black, this.p2);
				this.p2.X = 460;
				this.p2.Y = 50;
				graphics.DrawString("常   時", this.font2, Brushes.Black, this.p2);
				this.p2.X = 120;
				this.p2.Y = 110;
				// In 常時 only the vertical force heading can carry ◎; in 地震時 all three can.
				if (Module1.V1 == 0.0)
				{
					graphics.DrawString("◎ 鉛 直 力 Vo(KN)", this.font2, Brushes.Black, this.p2);
				}
				else
				{
					graphics.DrawString(" 鉛 直 力 Vo(KN)", this.font2, Brushes.Black, this.p2);
				}
				this.p2.X = 420;
				this.p2.Y = 110;
				graphics.DrawString("水平力 Ho(KN)", this.font2, Brushes.Black, this.p2);
				this.p2.X = 720;
				this.p2.Y = 110;
				graphics.DrawString("モーメントMo(KN・㎡)", this.font2, Brushes.Black, this.p2);
			}
			else
			{
				graphics.DrawString("設計条件の入力 - 5", this.font2, Brushes.Black, this.p2);
				this.p2.X = 440;
				this.p2.Y = 50;
				graphics.DrawString("地 震 時", this.font2, Brushes.Black, this.p2);
				this.p2.X = 120;
				this.p2.Y = 110;
				if (Module1.V2 == 0.0)
				{
					graphics.DrawString("◎ 鉛 直 力 Vo(KN)", this.font2, Brushes.Black, this.p2);
				}
				else
				{
					graphics.DrawString("鉛 直 力 Vo(KN)", this.font2, Brushes.Black, this.p2);
				}
				this.p2.X = 420;
				this.p2.Y = 110;
				if (Module1.Ho2 == 0.0)
				{
					graphics.DrawString("◎ 水平力 Ho(KN)", this.font2, Brushes.Black, this.p2);
				}
				else
				{
					graphics.DrawString("水平力 Ho(KN)", this.font2, Brushes.Black, this.p2);
				}
				this.p2.X = 720;
				this.p2.Y = 110;
				if (Module1.M2 == 0.0)
				{
					graphics.DrawString("◎ モーメントMo(KN・㎡)", this.font2, Brushes.Black, this.p2);
				}
				else
				{
					graphics.DrawString("モーメントMo(KN・㎡)", this.font2, Brushes.Black, this.p2);
				}
			}
			this.p2.X = 108;
			this.p2.Y = 150;
			graphics.DrawString("，", this.font2, Brushes.Black, this.p2);
			this.p2.X = 208;
			this.p2.Y = 150;
			graphics.DrawString("，", this.font2, Brushes.Black, this.p2);
			this.p2.X = 398;
			this.p2.Y = 150;
			graphics.DrawString("，", this.font2, Brushes.Black, this.p2);
			this.p2.X = 498;
			this.p2.Y = 150;
			graphics.DrawString("，", this.font2, Brushes.Black, this.p2);
			this.p2.X = 718;
			this.p2.Y = 150;
			graphics.DrawString("，", this.font2, Brushes.Black, this.p2);
			this.p2.X = 818;
			this.p2.Y = 150;
			graphics.DrawString("，", this.font2, Brushes.Black, this.p2);
		}
	}
}
