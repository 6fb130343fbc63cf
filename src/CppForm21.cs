/*
 * Lists the design conditions read from Module1: pile type and size, steel grade, self-weight,
 * ground modulus, N value, embedment, the loads for both cases, and the column and row counts.
 * Each Paint redraws the page through Sakuzu, and the File menu prints it through Module1.Insatsu
 * or closes the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm21: Form
{
	public Point p1, p2;
	ArrayList list;
	Font font1, font2, font3;
	MainMenu mnu;
	private MenuItem fileMenu;
	private MenuItem printItem;
	private MenuItem exitItem;
	
	public CppForm21() 
	{
		Setup_Menu();
		this.Text = "構造計算　－21　";
		Size size = new Size(800, 1000);
		base.Size = size;
		list = new ArrayList();
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
		// Font sizes are given in millimeters rather than points.
		font1 = new Font("MS 明朝", 3.5f, FontStyle.Regular, GraphicsUnit.Millimeter);
		font2 = new Font("MS 明朝", 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
		font3 = new Font("MS 明朝", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
	}
	
	private void Form_Paint(System.Object pSender, System.Windows.Forms.PaintEventArgs pe)
	{
		Sakuzu();
	}

	private void Setup_Menu()
	{
		mnu = new MainMenu();
		fileMenu = mnu.MenuItems.Add("ファイル(&F)");
		printItem = fileMenu.MenuItems.Add("印刷(&P)", delegate { Module1.Insatsu(this); });
		exitItem = fileMenu.MenuItems.Add("終了(&X)", delegate { Close(); });
		this.Menu = mnu;
	}

	/// <summary>
	/// Lists every input of this pass.
	/// </summary>
	private void Sakuzu()
	{
		// Drawn on a graphics object from CreateGraphics, which is disposed at the end.
		Graphics g = CreateGraphics();
		p2.X = 300; p2.Y = 20;
		g.DrawString("設 計 条 件 一 覧", font2, Brushes.Black, p2);
		p2.X = 100; p2.Y = 70;
		g.DrawString("杭の種類　　　　　　　　　　：打込み鋼管杭", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 100;
		g.DrawString("杭長　　　　　　　　　H1 ＝ " + Module1.H1.ToString("0.0") + " (m)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 130;
		g.DrawString("杭突出長　　　　　　　H2 ＝ " + Module1.H2.ToString("0.0") + " (m)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 160;
		g.DrawString("杭径　　　　　　　　　D ＝ " + Module1.Kei.ToString("0.0") + " (mm)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 190;
		g.DrawString("管厚　　　　　　　　　t ＝ " + Module1.t5.ToString("0.0") + " (mm)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 220;
		// SKK equal to 0 selects the 400 grade; any other value selects 490.
		if (Module1.SKK == 0)
			g.DrawString("鋼管母材の記号　　　　　　　：SKK400", font1, Brushes.Black, p2);
		else
			g.DrawString("鋼管母材の記号　　　　　　　：SKK490", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 250;
		// Only W1 == 1 reads as considered; this is the same flag that adds Wp in CppForm17's
		// bearing check.
		if (Module1.W1 == 1)
			g.DrawString("杭の自重　　　　　　　　　　：考慮する", font1, Brushes.Black, p2);
		else
			g.DrawString("杭の自重　　　　　　　　　　：考慮しない", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 280;
		// With Z6 == 0, Eo is derived as 2800 × N with α fixed at 1, so N1 = 30 shows 84000;
		// otherwise the entered E0 and alpha are shown.
		if (Module1.Z6 == 0)
			g.DrawString("地盤の変形係数　　　　Eo ＝ 2800N ＝ " + (2800 * Module1.N1).ToString("0") + " (KN/㎡)　 α ＝ 1", font1, Brushes.Black, p2);
		else
			g.DrawString("地盤の変形係数　　　　Eo ＝ " + Module1.E0.ToString("0") + " (KN/㎡)　 α ＝ " + Module1.alpha.ToString("0"), font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 310;
		g.DrawString("杭先端設計Ｎ値　　　　N ＝ " + Module1.N1.ToString("0") + " (回)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 340;
		g.DrawString("支持層への換算根入れ長 H3 ＝ " + Module1.H3.ToString("0.0") + " (m)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 380;
		g.DrawString("設計外力（常　時）", font2, Brushes.Black, p2);
		p2.X = 120; p2.Y = 410;
		// The "#,0" format rounds to whole numbers with group separators, so 12345.6 shows as
		// 12,346.
		g.DrawString("鉛直力 Vo ＝ " + Module1.V1.ToString("#,0") + " (KN)　 水平力 Ho ＝ " + Module1.Ho1.ToString("#,0") + " (KN)　 モーメント Mo ＝ " + Module1.M1.ToString("#,0") + " (KN・m)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 450;
		g.DrawString("設計外力（地 震 時）", font2, Brushes.Black, p2);
		p2.X = 120; p2.Y = 480;
		g.DrawString("鉛直力 Vo ＝ " + Module1.V2.ToString("#,0") + " (KN)　 水平力 Ho ＝ " + Module1.Ho2.ToString("#,0") + " (KN)　 モーメント Mo ＝ " + Module1.M2.ToString("#,0") + " (KN・m)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 520;
		// XN is concatenated in its default string form, without a format.
		g.DrawString("杭配置列の数　　　　　XN ＝ " + Module1.XN + " (列)", font1, Brushes.Black, p2);
		// The row-count line is drawn only when W2 equals exactly 1.0.
		if (Module1.W2 == 1.0)
		{
			p2.X = 100; p2.Y = 550;
			g.DrawString("杭配置行の数　　　　　YN ＝ " + Module1.YN + " (行)", font1, Brushes.Black, p2);
		}
		p2.X = 100; p2.Y = 600;
		// The two notes use the smaller font3 and sit below the last data line at y = 550.
		g.DrawString("❋印刷する場合は左上のファイル(F)・印刷(P)を順にクリックして下さい", font3, Brushes.Black, p2);
		p2.X = 100; p2.Y = 620;
		g.DrawString("❋右上の☒をクッリクして次に進んで下さい", font3, Brushes.Black, p2);
		g.Dispose();
	}
}
