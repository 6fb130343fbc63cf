/*
 * Tabulates the pile-head reactions of each column for 常時. The static Sakuzu, shared with
 * CppForm23, recomputes each column's axial force from Kv, dy3, al3 and X(i) and draws one row per
 * column. It also sums the forces weighted by Gyo(), so the totals can be set against V and H.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm22: Form
{
	public Point p1, p2;
	ArrayList list;
	Font font1, font2;
	MainMenu mnu;
	private MenuItem fileMenu;
	private MenuItem printItem;
	private MenuItem exitItem;
	
	public CppForm22() 
	{
		Setup_Menu();
		this.Text = "構造計算　－22　";
		Size size = new Size(800, 1000);
		base.Size = size;
		list = new ArrayList();
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
		font1 = new Font("MS UI 明朝", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
		font2 = new Font("MS UI 明朝", 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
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

	private void Sakuzu()
	{
		Sakuzu(this, "常　時", font1, font2);
	}

	/// <summary>
	/// Head reactions of each column from the results of Module1.Heni; CppForm23 draws the 地震時
	/// page with it too.
	/// </summary>
	internal static void Sakuzu(Form f, string s, Font font1, Font font2)
	{
		Graphics g = f.CreateGraphics();
		Point p2 = new Point(250, 20);
		g.DrawString("杭 頭 反 力（" + s + "）", font2, Brushes.Black, p2);
		p2.X = 80; p2.Y = 60;
		g.DrawString("PN ＝ Kv・(δy + α・x)", font1, Brushes.Black, p2);
		p2.X = 80; p2.Y = 90;
		g.DrawString("列　　 X (m)　 本数　　 PN (KN)　　 PH (KN)　　 Mt (KN・m)", font1, Brushes.Black, p2);
		// Running totals, each weighted by Gyo() per row.
		double sN = 0, sH = 0;
		for (int i = 1; i <= Module1.XN; i++)
		{
			double PN = Module1.Kv * (Module1.dy3 + Module1.al3 * Module1.X(i));
			// Each column's force is multiplied by Gyo(), the value drawn under 本数; for example, 3
			// × 220 adds 660.
			sN += Module1.Gyo() * PN;
			// PH3 is the same for every row, so sH ends as PH3 times the sum of Gyo() over the
			// columns.
			sH += Module1.Gyo() * Module1.PH3;
			// Rows start at y = 120 and step 25 px, while the totals stay at y = 650 whatever XN
			// is.
			p2.X = 80; p2.Y = 95 + 25 * i;
			// PadLeft right-aligns each figure in a fixed number of characters.
			g.DrawString(i.ToString().PadLeft(2) + "　" + Module1.X(i).ToString("0.000").PadLeft(8) + "　" + Module1.Gyo().ToString().PadLeft(4) + "　" + PN.ToString("0.00").PadLeft(10) + "　" + Module1.PH3.ToString("0.00").PadLeft(10) + "　" + Module1.Mt3.ToString("0.00").PadLeft(10), font1, Brushes.Black, p2);
		}
		p2.X = 80; p2.Y = 650;
		g.DrawString("ΣPN ＝ " + sN.ToString("0.00") + " (KN)　 V ＝ " + Module1.Ppn3.ToString("0.00") + " (KN)", font1, Brushes.Black, p2);
		p2.X = 80; p2.Y = 680;
		g.DrawString("ΣPH ＝ " + sH.ToString("0.00") + " (KN)　 H ＝ " + Module1.Pph3.ToString("0.00") + " (KN)", font1, Brushes.Black, p2);
		p2.X = 80; p2.Y = 720;
		g.DrawString("❋右上の☒をクッリクして次に進んで下さい", font1, Brushes.Black, p2);
		g.Dispose();
	}
}
