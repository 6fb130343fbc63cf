/*
 * Shows the 常時 page of the displacement-method calculation. The constructor builds a File menu
 * whose items print through Module1.Insatsu or close the form, then fills the shared slots that
 * the drawing reads. Each Paint event calls the private Sakuzu, which passes this form, the label
 * and two fonts to the static Sakuzu. That method calls Module1.Heni and draws the loads, the
 * spring constants and the returned coefficients. It then draws the displacements, rotation and
 * head forces held in Module1, all at fixed pixel positions.
 */
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm16: Form
{
	public Point p1, p2;
	ArrayList list;
	Font font1, font2, font3;
	MainMenu menuBar;
	MainMenu menu;
	private MenuItem fileMenu;
	private MenuItem printItem;
	private MenuItem exitItem;
	private MenuItem item1;
	
	public CppForm16() 
	{
		Setup_Menu();
		this.Text = "構造計算　－16　";
		// The 800 by 900 window leaves room below the last line, which is drawn at y = 550.
		Size size = new Size(800, 900);
		base.Size = size;
		list = new ArrayList();
		// The text is drawn on the form surface instead of placed in controls, so every repaint
		// has to redraw the whole page.
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
		font1 = new Font("MS 明朝", 10f);
		font2 = new Font("MS 明朝", 12f);
		font3 = new Font("MS 明朝", 9f);
		// Copies the 常時 loads and spring constants into Pph3, Ppn3, Mm3 and k31..k34, which
		// this page's drawing reads, so this must run before the first paint.
		Module1.Pph3 = Module1.Ho1;
		Module1.Ppn3 = Module1.V1;
		Module1.Mm3 = Module1.M1;
		Module1.k31 = Module1.k1;
		Module1.k32 = Module1.k2;
		Module1.k33 = Module1.k3;
		Module1.k34 = Module1.k4;
	}

	private void Setup_Menu()
	{
		menu = new MainMenu();
		fileMenu = menu.MenuItems.Add("ファイル(&F)");
		printItem = fileMenu.MenuItems.Add("印刷(&P)", delegate { Module1.Insatsu(this); });
		exitItem = fileMenu.MenuItems.Add("終了(&X)", delegate { Close(); });
		this.Menu = menu;
	}

	private void Form_Paint(System.Object pSender, System.Windows.Forms.PaintEventArgs pe)
	{
		Sakuzu();
	}

	private void Sakuzu()
	{
		Sakuzu(this, "常　時", font1, font2);
	}

	/// <summary>
	/// Solves the displacement method for Pph3, Ppn3, Mm3 and k31..k34 through Module1.Heni and
	/// draws it on f; CppForm18 draws the 地震時 page with it too.
	/// </summary>
	internal static void Sakuzu(Form f, string s, Font font1, Font font2)
	{
		// The lines below read A[0] through A[4] as Axx, Axα, Ayy, Ayα and Aαα, so Heni must
		// return at least five values.
		double[] A = Module1.Heni();
		// Drawing goes through CreateGraphics rather than the paint event's Graphics, and the
		// object is disposed at the end of this method.
		Graphics g = f.CreateGraphics();
		Point p2 = new Point(220, 20);
		g.DrawString("変 位 法 に よ る 計 算（" + s + "）", font2, Brushes.Black, p2);
		p2.X = 100; p2.Y = 70;
		g.DrawString("水平力 H ＝ " + Module1.Pph3.ToString("0.0") + " (KN)　 鉛直力 V ＝ " + Module1.Ppn3.ToString("0.0") + " (KN)　 モーメント M ＝ " + Module1.Mm3.ToString("0.0") + " (KN・m)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 100;
		g.DrawString("K1 ＝ " + Module1.k31.ToString("0") + "　 K2 ＝ " + Module1.k32.ToString("0") + "　 K3 ＝ " + Module1.k33.ToString("0") + "　 K4 ＝ " + Module1.k34.ToString("0") + "　 Kv ＝ " + Module1.Kv.ToString("0"), font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 140;
		g.DrawString("Axx ＝ ΣK1 ＝ " + A[0].ToString("0"), font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 170;
		g.DrawString("Axα ＝ Aαx ＝ −ΣK2 ＝ " + A[1].ToString("0"), font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 200;
		g.DrawString("Ayy ＝ ΣKv ＝ " + A[2].ToString("0"), font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 230;
		g.DrawString("Ayα ＝ Aαy ＝ ΣKv・x ＝ " + A[3].ToString("0"), font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 260;
		g.DrawString("Aαα ＝ Σ(Kv・x² + K4) ＝ " + A[4].ToString("0"), font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 300;
		g.DrawString("Axx・δx + Axα・α ＝ H\nAyy・δy + Ayα・α ＝ V\nAαx・δx + Aαy・δy + Aαα・α ＝ M", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 370;
		// The displacement is multiplied by 1000 to match the mm label, so 0.0042 shows as 4.200.
		g.DrawString("水平変位　δx ＝ " + (Module1.dx3 * 1000).ToString("0.000") + " (mm)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 400;
		g.DrawString("鉛直変位　δy ＝ " + (Module1.dy3 * 1000).ToString("0.000") + " (mm)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 430;
		// Scientific format keeps small rotations readable: 0.00012 shows as 1.200E-04.
		g.DrawString("回転角　　α ＝ " + Module1.al3.ToString("0.000E+00") + " (rad)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 470;
		g.DrawString("杭頭水平力　　PH ＝ K1・δx − K2・α ＝ " + Module1.PH3.ToString("0.00") + " (KN)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 500;
		g.DrawString("杭頭モーメント Mt ＝ −K3・δx + K4・α ＝ " + Module1.Mt3.ToString("0.00") + " (KN・m)", font1, Brushes.Black, p2);
		p2.X = 100; p2.Y = 550;
		g.DrawString("❋右上の☒をクッリクして次に進んで下さい", font1, Brushes.Black, p2);
		g.Dispose();
	}
}
