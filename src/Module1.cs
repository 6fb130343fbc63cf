using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CppForm;

static class Module1
{
	public static int KUI, Kui, Sen, SKK, W1, W6, Z6, Z9, Dos, q1, Mo, HAN1, HAN2, count, h7, h8, n4, n5, n9, XN, YN;
	public static double H1, H2, H3, N1, Kei, t5, E0, alpha, Pls, qu, W2;
	public static double V1, Ho1, M1, V2, Ho2, M2, Pph3, Ppn3, Mm3;
	public static double k1, k2, k3, k4, k11, k12, k13, k14, k31, k32, k33, k34;
	public static double Ap, Ip, Zp, EI, sa, Wp, b1, b2, Ra1, Ra2, Kv, dx3, dy3, al3, PH3, Mt3;

	public unsafe static void oa(std.cd* _this, std.cd* __that)
	{
		*_this = *__that;
	}

	public unsafe static void nz(std.bv* _this, std.bv* __that)
	{
		*_this = *__that;
	}

	/// <summary>
	/// The intro once, then up to 99 passes of the input windows and the calculation pages; each
	/// input window is shown again until its ◎ items are chosen.
	/// </summary>
	[STAThread]
	static void Main()
	{
		new CppForm2().ShowDialog();
		for (n5 = 1; n5 <= 99; n5++)
		{
			do new CppForm1().ShowDialog(); while (KUI == 0 || H1 == 0);
			do new CppForm3().ShowDialog(); while (Kei == 0 || ((KUI == 2 || KUI == 5) && Kui == 0) || ((KUI == 4 || KUI == 5) && Sen == 0));
			do new CppForm5().ShowDialog(); while (N1 < 1 || ((KUI == 1 || KUI == 4) && t5 == 0) || ((KUI == 1 || KUI == 2 || Sen == 1) && H3 == 0) || (Z6 == 1 && (E0 == 0 || alpha == 0)));
			HAN1 = 0;
			do new CppForm4().ShowDialog(); while (V1 == 0);
			HAN1 = 1;
			do new CppForm4().ShowDialog(); while (V2 == 0 || Ho2 == 0 || M2 == 0);
			do new CppForm11().ShowDialog(); while (XN == 0 || (W2 == 1.0 && YN == 0));
			new CppForm21().ShowDialog();
			new CppForm8().ShowDialog();
			new CppForm9().ShowDialog();
			new CppForm10().ShowDialog();
			new CppForm14().ShowDialog();
			new CppForm15().ShowDialog();
			new CppForm16().ShowDialog();
			new CppForm22().ShowDialog();
			new CppForm17().ShowDialog();
			new CppDraw().ShowDialog();
			new CppForm18().ShowDialog();
			new CppForm23().ShowDialog();
			new CppForm19().ShowDialog();
			new CppDraw1().ShowDialog();
			new CppForm20().ShowDialog();
			if (Mo == 1) break;
		}
	}

	/// <summary>
	/// Prints the part of the window that stands on the screen: the pages draw with CreateGraphics,
	/// so their text is only on the screen.
	/// </summary>
	public static void Insatsu(Form f)
	{
		Rectangle r = Rectangle.Intersect(f.RectangleToScreen(f.ClientRectangle), Screen.FromControl(f).Bounds);
		Bitmap bmp = new Bitmap(r.Width, r.Height);
		Graphics g = Graphics.FromImage(bmp);
		g.CopyFromScreen(r.Location, Point.Empty, r.Size);
		g.Dispose();
		PrintDocument pd = new PrintDocument();
		pd.PrintPage += delegate(object pSender, PrintPageEventArgs pe)
		{
			Rectangle m = pe.MarginBounds;
			float k = Math.Min((float)m.Width / bmp.Width, (float)m.Height / bmp.Height);
			pe.Graphics.DrawImage(bmp, m.X, m.Y, bmp.Width * k, bmp.Height * k);
		};
		pd.Print();
		bmp.Dispose();
	}

	/// <summary>
	/// X coordinate (m) of column i from the centroid, 2.5D apart; X(1) is the largest.
	/// </summary>
	public static double X(int i)
	{
		return ((XN + 1) / 2.0 - i) * 2.5 * Kei / 1000;
	}

	/// <summary>
	/// Piles in each column.
	/// </summary>
	public static int Gyo()
	{
		if (W2 == 1.0) return YN;
		return 1;
	}

	/// <summary>
	/// Displacement method for vertical piles: solves the three equations for the loads and spring
	/// constants in Pph3, Ppn3, Mm3 and k31..k34, and stores the displacements and each pile's head force.
	/// </summary>
	public static double[] Heni()
	{
		double Axx = 0, Axa = 0, Ayy = 0, Aya = 0, Aaa = 0;
		for (int i = 1; i <= XN; i++)
		{
			Axx += Gyo() * k31;
			Axa -= Gyo() * k32;
			Ayy += Gyo() * Kv;
			Aya += Gyo() * Kv * X(i);
			Aaa += Gyo() * (Kv * X(i) * X(i) + k34);
		}
		al3 = (Mm3 - Axa * Pph3 / Axx - Aya * Ppn3 / Ayy) / (Aaa - Axa * Axa / Axx - Aya * Aya / Ayy);
		dx3 = (Pph3 - Axa * al3) / Axx;
		dy3 = (Ppn3 - Aya * al3) / Ayy;
		PH3 = k31 * dx3 - k32 * al3;
		Mt3 = -k33 * dx3 + k34 * al3;
		return new double[] { Axx, Axa, Ayy, Aya, Aaa };
	}

	/// <summary>
	/// Bending moment at depth z (m) below the ground, from the head force PH3 and moment Mt3.
	/// </summary>
	public static double Mz(double z, double b)
	{
		double M0 = Mt3 + PH3 * H2;
		if (z < 0) return M0 + PH3 * z;
		return Math.Exp(-b * z) * (M0 * (Math.Cos(b * z) + Math.Sin(b * z)) + PH3 / b * Math.Sin(b * z));
	}
}
