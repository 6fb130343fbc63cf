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
		/// Draws the fixed labels of the load input screen. Module1.HAN1 selects the layout: 0
		/// draws the normal-condition screen, any other value the seismic one. Module1.n5 greater
		/// than 1 counts as a repeat visit.
		/// </summary>
		public void Form_Paint(object pSender, PaintEventArgs pe)
		{
			Graphics graphics = pe.Graphics;
			// On a repeat visit the combo boxes start unselected but the earlier values are kept,
			// so the user is told to leave them alone or to re-enter every load together.
			if (Module1.n5 > 1)
			{
				this.p2.X = 100;
				this.p2.Y = 540;
				// p2 is an integer Point and converts implicitly to the PointF that DrawString
				// takes, so each label is placed by reusing p2.
				PointF pointF7 = this.p2;
				graphics.DrawString("❋２回目以降この画面を見るとコンボボックスの数値は選択されていませんが前回の入力は残っています。", this.font2, Brushes.Black, pointF7);
				this.p2.X = 120;
				this.p2.Y = 560;
				PointF pointF8 = this.p2;
				graphics.DrawString("数値の変更がなければそのままにしておいて下さい。", this.font2, Brushes.Black, pointF8);
				this.p2.X = 100;
				this.p2.Y = 580;
				PointF pointF9 = this.p2;
				graphics.DrawString("❋数値の変更等をする場合は鉛直力・水平力・モーメント等全部の数値を再入力して下さい。", this.font2, Brushes.Black, pointF9);
			}
			else
			{
				this.p2.X = 100;
				this.p2.Y = 580;
				PointF pointF10 = this.p2;
				graphics.DrawString("❋ ◎印の所は必ず選択してください。", this.font2, Brushes.Black, pointF10);
			}
			// The note that normal conditions may also carry horizontal force and moment appears
			// only on the first visit to the normal-condition screen.
			if (Module1.HAN1 == 0 && Module1.n5 == 1)
			{
				this.p2.X = 100;
				this.p2.Y = 600;
				PointF pointF11 = this.p2;
				graphics.DrawString("❋ 常時においては、通常、鉛直荷重だけの作用荷重ですですが、土圧,水圧荷重等があれば鉛直力以外に\n    水平力・モーメート等の作用荷重もあります。", this.font2, Brushes.Black, pointF11);
			}
			this.p2.X = 100;
			this.p2.Y = 640;
			PointF pointF12 = this.p2;
			graphics.DrawString("❋ 右上の☒をクッリクして次に進んで下さい。", this.font2, Brushes.Black, pointF12);
			this.p2.X = 400;
			this.p2.Y = 20;
			if (Module1.HAN1 == 0)
			{
				PointF pointF13 = this.p2;
				graphics.DrawString("設計条件の入力 - 4", this.font2, Brushes.Black, pointF13);
				this.p2.X = 460;
				this.p2.Y = 50;
				PointF pointF14 = this.p2;
				graphics.DrawString("常   時", this.font2, Brushes.Black, pointF14);
				this.p2.X = 120;
				this.p2.Y = 110;
				// The ◎ mark flags a required entry. It is shown while the stored load is still
				// exactly 0.0, which is read as not yet entered.
				if (Module1.V1 == 0.0)
				{
					PointF pointF15 = this.p2;
					graphics.DrawString("◎ 鉛 直 力 Vo(KN)", this.font2, Brushes.Black, pointF15);
				}
				else
				{
					PointF pointF16 = this.p2;
					graphics.DrawString(" 鉛 直 力 Vo(KN)", this.font2, Brushes.Black, pointF16);
				}
				this.p2.X = 420;
				this.p2.Y = 110;
				PointF pointF17 = this.p2;
				graphics.DrawString("水平力 Ho(KN)", this.font2, Brushes.Black, pointF17);
				this.p2.X = 720;
				this.p2.Y = 110;
				PointF pointF18 = this.p2;
				graphics.DrawString("モーメントMo(KN・㎡)", this.font2, Brushes.Black, pointF18);
			}
			else
			{
				PointF pointF19 = this.p2;
				graphics.DrawString("設計条件の入力 - 5", this.font2, Brushes.Black, pointF19);
				this.p2.X = 440;
				this.p2.Y = 50;
				PointF pointF20 = this.p2;
				graphics.DrawString("地 震 時", this.font2, Brushes.Black, pointF20);
				this.p2.X = 120;
				this.p2.Y = 110;
				// On the seismic screen, vertical force, horizontal force and moment are each
				// marked as required while their stored value is 0.0.
				if (Module1.V2 == 0.0)
				{
					PointF pointF21 = this.p2;
					graphics.DrawString("◎ 鉛 直 力 Vo(KN)", this.font2, Brushes.Black, pointF21);
				}
				else
				{
					PointF pointF22 = this.p2;
					graphics.DrawString("鉛 直 力 Vo(KN)", this.font2, Brushes.Black, pointF22);
				}
				this.p2.X = 420;
				this.p2.Y = 110;
				if (Module1.Ho2 == 0.0)
				{
					PointF pointF23 = this.p2;
					graphics.DrawString("◎ 水平力 Ho(KN)", this.font2, Brushes.Black, pointF23);
				}
				else
				{
					PointF pointF24 = this.p2;
					graphics.DrawString("水平力 Ho(KN)", this.font2, Brushes.Black, pointF24);
				}
				this.p2.X = 720;
				this.p2.Y = 110;
				if (Module1.M2 == 0.0)
				{
					PointF pointF25 = this.p2;
					graphics.DrawString("◎ モーメントMo(KN・㎡)", this.font2, Brushes.Black, pointF25);
				}
				else
				{
					PointF pointF26 = this.p2;
					graphics.DrawString("モーメントMo(KN・㎡)", this.font2, Brushes.Black, pointF26);
				}
			}
			// These separators sit at fixed x positions, so moving a load column means moving its
			// commas as well.
			this.p2.X = 108;
			this.p2.Y = 150;
			PointF pointF27 = this.p2;
			graphics.DrawString("，", this.font2, Brushes.Black, pointF27);
			this.p2.X = 208;
			this.p2.Y = 150;
			PointF pointF28 = this.p2;
			graphics.DrawString("，", this.font2, Brushes.Black, pointF28);
			this.p2.X = 398;
			this.p2.Y = 150;
			PointF pointF29 = this.p2;
			graphics.DrawString("，", this.font2, Brushes.Black, pointF29);
			this.p2.X = 498;
			this.p2.Y = 150;
			PointF pointF30 = this.p2;
			graphics.DrawString("，", this.font2, Brushes.Black, pointF30);
			this.p2.X = 718;
			this.p2.Y = 150;
			PointF pointF31 = this.p2;
			graphics.DrawString("，", this.font2, Brushes.Black, pointF31);
			this.p2.X = 818;
			this.p2.Y = 150;
			PointF pointF32 = this.p2;
			graphics.DrawString("，", this.font2, Brushes.Black, pointF32);
		}
	}
}
