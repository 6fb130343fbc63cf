/*
 * Shows a fixed-size Windows Forms dialog for a further set of pile design conditions and writes
 * each choice straight back into static fields of Module1. The constructor builds controls
 * according to Module1.KUI: the radio group only for 4 or 5, combo5 for 1 or 4, combo6 for 2 or 5,
 * and the diameter list in one of two forms. Each control's starting selection is restored from
 * Module1, so reopening the form shows the earlier answers. Within this form only Combo_SelChanged
 * and Radio_Clicked write to Module1. Form_Paint draws the labels, marking unanswered items with ◎
 * according to Module1 at paint time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public partial class CppForm3 : Form
{
	/// <summary>
	/// p2 is a scratch position that Form_Paint overwrites before every DrawString call.
	/// </summary>
	public Point p1, p2; 
	GroupBox gbox2;
	RadioButton rb7, rb8, rb9; //ラジオボタン
	ComboBox combo1, combo2, combo3, combo4, combo5, combo6; //コンボボックス
	TextBox text2;
	MainMenu menuBar;
	System.Collections.ArrayList list;
	MenuItem item1, item2;
	/// <summary>
	/// Sizes are given in millimetres (3 and 4), so text height does not follow the screen's pixel
	/// density.
	/// </summary>
	Font font1, font2;
	ContextMenu popupMenu;
	MainMenu menu; // メインメニューを作るための変数.
	MenuItem fileMenu; // ファイルの中に入っている機能を表す.
	MenuItem printItem; // 各機能を実際に表すメニュー項目.
	MenuItem item_p1, item_p2, item_p3, item_p4, item_p5;

	public CppForm3()
	{
		this.Text = "構造計算　－4　";
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;

		// The tip-treatment radio group exists only when KUI is 4 or 5, so rb7, rb8 and rb9 are
		// null for any other value.
		if ((Module1.KUI == 4) || (Module1.KUI == 5))
		{
			Setup_Group2();
		}
		Setup_Combo();

		Size size = new Size(800, 700);
		this.Size = size;

		// For KUI 2 the text box is created but not added to the form, because Setup_TextBox adds
		// it only for 4 or 5.
		if (Module1.KUI == 2 | Module1.KUI == 4 | Module1.KUI == 5)
		{
			Setup_TextBox();
		}
		list = new System.Collections.ArrayList();
		this.Paint += new PaintEventHandler(Form_Paint);
		font1 = new Font("MS 明朝",  3, FontStyle.Regular, GraphicsUnit.Millimeter);
		font2 = new Font("MS 明朝",  4, FontStyle.Regular, GraphicsUnit.Millimeter);
	}
	/// <summary>
	/// Labels use fixed coordinates that pair with the controls: text at y=50 sits above the combos
	/// at y=70, and text at y=230 sits above those at y=250. A leading ◎ marks a value still unset:
	/// Kei==0 for the diameter and Kui==0 for the PHC type.
	/// </summary>
	void Form_Paint(object pSender, PaintEventArgs pe)
	{
		Graphics g = pe.Graphics;
		p2.X = 280; p2.Y = 20;
		g.DrawString("設計条件入力 - 2", font2, System.Drawing.Brushes.Black, p2);
		p2.X = 100; p2.Y = 50;
		if (Module1.Kei == 0)
			g.DrawString("◎ 杭   径 ", font2, System.Drawing.Brushes.Black, p2);
		else
			g.DrawString(" 杭   径 ", font2, System.Drawing.Brushes.Black, p2);


		// Uses the same KUI test as combo5, so this label appears only when that combo exists.
		if ((Module1.KUI == 1) || (Module1.KUI == 4))
		{
			p2.X = 100; p2.Y = 230;
			g.DrawString("鋼管母材の記号 ", font2, System.Drawing.Brushes.Black, p2);
		}
		p2.X = 360; p2.Y = 50;
		g.DrawString(" 杭の自重を考慮する。", font2, System.Drawing.Brushes.Black, p2);

		// Uses the same KUI test as combo6, which sits at the same spot as combo5; the two tests
		// never both hold, so they never overlap.
		if ((Module1.KUI == 2) || (Module1.KUI == 5))
		{
			p2.X = 100; p2.Y = 230;
			if (Module1.Kui == 0)
				g.DrawString("◎PHC杭の種別。", font2, System.Drawing.Brushes.Black, p2);
			else
				g.DrawString("PHC杭の種別。", font2, System.Drawing.Brushes.Black, p2);
		}
		p2.X = 360; p2.Y = 230;
		g.DrawString(" 地盤の変形係数を　Eo ＝ 2800N で 推定する。", font2, System.Drawing.Brushes.Black, p2);

		p2.X = 100; p2.Y = 580;
		g.DrawString("❋ 右上の☒をクッリクして次に進んで下さい", font2, System.Drawing.Brushes.Black, p2);

		p2.X = 100; p2.Y = 560;
		// n5==1 shows the "◎ items must be chosen" note; any other value shows the "re-select only
		// what changes" note.
		if (Module1.n5 == 1)
			g.DrawString("❋ ◎印の所は必ず選択してください。", font2, System.Drawing.Brushes.Black, p2);
		else
			g.DrawString("❋ 数値等の変更のみ再選択入力してください(なければそのまま）。", font2, System.Drawing.Brushes.Black, p2);
	}
	void Setup_Group2()
	{
		this.gbox2 = new GroupBox();
		Size size = new Size(200, 100);
		gbox2.Size = size;
		// Sen==0 means no method chosen yet, so the group title carries the ◎ marker.
		if (Module1.Sen == 0)
		{
			this.gbox2.Text = "◎ 中堀工法杭先端の処理";
		}
		else
		{
			this.gbox2.Text = "中堀工法杭先端の処理";
		}
		Point location = new Point(15, 400);
		gbox2.Location = location;
		this.rb7 = new RadioButton();
		rb7.Size = new Size(180, 20);
		rb7.Text = "最終打撃方式";
		rb7.Location = new Point(10, 15);
		this.rb8 = new RadioButton();
		rb8.Size = new Size(180, 20);
		rb8.Text = "コンクリート打設方式";
		rb8.Location = new Point(10, 40);
		this.rb9 = new RadioButton();
		rb9.Size = new Size(180, 20);
		rb9.Text = "セメントミルク噴出攪拌方式";
		rb9.Location = new Point(10, 65);
		// Sen 1, 2 and 3 restore rb7, rb8 and rb9; with 0 none is checked.
		if (Module1.Sen == 1)
			rb7.Checked = true;
		if (Module1.Sen == 2)
			rb8.Checked = true;
		if (Module1.Sen == 3)
			rb9.Checked = true;
		gbox2.Controls.Add(rb7);//gbox2内にRadioボタンを所置
		gbox2.Controls.Add(rb8);//gbox2内にRadioボタンを所置
		gbox2.Controls.Add(rb9);//gbox2内にRadioボタンを所置
		this.Controls.Add(gbox2);//form内にGroupBox2を所置
		// Handlers are attached after Checked is set, so restoring the saved choice does not fire
		// Radio_Clicked.
		rb7.Click += new System.EventHandler(Radio_Clicked);//クリックを検出
		rb8.Click += new System.EventHandler(Radio_Clicked);//クリックを検出
		rb9.Click += new System.EventHandler(Radio_Clicked);//クリックを検出
	}
	/// <summary>
	/// Every combo uses DropDownList, so the user can only pick listed items and SelectedIndex
	/// always maps to a known entry.
	/// </summary>
	void Setup_Combo()
	{
		combo1 = new ComboBox();
		combo1.DropDownStyle = ComboBoxStyle.DropDownList;
		Size size = new Size(130, 25); //サイズを指定する
		combo1.Size = size;
		Point location = new Point(100, 70); //フォーム内の位置を指定
		combo1.Location = location;
		// Index 0 of either list is a prompt. The list for KUI other than 1 or 4 has 20 diameters
		// from 300 to 2000; the list for 1 or 4 has 30 diameters such as 318.5 and 609.6.
		// Combo_SelChanged maps each index back to a number in the same order.
		if ((Module1.KUI != 1) && (Module1.KUI != 4))
		{
			combo1.Items.Add("選択して下さい");
			combo1.Items.Add(" φ=300(mm)");
			combo1.Items.Add(" φ=350(mm)");
			combo1.Items.Add(" φ=400(mm)");
			combo1.Items.Add(" φ=450(mm)");
			combo1.Items.Add(" φ=500(mm)");
			combo1.Items.Add(" φ=600(mm)");
			combo1.Items.Add(" φ=700(mm)");
			combo1.Items.Add(" φ=800(mm)");
			combo1.Items.Add(" φ=900(mm)");
			combo1.Items.Add(" φ=1000(mm)");
			combo1.Items.Add(" φ=1100(mm)");
			combo1.Items.Add(" φ=1200(mm)");
			combo1.Items.Add(" φ=1300(mm)");
			combo1.Items.Add(" φ=1400(mm)");
			combo1.Items.Add(" φ=1500(mm)");
			combo1.Items.Add(" φ=1600(mm)");
			combo1.Items.Add(" φ=1700(mm)");
			combo1.Items.Add(" φ=1800(mm)");
			combo1.Items.Add(" φ=1900(mm)");
			combo1.Items.Add(" φ=2000(mm)");
		}
		else
		{
			combo1.Items.Add(" 選択して下さい。");
			combo1.Items.Add(" φ=  318.5(mm)");
			combo1.Items.Add(" φ=  355.6(mm)");
			combo1.Items.Add(" φ=  400.0(mm)");
			combo1.Items.Add(" φ=  406.4(mm)");
			combo1.Items.Add(" φ=  500.0(mm)");
			combo1.Items.Add(" φ=  508.0(mm)");
			combo1.Items.Add(" φ=  600.0(mm)");
			combo1.Items.Add(" φ=  609.6(mm)");
			combo1.Items.Add(" φ=  700.0(mm)");
			combo1.Items.Add(" φ=  711.2(mm)");
			combo1.Items.Add(" φ=  800.0(mm)");
			combo1.Items.Add(" φ=  812.8(mm)");
			combo1.Items.Add(" φ=  900.0(mm)");
			combo1.Items.Add(" φ=  914.4(mm)");
			combo1.Items.Add(" φ= 1000.0(mm)");
			combo1.Items.Add(" φ= 1016.0(mm)");
			combo1.Items.Add(" φ= 1100.0(mm)");
			combo1.Items.Add(" φ= 1117.6(mm)");
			combo1.Items.Add(" φ= 1200.0(mm)");
			combo1.Items.Add(" φ= 1219.2(mm)");
			combo1.Items.Add(" φ= 1300.0(mm)");
			combo1.Items.Add(" φ= 1320.8(mm)");
			combo1.Items.Add(" φ= 1400.0(mm)");
			combo1.Items.Add(" φ= 1422.4(mm)");
			combo1.Items.Add(" φ= 1500.0(mm)");
			combo1.Items.Add(" φ= 1524.0(mm)");
			combo1.Items.Add(" φ= 1600.0(mm)");
			combo1.Items.Add(" φ= 1625.6(mm)");
			combo1.Items.Add(" φ= 1800.0(mm)");
			combo1.Items.Add(" φ= 2000.0(mm)");
		}
		// Kei==0 shows the prompt; otherwise the index saved in W6 is restored. W6 must fall
		// inside the list built for the current KUI, or setting SelectedIndex throws
		// ArgumentOutOfRangeException. The handler is attached only after this, so restoring does
		// not fire it.
		if (Module1.Kei == 0)
			combo1.SelectedIndex = 0;
		else
			combo1.SelectedIndex = Module1.W6;
		//form内にcombo1を所置
		this.Controls.Add(combo1);
		//コンボボックス項目の編集が変更されたら、Combo_SelChanged関数が呼び出される
		combo1.SelectedIndexChanged += new EventHandler(Combo_SelChanged);

		if ((Module1.KUI == 1) || (Module1.KUI == 4))
		{
			combo5 = new ComboBox();
			combo5.DropDownStyle = ComboBoxStyle.DropDownList;
			Size size0 = new Size(130, 25); //サイズを指定する
			combo5.Size = size0;
			Point location0 = new Point(100, 250); //フォーム内の位置を指定
			combo5.Location = location0;
			combo5.Items.Add("SKK(SS) 400");
			combo5.Items.Add("SKK 490");
			// SKK 0 selects SKK(SS) 400; any other value selects SKK 490.
			if (Module1.SKK == 0)
				combo5.SelectedIndex = 0;
			else
				combo5.SelectedIndex = 1;
			//form内にcombo5を所置
			this.Controls.Add(combo5);
			//コンボボックス項目の編集が変更されたら、Combo_SelChanged関数が呼び出される
			combo5.SelectedIndexChanged += new EventHandler(Combo_SelChanged);
		}
		if ((Module1.KUI == 2) || (Module1.KUI == 5))
		{
			combo6 = new ComboBox();
			combo6.DropDownStyle = ComboBoxStyle.DropDownList;
			Size size0 = new Size(130, 25); //サイズを指定する
			combo6.Size = size0;
			Point location0 = new Point(100, 250); //フォーム内の位置を指定
			combo6.Location = location0;
			combo6.Items.Add("選択して下さい。");
			combo6.Items.Add("　Ａ 種");
			combo6.Items.Add("　Ｂ 種");
			combo6.Items.Add("　Ｃ 種");
			// With Mo==0 the prompt is shown; otherwise Kui (expected 0–3) picks the matching type
			// directly as an index.
			if (Module1.Mo == 0)
				combo6.SelectedIndex = 0;
			else
				combo6.SelectedIndex = Module1.Kui;
			//form内にcombo6を所置
			this.Controls.Add(combo6);
			//コンボボックス項目の編集が変更されたら、Combo_SelChanged関数が呼び出される
			combo6.SelectedIndexChanged += new EventHandler(Combo_SelChanged);
		}
		combo3 = new ComboBox();
		combo3.DropDownStyle = ComboBoxStyle.DropDownList;
		Size size1 = new Size(200, 25); //サイズを指定する
		combo3.Size = size1;
		Point location1 = new Point(370, 70); //フォーム内の位置を指定
		combo3.Location = location1;
		combo3.Items.Add("杭の自重を考慮しない。");
		combo3.Items.Add("杭の自重を考慮する。 ");
		// W1 and Z6 act as 0/1 flags, and any nonzero value selects index 1.
		if (Module1.W1 == 0)
			combo3.SelectedIndex = 0;
		else
			combo3.SelectedIndex = 1;
		//form内にcombo3を所置
		this.Controls.Add(combo3);
		//コンボボックス項目の編集が変更されたら、Combo_SelChanged関数が呼び出される
		combo3.SelectedIndexChanged += new EventHandler(Combo_SelChanged);
		combo4 = new ComboBox();
		combo4.DropDownStyle = ComboBoxStyle.DropDownList;
		Size size2 = new Size(150, 25); //サイズを指定する
		combo4.Size = size2;
		Point location2 = new Point(515, 250); //フォーム内の位置を指定
		combo4.Location = location2;
		combo4.Items.Add("Eo＝2,800Nを採用する。");
		combo4.Items.Add("Eo＝2,800Nを採用しない。");
		if (Module1.Z6 == 0)
			combo4.SelectedIndex = 0;
		else
			combo4.SelectedIndex = 1;
		//form内にcombo4を所置
		this.Controls.Add(combo4);
		//コンボボックス項目の編集が変更されたら、Combo_SelChanged関数が呼び出される
		combo4.SelectedIndexChanged += new EventHandler(Combo_SelChanged);
	}
	/// <summary>
	/// Finds the source control by reference comparison. Each branch shows a message naming the
	/// field, then turns the selected index into Module1 values. Picking the prompt (index 0)
	/// leaves the stored value unchanged.
	/// </summary>
	void Combo_SelChanged(object pSender, System.EventArgs pArgs)
	{
		if (pSender == combo1)
		{
			MessageBox.Show("杭　径");
			// Example: with KUI 4, picking " φ=  609.6(mm)" gives index 8, so Kei becomes 609.6
			// and W6 becomes 8.
			if ((Module1.KUI != 1) && (Module1.KUI != 4))
			{
				if (combo1.SelectedIndex == 1) { Module1.Kei = 300; }
				if (combo1.SelectedIndex == 2) { Module1.Kei = 350; }
				if (combo1.SelectedIndex == 3) { Module1.Kei = 400; }
				if (combo1.SelectedIndex == 4) { Module1.Kei = 450; }
				if (combo1.SelectedIndex == 5) { Module1.Kei = 500; }
				if (combo1.SelectedIndex == 6) { Module1.Kei = 600; }
				if (combo1.SelectedIndex == 7) { Module1.Kei = 700; }
				if (combo1.SelectedIndex == 8) { Module1.Kei = 800; }
				if (combo1.SelectedIndex == 9) { Module1.Kei = 900; }
				if (combo1.SelectedIndex == 10) { Module1.Kei = 1000; }
				if (combo1.SelectedIndex == 11) { Module1.Kei = 1100; }
				if (combo1.SelectedIndex == 12) { Module1.Kei = 1200; }
				if (combo1.SelectedIndex == 13) { Module1.Kei = 1300; }
				if (combo1.SelectedIndex == 14) { Module1.Kei = 1400; }
				if (combo1.SelectedIndex == 15) { Module1.Kei = 1500; }
				if (combo1.SelectedIndex == 16) { Module1.Kei = 1600; }
				if (combo1.SelectedIndex == 17) { Module1.Kei = 1700; }
				if (combo1.SelectedIndex == 18) { Module1.Kei = 1800; }
				if (combo1.SelectedIndex == 19) { Module1.Kei = 1900; }
				if (combo1.SelectedIndex == 20) { Module1.Kei = 2000; }
			}
			else
			{
				if (combo1.SelectedIndex == 1) { Module1.Kei = 318.5; }
				if (combo1.SelectedIndex == 2) { Module1.Kei = 355.6; }
				if (combo1.SelectedIndex == 3) { Module1.Kei = 400; }
				if (combo1.SelectedIndex == 4) { Module1.Kei = 406.4; }
				if (combo1.SelectedIndex == 5) { Module1.Kei = 500; }
				if (combo1.SelectedIndex == 6) { Module1.Kei = 508; }
				if (combo1.SelectedIndex == 7) { Module1.Kei = 600; }
				if (combo1.SelectedIndex == 8) { Module1.Kei = 609.6; }
				if (combo1.SelectedIndex == 9) { Module1.Kei = 700; }
				if (combo1.SelectedIndex == 10) { Module1.Kei = 711.2; }
				if (combo1.SelectedIndex == 11) { Module1.Kei = 800; }
				if (combo1.SelectedIndex == 12) { Module1.Kei = 812.8; }
				if (combo1.SelectedIndex == 13) { Module1.Kei = 900; }
				if (combo1.SelectedIndex == 14) { Module1.Kei = 914.4; }
				if (combo1.SelectedIndex == 15) { Module1.Kei = 1000; }
				if (combo1.SelectedIndex == 16) { Module1.Kei = 1016; }
				if (combo1.SelectedIndex == 17) { Module1.Kei = 1100; }
				if (combo1.SelectedIndex == 18) { Module1.Kei = 1117.6; }
				if (combo1.SelectedIndex == 19) { Module1.Kei = 1200; }
				if (combo1.SelectedIndex == 20) { Module1.Kei = 1219.2; }
				if (combo1.SelectedIndex == 21) { Module1.Kei = 1300; }
				if (combo1.SelectedIndex == 22) { Module1.Kei = 1320.8; }
				if (combo1.SelectedIndex == 23) { Module1.Kei = 1400; }
				if (combo1.SelectedIndex == 24) { Module1.Kei = 1422.4; }
				if (combo1.SelectedIndex == 25) { Module1.Kei = 1500; }
				if (combo1.SelectedIndex == 26) { Module1.Kei = 1524; }
				if (combo1.SelectedIndex == 27) { Module1.Kei = 1600; }
				if (combo1.SelectedIndex == 28) { Module1.Kei = 1625.6; }
				if (combo1.SelectedIndex == 29) { Module1.Kei = 1800; }
				if (combo1.SelectedIndex == 30) { Module1.Kei = 2000; }
			}
			// W6 is stored even for index 0, so Kei can keep an old diameter while W6 points to
			// the prompt.
			Module1.W6 = combo1.SelectedIndex;

		}
		if (pSender == combo2)
		{
			MessageBox.Show("粘着力データー");
			if (combo2.SelectedIndex == 1) { Module1.Dos = 1; } else { Module1.Dos = 0; }
		}
		if (pSender == combo5)
		{
			MessageBox.Show("母材の記号");
			// Index 0 gives SKK 0; index 1, the only other item, gives 1.
			if (combo5.SelectedIndex == 0) { Module1.SKK = 0; } else { Module1.SKK = 1; }
		}
		if (pSender == combo3)
		{
			MessageBox.Show("杭自重考慮");
			if (combo3.SelectedIndex == 1) { Module1.W1 = 1; } else { Module1.W1 = 0; }
		}
		if (pSender == combo4)
		{
			MessageBox.Show("地盤変形係数Eo");
			// Adopting Eo = 2,800N resets E0 and alpha to 1.0. Declining it sets only the Z6 flag
			// and leaves E0 and alpha as they were.
			if (combo4.SelectedIndex == 0)
			{ Module1.Z6 = 0; Module1.E0 = 1.0; Module1.alpha = 1.0; }
			if (combo4.SelectedIndex == 1)
			{
				Module1.Z6 = 1;
			}
		}
		if (pSender == combo6)
		{
			MessageBox.Show("PHC杭の種別");
			// Each type sets Kui (1–3) and Pls together; for example, picking Ｂ 種 gives Kui 2 and
			// Pls 8.0. Index 0 changes neither.
			if (combo6.SelectedIndex == 1) { Module1.Kui = 1; Module1.Pls = 4.0; }
			if (combo6.SelectedIndex == 2) { Module1.Kui = 2; Module1.Pls = 8.0; }
			if (combo6.SelectedIndex == 3) { Module1.Kui = 3; Module1.Pls = 10.0; }
		}
	}
	/// <summary>
	/// All three buttons share this handler. Buttons in one GroupBox uncheck each other
	/// automatically, so after a click exactly one is checked and Sen becomes 1, 2 or 3 to match.
	/// This relies on Setup_Group2 having run, so it is only wired when KUI is 4 or 5.
	/// </summary>
	void Radio_Clicked(object pSender, System.EventArgs pArgs)
	{
		if (rb7.Checked) { Module1.Sen = 1; }
		if (rb8.Checked) { Module1.Sen = 2; }
		if (rb9.Checked) { Module1.Sen = 3; }
	}
	void Setup_TextBox()
	{
		text2 = new TextBox();
		Point location = new Point(15, 510);  //フォーム内の位置を指定
		text2.Location = location;
		Size size = new Size(200, 20);    //サイズを指定する
		text2.Size = size;
		// Multiline is set so the 200×20 size applies; a single-line TextBox sets its own height
		// from its font.
		text2.Multiline = true;   //複数行表示可能
		if ((Module1.KUI == 4) || (Module1.KUI == 5))
			this.Controls.Add(text2);
	}

}
