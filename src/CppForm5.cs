/*
 * Builds a fixed-size input window for pile design values in which drop-down lists read and write
 * shared values on Module1. The constructor calls Setup_Combo, which creates only the lists that
 * the current KUI, Sen, Z6 and W6 values call for, preselects each one from the value already held
 * in Module1, and only then attaches Combo_SelChanged. Form_Paint draws a caption above each list
 * at matching coordinates, using the same conditions, and prefixes it with ◎ while the stored
 * value is still zero. Combo_SelChanged converts the chosen row index back into a value and stores
 * it in Module1.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

class CppForm5 : Form
{
	public Point p1;
	/// <summary>
	/// Scratch position reused for every string in Form_Paint, so each DrawString must be preceded
	/// by setting both X and Y.
	/// </summary>
	public Point p2;

	private Label theLabel;
	private GroupBox gbox1;
	private GroupBox gbox2;

	private ComboBox combo1;
	private ComboBox combo2;
	private ComboBox combo3;
	private ComboBox combo4;
	private ComboBox combo5;
	private ComboBox combo6;

	private MainMenu menuBar;
	private System.Collections.ArrayList list;
	private MenuItem item1, item2;

	/// <summary>
	/// font1 is 3 mm and font2 is 4 mm; font2 is used for every caption drawn in Form_Paint.
	/// </summary>
	private Font font1;
	private Font font2;

	private ContextMenu popupMenu;

	private MainMenu menu;
	private MenuItem fileMenu;

	private MenuItem printItem;
	private MenuItem item_p1, item_p2, item_p3;
	private MenuItem item_p4, item_p5, item_p6;

	public CppForm5()
	{
		this.Text = "構造計算　－5　";
		// Fixed3D makes the window non-resizable, which keeps the hard-coded pixel positions of
		// the captions and lists inside the 800×750 window.
		this.FormBorderStyle = FormBorderStyle.Fixed3D;
		// Setup_Combo reads Module1 here, so the shared values must already be set before the form
		// is constructed; a later change to KUI, Z6 or W6 does not add or remove any list.
		Setup_Combo();
		Size size = new Size(800, 750);
		this.Size = size;
		list = new System.Collections.ArrayList();
		this.Paint += new PaintEventHandler(Form_Paint);
		// GraphicsUnit.Millimeter makes the font height a physical size, so its pixel height
		// follows the display resolution while the drawing positions stay fixed in pixels.
		font1 = new Font("MS 明朝", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
		font2 = new Font("MS 明朝", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
	}

	/// <summary>
	/// Runs on each repaint and reads Module1 afresh, so the ◎ marks reflect the stored values at
	/// paint time; Combo_SelChanged does not request a repaint itself, so a mark changes when the
	/// window next repaints.
	/// </summary>
	private void Form_Paint(Object pSender, PaintEventArgs pe)
	{
		Graphics g1 = pe.Graphics;

		p2.X = 100;
		p2.Y = 670;
		g1.DrawString("❋ 右上の☒をクッリクして次に進んで下さい", font2, Brushes.Black, p2);

		p2.X = 100;
		p2.Y = 650;
		// n5 equal to 1 selects the instruction asking the user to fill every ◎ item; any other
		// value selects the instruction to re-enter only what changes.
		if (Module1.n5 == 1)
		{
			g1.DrawString("❋ ◎印の所は必ず選択してください。", font2, Brushes.Black, p2);
		}
		else
		{
			g1.DrawString("❋ 数値等の変更のみ再選択入力してください(なければそのまま）。", font2, Brushes.Black, p2);
		}

		p2.X = 300;
		p2.Y = 20;
		g1.DrawString("設計条件入力 - 3", font2, Brushes.Black, p2);

		p2.X = 100;
		p2.Y = 50;
		// This test is the exact negation of the one guarding the H3 caption below and the combo2
		// list, so the "design N" wording appears exactly when the H3 list is also shown; the
		// combo1 caption row uses the same test.
		if (Module1.KUI != 1 && Module1.KUI != 2 && Module1.Sen != 1)
		{
			if (Module1.N1 == 0)
			{
				g1.DrawString("◎ 杭先端Ｎ値", font2, Brushes.Black, p2);
			}
			else
			{
				g1.DrawString("杭先端Ｎ値", font2, Brushes.Black, p2);
			}
		}
		else
		{
			if (Module1.N1 == 0)
			{
				g1.DrawString("◎ 杭先端設計Ｎ値", font2, Brushes.Black, p2);
			}
			else
			{
				g1.DrawString("杭先端設計Ｎ値", font2, Brushes.Black, p2);
			}
		}

		// Same KUI 1-or-4 test that creates combo6; this caption at y 250 sits 20 px above that
		// list at y 270.
		if (Module1.KUI == 1 || Module1.KUI == 4)
		{
			p2.X = 100;
			p2.Y = 250;
			if (Module1.t5 == 0)
			{
				g1.DrawString("◎ 鋼管の厚さ(mm)", font2, Brushes.Black, p2);
			}
			else
			{
				g1.DrawString("鋼管の厚さ(mm)", font2, Brushes.Black, p2);
			}
		}

		// Caption at x 350, y 50 sits above combo2 at x 365, y 70, and uses the same test that
		// creates it.
		if (Module1.KUI == 1 || Module1.KUI == 2 || Module1.Sen == 1)
		{
			p2.X = 350;
			p2.Y = 50;
			if (Module1.H3 == 0)
			{
				g1.DrawString("◎ 杭先端の支持層への換算根入れ長(m)", font2, Brushes.Black, p2);
			}
			else
			{
				g1.DrawString("杭先端の支持層への換算根入れ長(m)", font2, Brushes.Black, p2);
			}
		}

		// Same test that creates combo4 and combo5; the two captions at y 480 sit above those
		// lists at y 500, and the lines at y 395 to 455 explain the two α choices that combo5
		// offers.
		if (Module1.Z6==1)
		{
			p2.X = 90;
			p2.Y = 480;
			if (Module1.E0 == 0)
			{
				g1.DrawString("◎ 変 形 係 数　Eo", font2, Brushes.Black, p2);
			}
			else
			{
				// Leading spaces keep the unmarked caption roughly aligned with the ◎ version.
				g1.DrawString("  変 形 係 数　Eo", font2, Brushes.Black, p2);
			}

			p2.X = 280;
			p2.Y = 480;
			if (Module1.alpha == 0)
			{
				g1.DrawString("◎　α　 の　値 ", font2, Brushes.Black, p2);
			}
			else
			{
				g1.DrawString("　　α　 の　値 ", font2, Brushes.Black, p2);
			}

			p2.X = 80;
			p2.Y = 395;
			g1.DrawString("Eo：変形係数の計算において「2800N」を使用しない場合は下記の方法で測定又は推定した\n　 変形係数及び α の数値を選択してください。", font2, Brushes.Black, p2);

			p2.X = 80;
			p2.Y = 435;
			g1.DrawString("1.平板載苛試験の繰返し曲線から求めた変形係数の1/2(KN/㎡): α ＝ 1(常時)", font2, Brushes.Black, p2);

			p2.X = 80;
			p2.Y = 455;
			g1.DrawString("2.ボーリング孔内で測定した変形係数,または一軸/三軸圧縮試験で求めた変形係数(KN/㎡): α＝ 4（常時）", font2, Brushes.Black, p2);
		}
	}

	/// <summary>
	/// Every list follows one pattern: DropDownList style so only listed rows can be picked, a
	/// prompt row (combo1 also has a caption row before it), value rows in fixed steps, a selection
	/// restored from Module1, then the control is added and the handler attached.
	/// </summary>
	private void Setup_Combo()
	{
		combo1 = new ComboBox();
		combo1.DropDownStyle = ComboBoxStyle.DropDownList;
		combo1.Size = new Size(130, 25);
		combo1.Location = new Point(100, 70);
		// The caption row's wording follows the same condition as the label drawn above it in
		// Form_Paint.
		if (Module1.KUI != 1 && Module1.KUI != 2 && Module1.Sen != 1)
		{
			combo1.Items.Add("杭先端Ｎ値(回)");
		}
		else
		{
			combo1.Items.Add("杭先端設計Ｎ値(回)");
		}
		combo1.Items.Add("選択して下さい。");

		combo1.Items.Add("　　　　　1 (回)");
		combo1.Items.Add("　　　　　2 (回)");
		combo1.Items.Add("　　　　　3 (回)");
		combo1.Items.Add("　　　　　4 (回)");
		combo1.Items.Add("　　　　　5 (回)");
		combo1.Items.Add("　　　　　6 (回)");
		combo1.Items.Add("　　　　　7 (回)");
		combo1.Items.Add("　　　　　8 (回)");
		combo1.Items.Add("　　　　　9 (回)");
		combo1.Items.Add("　　　　 10 (回)");
		combo1.Items.Add("　　　 　11 (回)");
		combo1.Items.Add("　　 　　12 (回)");
		combo1.Items.Add("　 　　　13 (回)");
		combo1.Items.Add("　　　 　14 (回)");
		combo1.Items.Add("　　 　　15 (回)");
		combo1.Items.Add("　 　　　16 (回)");
		combo1.Items.Add(" 　　　　17 (回)");
		combo1.Items.Add("　　　 　18 (回)");
		combo1.Items.Add("　　　 　19 (回)");
		combo1.Items.Add("　　 　　20 (回)");
		combo1.Items.Add("　 　　　21 (回)");
		combo1.Items.Add(" 　　　　22 (回)");
		combo1.Items.Add("  　　　 23 (回)");
		combo1.Items.Add("　　　 　24 (回)");
		combo1.Items.Add("　　 　　25 (回)");
		combo1.Items.Add("　 　　　26 (回)");
		combo1.Items.Add(" 　　　　27 (回)");
		combo1.Items.Add(" 　　　　28 (回)");
		combo1.Items.Add("　 　　　29 (回)");
		combo1.Items.Add(" 　 　　 30 (回)");
		combo1.Items.Add("　　　 　31 (回)");
		combo1.Items.Add("　　 　　32 (回)");
		combo1.Items.Add("　 　　　33 (回)");
		combo1.Items.Add(" 　　　　34 (回)");
		combo1.Items.Add("　　　　 35 (回)");
		combo1.Items.Add("　　　 　36 (回)");
		combo1.Items.Add("　　 　　37 (回)");
		combo1.Items.Add("　 　　　38 (回)");
		combo1.Items.Add(" 　　　　39 (回)");
		combo1.Items.Add("  　　 　40 (回)");
		combo1.Items.Add("　　　　 41 (回)");
		combo1.Items.Add("　　　　 42 (回)");
		combo1.Items.Add("　　　 　43 (回)");
		combo1.Items.Add("　　 　　44 (回)");
		combo1.Items.Add("　 　　　45 (回)");
		combo1.Items.Add(" 　　　　46 (回)");
		combo1.Items.Add(" 　　　　47 (回)");
		combo1.Items.Add(" 　　　　48 (回)");
		combo1.Items.Add(" 　　　　49 (回)");
		combo1.Items.Add("　　 　　50 (回)");
		// The list has 52 rows (caption, prompt, 1 to 50), so N1 must lie between 0 and 50: N1 =
		// 50 maps to the last index 51, and a larger value makes SelectedIndex throw
		// ArgumentOutOfRangeException.
		if (Module1.N1 == 0)
		{
			combo1.SelectedIndex = 0;
		}
		else
		{
			combo1.SelectedIndex = (int)(Module1.N1 + 1);
		}
		this.Controls.Add(combo1);
		// The handler is attached only after SelectedIndex is set, here and for every list below,
		// so restoring the stored value raises no event, shows no message box and does not rewrite
		// Module1.
		combo1.SelectedIndexChanged += new EventHandler(Combo_SelChanged);

		// Rows: index 0 is the prompt and index k means H3 = 0.1·k m for k from 1 to 30.
		if (Module1.KUI == 1 || Module1.KUI == 2 || Module1.Sen == 1)
		{
			combo2 = new ComboBox();
			combo2.DropDownStyle = ComboBoxStyle.DropDownList;
			combo2.Size = new Size(120, 25);
			combo2.Location = new Point(365, 70);
			combo2.Items.Add("  選択して下さい。");
			combo2.Items.Add("     H3 ＝ 0.1 (m)");
			combo2.Items.Add("     H3 ＝ 0.2 (m)");
			combo2.Items.Add("     H3 ＝ 0.3 (m)");
			combo2.Items.Add("     H3 ＝ 0.4 (m)");
			combo2.Items.Add("     H3 ＝ 0.5 (m)");
			combo2.Items.Add("     H3 ＝ 0.6 (m)");
			combo2.Items.Add("     H3 ＝ 0.7 (m)");
			combo2.Items.Add("     H3 ＝ 0.8 (m)");
			combo2.Items.Add("     H3 ＝ 0.9 (m)");
			combo2.Items.Add("     H3 ＝ 1.0 (m)");
			combo2.Items.Add("     H3 ＝ 1.1 (m)");
			combo2.Items.Add("     H3 ＝ 1.2 (m)");
			combo2.Items.Add("     H3 ＝ 1.3 (m)");
			combo2.Items.Add("     H3 ＝ 1.4 (m)");
			combo2.Items.Add("     H3 ＝ 1.5 (m)");
			combo2.Items.Add("     H3 ＝ 1.6 (m)");
			combo2.Items.Add("     H3 ＝ 1.7 (m)");
			combo2.Items.Add("     H3 ＝ 1.8 (m)");
			combo2.Items.Add("     H3 ＝ 1.9 (m)");
			combo2.Items.Add("     H3 ＝ 2.0 (m)");
			combo2.Items.Add("     H3 ＝ 2.1 (m)");
			combo2.Items.Add("     H3 ＝ 2.2 (m)");
			combo2.Items.Add("     H3 ＝ 2.3 (m)");
			combo2.Items.Add("     H3 ＝ 2.4 (m)");
			combo2.Items.Add("     H3 ＝ 2.5 (m)");
			combo2.Items.Add("     H3 ＝ 2.6 (m)");
			combo2.Items.Add("     H3 ＝ 2.7 (m)");
			combo2.Items.Add("     H3 ＝ 2.8 (m)");
			combo2.Items.Add("     H3＝  2.9 (m)");
			combo2.Items.Add("     H3 ＝ 3.0 (m)");
			if (Module1.H3 == 0)
			{
				combo2.SelectedIndex = 0;
			}
			else
			{
				// H3 goes in steps of 0.1 m from index 1, so index = H3 * 10; H3 = 1.2 gives index
				// 12. The product is rounded, so a value that lands just under 12 after scaling
				// still selects its own row.
				combo2.SelectedIndex = (int)Math.Round(Module1.H3 * 10);
			}
			this.Controls.Add(combo2);
			combo2.SelectedIndexChanged += new EventHandler(Combo_SelChanged);
		}

		// Rows: index 0 is the prompt and index k means Eo = 100·k kN/m² for k from 1 to 110.
		if (Module1.Z6==1)
		{
			combo4 = new ComboBox();
			combo4.DropDownStyle = ComboBoxStyle.DropDownList;
			combo4.Size = new Size(140, 25);
			combo4.Location = new Point(90, 500);
			combo4.Items.Add(" 選択してください。");
			combo4.Items.Add(" Eo ＝   100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝   200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝   300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝   400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝   500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝   600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝   700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝   800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝   900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  1000 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  1100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  1200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  1300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  1400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  1500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  1600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  1700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  1800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  1900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  2000 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  2100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  2200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  2300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  2400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  2500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  2600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  2700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  2800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  2900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  3000 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  3100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  3200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  3300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  3400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  3500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  3600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  3700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  3800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  3900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  4000 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  4100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  4200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  4300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  4400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  4500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  4600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  4700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  4800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  4900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  5000 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  5100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  5200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  5300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  5400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  5500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  5600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  5700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  5800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  5900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  6000 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  6100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  6200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  6300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  6400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  6500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  6600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  6700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  6800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  6900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  7000 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  7100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  7200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  7300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  7400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  7500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  7600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  7700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  7800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  7900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  8000 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  8100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  8200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  8300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  8400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  8500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  8600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  8700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  8800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  8900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  9000 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  9100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  9200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  9300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  9400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  9500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  9600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  9700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  9800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝  9900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 10000 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 10100 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 10200 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 10300 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 10400 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 10500 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 10600 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 10700 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 10800 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 10900 (KN/㎡)");
			combo4.Items.Add(" Eo ＝ 11000 (KN/㎡)");
			if (Module1.E0 == 0)
			{
				combo4.SelectedIndex = 0;
			}
			else
			{
				// Inverse of the handler's E0 = index * 100: a stored 2800 reselects index 28. E0
				// must be a multiple of 100 no greater than 11000, the last row at index 110.
				combo4.SelectedIndex = (int)(Module1.E0 / 100);
			}
			this.Controls.Add(combo4);
			combo4.SelectedIndexChanged += new EventHandler(Combo_SelChanged);

			if (Module1.Z6 == 1)
			{
				combo5 = new ComboBox();
				combo5.DropDownStyle = ComboBoxStyle.DropDownList;
				combo5.Size = new Size(140, 25);
				combo5.Location = new Point(275, 500);
				combo5.Items.Add(" 選択してください。");
				combo5.Items.Add(" 常時　α ＝１");
				combo5.Items.Add(" 常時  α ＝ 4");
				// The test is on alpha but the row comes from n9; the handler sets them as a pair
				// (α 1 with row 1, α 4 with row 2), so n9 is 1 or 2 whenever alpha is non-zero.
				if (Module1.alpha == 0)
				{
					combo5.SelectedIndex = 0;
				}
				else
				{
					combo5.SelectedIndex = Module1.n9;
				}
				this.Controls.Add(combo5);
				combo5.SelectedIndexChanged += new EventHandler(Combo_SelChanged);
			}
		}

		// The rows depend on which W6 group applies: each group has a prompt row and two to four
		// ascending thicknesses, and a W6 outside 1 to 30 adds no rows at all.
		if (Module1.KUI == 1 || Module1.KUI == 4)
		{
			combo6 = new ComboBox();
			combo6.DropDownStyle = ComboBoxStyle.DropDownList;
			combo6.Size = new Size(170, 25);
			combo6.Location = new Point(100, 270);
			if (Module1.W6 == 1)
			{
				combo6.Items.Add(" 管厚(mm)選択してください。");
				combo6.Items.Add("   t ＝   6.9");
				combo6.Items.Add("   t ＝  10.3");
			}
			if (Module1.W6 == 2)
			{
				combo6.Items.Add(" 管厚(mm)選択してください。");
				combo6.Items.Add("   t ＝   6.4");
				combo6.Items.Add("   t ＝   7.9");
				combo6.Items.Add("   t ＝  11.1");
			}
			if (Module1.W6 == 3 || Module1.W6 == 4)
			{
				combo6.Items.Add(" 管厚(mm)選択してください。");
				combo6.Items.Add("   t ＝   9.0");
				combo6.Items.Add("   t ＝  12.0");
			}
			if (Module1.W6 == 5 || Module1.W6 == 6)
			{
				combo6.Items.Add(" 管厚(mm)選択してください。");
				combo6.Items.Add("   t ＝   9.0");
				combo6.Items.Add("   t ＝  12.0");
				combo6.Items.Add("   t ＝  14.0");
			}
			if (Module1.W6 == 7 || Module1.W6 == 8 || Module1.W6 == 9 || Module1.W6 == 10 || Module1.W6 == 11 || Module1.W6 == 12)
			{
				combo6.Items.Add(" 管厚(mm)選択してください。");
				combo6.Items.Add("   t ＝   9.0");
				combo6.Items.Add("   t ＝  12.0");
				combo6.Items.Add("   t ＝  14.0");
				combo6.Items.Add("   t ＝  16.0");
			}
			if (Module1.W6 == 13 || Module1.W6 == 14 || Module1.W6 == 15 || Module1.W6 == 16 || Module1.W6 == 17 || Module1.W6 == 18)
			{
				combo6.Items.Add(" 管厚(mm)選択してください。");
				combo6.Items.Add("   t ＝  12.0");
				combo6.Items.Add("   t ＝  14.0");
				combo6.Items.Add("   t ＝  16.0");
				combo6.Items.Add("   t ＝  19.0");
			}
			if (Module1.W6 == 19 || Module1.W6 == 20 || Module1.W6 == 21 || Module1.W6 == 22 || Module1.W6 == 23 || Module1.W6 == 24)
			{
				combo6.Items.Add(" 管厚(mm)選択してください。");
				combo6.Items.Add("   t ＝  14.0");
				combo6.Items.Add("   t ＝  16.0");
				combo6.Items.Add("   t ＝  19.0");
				combo6.Items.Add("   t ＝  22.0");
			}
			if (Module1.W6 == 25 || Module1.W6 == 26 || Module1.W6 == 27 || Module1.W6 == 28)
			{
				combo6.Items.Add(" 管厚(mm)選択してください。");
				combo6.Items.Add("   t ＝  16.0");
				combo6.Items.Add("   t ＝  19.0");
				combo6.Items.Add("   t ＝  22.0");
				combo6.Items.Add("   t ＝  25.0");
			}
			if (Module1.W6 == 29 || Module1.W6 == 30)
			{
				combo6.Items.Add(" 管厚(mm)選択してください。");
				combo6.Items.Add("   t ＝  19.0");
				combo6.Items.Add("   t ＝  22.0");
				combo6.Items.Add("   t ＝  25.0");
			}
			// n4 is the row last chosen in this list; it only maps back to t5 under the same W6,
			// because one index names a different thickness in each group (row 2 is 10.3 mm for W6
			// = 1 but 12.0 mm for W6 = 3).
			if (Module1.t5 == 0.0)
			{
				combo6.SelectedIndex = 0;
			}
			else
			{
				combo6.SelectedIndex = Module1.n4;
			}
			this.Controls.Add(combo6);
			combo6.SelectedIndexChanged += new EventHandler(Combo_SelChanged);
		}
	}

	/// <summary>
	/// Shared handler for each list created in Setup_Combo; it identifies the list by comparing the
	/// sender with each field, shows a modal message naming the quantity, and only after it is
	/// dismissed writes the value for the chosen row into Module1.
	/// </summary>
	private void Combo_SelChanged(Object pSender, EventArgs pArgs)
	{
		if (pSender == combo1)
		{
			// The same test as the label in Form_Paint and the caption row in Setup_Combo.
			if (Module1.KUI == 1 || Module1.KUI == 2 || Module1.Sen == 1)
			{
				MessageBox.Show("杭先端設計N値 (回)");
			}
			else
			{
				MessageBox.Show("杭先端N値 (回)");
			}
			// Inverse of the "N1 + 1" offset used when the list is built: index 6 stores N1 = 5.
			// Choosing the caption row (index 0) or the prompt row (index 1) stores 0, which the
			// paint code treats as "not yet chosen".
			Module1.N1 = Math.Max(combo1.SelectedIndex - 1, 0);
		}
		if (pSender == combo2)
		{
			MessageBox.Show("根入れ換算長 (m)");
			// Dividing by 10.0 keeps the result fractional: index 15 gives H3 = 1.5, and the
			// prompt row gives 0, which brings back the ◎ mark.
			Module1.H3 =combo2.SelectedIndex / 10.0;
		}
		if (pSender == combo3)
		{
			MessageBox.Show("一軸圧縮強度");
			Module1.q1 = combo3.SelectedIndex;

			Module1.qu = Module1.q1 * 10.0;
		}
		if (pSender == combo4)
		{
			MessageBox.Show("地盤の変形係数Eo ");
			// Row k stores 100·k, so row 28 gives 2800 and the prompt row gives 0; Z9 is set to 1
			// on any change of this list, including a return to the prompt row.
			Module1.E0 = combo4.SelectedIndex * 100;
			Module1.Z9 = 1;
		}
		if (pSender == combo5)
		{
			MessageBox.Show("地盤の変形係数Eo");
			// The prompt row (index 0) matches neither test, so alpha and n9 keep their previous
			// values.
			if (combo5.SelectedIndex == 1)
			{
				Module1.alpha = 1;
				Module1.n9 = 1;
			}
			if (combo5.SelectedIndex == 2)
			{
				Module1.alpha = 4;
				Module1.n9 = 2;
			}
		}
		if (pSender == combo6)
		{
			MessageBox.Show("鋼管の厚(mm)");
			// The thickness for each row depends on the same W6 groups that fill the list in
			// Setup_Combo, so the two tables must change together; choosing the prompt row leaves
			// t5 unchanged.
			if (Module1.W6 == 1)
			{
				if (combo6.SelectedIndex == 1)
				{
					Module1.t5 = 6.9;
				}
				if (combo6.SelectedIndex == 2)
				{
					Module1.t5 = 10.3;
				}
			}
			if (Module1.W6 == 2)
			{
				if (combo6.SelectedIndex == 1)
				{
					Module1.t5 = 6.4;
				}
				if (combo6.SelectedIndex == 2)
				{
					Module1.t5 = 7.9;
				}
				if (combo6.SelectedIndex == 3)
				{
					Module1.t5 = 11.1;
				}
			}
			if (Module1.W6 == 3 || Module1.W6 == 4)
			{
				if (combo6.SelectedIndex == 1)
				{
					Module1.t5 = 9.0;
				}
				if (combo6.SelectedIndex == 2)
				{
					Module1.t5 = 12.0;
				}
			}
			if (Module1.W6 == 5 || Module1.W6 == 6)
			{
				if (combo6.SelectedIndex == 1)
				{
					Module1.t5 = 9.0;
				}
				if (combo6.SelectedIndex == 2)
				{
					Module1.t5 = 12.0;
				}
				if (combo6.SelectedIndex == 3)
				{
					Module1.t5 = 14.0;
				}
			}
			if (Module1.W6 == 7 || Module1.W6 == 8 || Module1.W6 == 9 || Module1.W6 == 10 || Module1.W6 == 11 || Module1.W6 == 12)
			{
				if (combo6.SelectedIndex == 1)
				{
					Module1.t5 = 9.0;
				}
				if (combo6.SelectedIndex == 2)
				{
					Module1.t5 = 12.0;
				}
				if (combo6.SelectedIndex == 3)
				{
					Module1.t5 = 14.0;
				}
				if (combo6.SelectedIndex == 4)
				{
					Module1.t5 = 16.0;
				}
			}
			if (Module1.W6 == 13 || Module1.W6 == 14 || Module1.W6 == 15 || Module1.W6 == 16 || Module1.W6 == 17 || Module1.W6 == 18)
			{
				if (combo6.SelectedIndex == 1)
				{
					Module1.t5 = 12.0;
				}
				if (combo6.SelectedIndex == 2)
				{
					Module1.t5 = 14.0;
				}
				if (combo6.SelectedIndex == 3)
				{
					Module1.t5 = 16.0;
				}
				if (combo6.SelectedIndex == 4)
				{
					Module1.t5 = 19.0;
				}
			}
			if (Module1.W6 == 19 || Module1.W6 == 20 || Module1.W6 == 21 || Module1.W6 == 22 || Module1.W6 == 23 || Module1.W6 == 24)
			{
				if (combo6.SelectedIndex == 1)
				{
					Module1.t5 = 14.0;
				}
				if (combo6.SelectedIndex == 2)
				{
					Module1.t5 = 16.0;
				}
				if (combo6.SelectedIndex == 3)
				{
					Module1.t5 = 19.0;
				}
				if (combo6.SelectedIndex == 4)
				{
					Module1.t5 = 22.0;
				}
			}
			if (Module1.W6 == 25 || Module1.W6 == 26 || Module1.W6 == 27 || Module1.W6 == 28)
			{
				if (combo6.SelectedIndex == 1)
				{
					Module1.t5 = 16.0;
				}
				if (combo6.SelectedIndex == 2)
				{
					Module1.t5 = 19.0;
				}
				if (combo6.SelectedIndex == 3)
				{
					Module1.t5 = 22.0;
				}
				if (combo6.SelectedIndex == 4)
				{
					Module1.t5 = 25.0;
				}
			}
			if (Module1.W6 == 29 || Module1.W6 == 30)
			{
				if (combo6.SelectedIndex == 1)
				{
					Module1.t5 = 19.0;
				}
				if (combo6.SelectedIndex == 2)
				{
					Module1.t5 = 22.0;
				}
				if (combo6.SelectedIndex == 3)
				{
					Module1.t5 = 25.0;
				}
			}
			// Written for every row, including the prompt row 0; Setup_Combo reads it to reselect
			// this list whenever t5 is non-zero.
			Module1.n4 = combo6.SelectedIndex;
		}
	}
}
