/*
 * Shows the 常時 check of the pile against its allowable values. Paint calls the private Sakuzu,
 * which passes b1, Ra1 and sa to the static Sakuzu. That method finds the largest and smallest
 * column axial force, the head displacement in mm and the largest bending moment sampled along the
 * pile. It tests four conditions, draws each with OK or NG, and returns the combined verdict.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm17: Form
{
	public Point p1, p2, p3, p4;
	ArrayList list;
	Font font1, font2, font3;
	MainMenu menuBar;
	MainMenu menu;
	private MenuItem fileMenu;
	private MenuItem printItem;
	private MenuItem exitItem;
	private MenuItem item1;
	
	public CppForm17() 
	{
		Setup_Menu();
		this.Text = "構造計算　－17　";
		Size size = new Size(800, 900);
		base.Size = size;
		list = new ArrayList();
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
		font1 = new Font("MS 明朝", 10f);
		font2 = new Font("MS 明朝", 12f);
		font3 = new Font("MS 明朝", 9f);
	}
	
	private void Form_Paint(System.Object pSender, System.Windows.Forms.PaintEventArgs pe)
	{
		Sakuzu();
	}

	private void Setup_Menu()
	{
		menu = new MainMenu();
		fileMenu = menu.MenuItems.Add("ファイル(&F)");
		printItem = fileMenu.MenuItems.Add("印刷(&P)", delegate { Module1.Insatsu(this); });
		exitItem = fileMenu.MenuItems.Add("終了(&X)", delegate { Close(); });
		this.Menu = menu;
	}

	private void Sakuzu()
	{
		Sakuzu(this, "常　時", Module1.b1, Module1.Ra1, Module1.sa, font1, font2);
	}

	/// <summary>
	/// Checks the bearing, the horizontal displacement and the pile stress against the allowable
	/// values, line by line with OK or NG, and returns NG when any line fails; CppForm19 draws the
	/// 地震時 page with it too.
	/// </summary>
	internal static string Sakuzu(Form f, string s, double b, double Ra, double sa, Font font1, Font font2)
	{
		// Starting from opposite extremes lets the first column set both values; if XN is below 1,
		// the loop is skipped and both keep these starting values.
		double PNmax = double.MinValue, PNmin = double.MaxValue;
		for (int i = 1; i <= Module1.XN; i++)
		{
			// Column i's axial force is the vertical displacement plus rotation times X(i), times
			// Kv: Kv = 100000, dy3 = 0.002, al3 = 0.0001 and X = 2 give 100000 × 0.0022 = 220.
			double PN = Module1.Kv * (Module1.dy3 + Module1.al3 * Module1.X(i));
			PNmax = Math.Max(PNmax, PN);
			PNmin = Math.Min(PNmin, PN);
		}
		double P = PNmax;
		// Wp is added for the bearing check only; the stresses below still use PNmax without it.
		if (Module1.W1 == 1) P += Module1.Wp;
		double dx = Module1.dx3 * 1000;
		// The allowable displacement is the larger of 15 mm and D/100, so Kei = 1000 gives 15 and
		// Kei = 2000 gives 20.
		double da = Math.Max(15, Module1.Kei / 100);
		double M = 0;
		// Samples 501 points from −H2 to 5/b; with H2 = 1 and b = 0.5, the range is −1 to 10 in
		// steps of 0.022.
		for (int i = 0; i <= 500; i++)
		{
			M = Math.Max(M, Math.Abs(Module1.Mz(-Module1.H2 + (Module1.H2 + 5 / b) * i / 500, b)));
		}
		// The division by 1000 matches the N/mm² label; the compression side adds the bending term
		// to PNmax, and the tension side below subtracts it from PNmin.
		double s1 = (PNmax / Module1.Ap + M / Module1.Zp) / 1000;
		double s2 = (PNmin / Module1.Ap - M / Module1.Zp) / 1000;
		string ok1 = P <= Ra ? "OK" : "NG";
		string ok2 = Math.Abs(dx) <= da ? "OK" : "NG";
		string ok3 = s1 <= sa ? "OK" : "NG";
		string ok4 = s2 >= -sa ? "OK" : "NG";
		Graphics g = f.CreateGraphics();
		Point p2 = new Point(250, 20);
		g.DrawString("許 容 値 の 照 査（" + s + "）", font2, Brushes.Black, p2);
		p2.X = 80; p2.Y = 70;
		g.DrawString("(1) 鉛直支持力", font2, Brushes.Black, p2);
		p2.X = 100; p2.Y = 100;
		if (Module1.W1 == 1)
			g.DrawString("PNmax + Wp ＝ " + PNmax.ToString("0.00") + " + " + Module1.Wp.ToString("0.00") + " ＝ " + P.ToString("0.00") + " (KN) ≦ Ra ＝ " + Ra.ToString("0.00") + " (KN)　　" + ok1, font1, Brushes.Black, p2);
		else
			g.DrawString("PNmax ＝ " + P.ToString("0.00") + " (KN) ≦ Ra ＝ " + Ra.ToString("0.00") + " (KN)　　" + ok1, font1, Brushes.Black, p2);
		p2.X = 80; p2.Y = 150;
		g.DrawString("(2) 杭頭の水平変位", font2, Brushes.Black, p2);
		p2.X = 100; p2.Y = 180;
		g.DrawString("δx ＝ " + dx.ToString("0.000") + " (mm) ≦ δa ＝ max(15 mm, D/100) ＝ " + da.ToString("0.0") + " (mm)　　" + ok2, font1, Brushes.Black, p2);
		p2.X = 80; p2.Y = 230;
		g.DrawString("(3) 杭体の応力度", font2, Brushes.Black, p2);
		p2.X = 100; p2.Y = 260;
		g.DrawString("M ＝ 杭頭から 5/β までの最大曲げモーメント ＝ " + M.ToString("0.00") + " (KN・m)　 β ＝ " + b.ToString("0.0000") + " (1/m)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 290;
		g.DrawString("σ ＝ PNmax/Ap + M/Zp ＝ " + s1.ToString("0.00") + " (N/m㎡) ≦ σa ＝ " + sa.ToString("0.0") + " (N/m㎡)　　" + ok3, font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 320;
		g.DrawString("σ ＝ PNmin/Ap − M/Zp ＝ " + s2.ToString("0.00") + " (N/m㎡) ≧ −σa ＝ " + (-sa).ToString("0.0") + " (N/m㎡)　　" + ok4, font1, Brushes.Black, p2);
		// A single NG among the four checks makes the verdict NG.
		string ss = (ok1 + ok2 + ok3 + ok4).Contains("NG") ? "NG" : "OK";
		p2.X = 80; p2.Y = 370;
		g.DrawString("判定　　" + ss, font2, Brushes.Black, p2);
		p2.X = 80; p2.Y = 420;
		g.DrawString("❋右上の☒をクッリクして次に進んで下さい", font1, Brushes.Black, p2);
		g.Dispose();
		return ss;
	}
}
