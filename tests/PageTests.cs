/*
 * Runs the calculation pages headlessly through Ui.Run, after Ui.Inputs loads a fixed set of
 * inputs, and compares the values they leave in Module1 with formulas worked out here. Pages read
 * fields that earlier pages write, so each test first runs the pages ahead of the one it checks,
 * in the same order as the program: CppForm8, CppForm9, CppForm15, CppForm16, then the later
 * pages. Beta and Balanced are independent reference checks shared by several tests. Some tests
 * overwrite a field after one run and rerun a single page to reach another branch.
 */
using System;
using CppForm;
using Xunit;

public class PageTests
{
	/// <summary>
	/// b appears on both sides of the relation, so it is found by fixed-point iteration from 0.3
	/// over 200 passes. Each pass computes kH = kH0·(sqrt(D/b)/0.3)^(-3/4) and then b =
	/// (kH·D/(4·EI))^(1/4), with D = Kei/1000.
	/// </summary>
	static double Beta(double kH0)
	{
		double D = Module1.Kei / 1000.0, b = 0.3;
		for (int i = 0; i < 200; i++) b = Math.Pow(kH0 * Math.Pow(Math.Sqrt(D / b) / 0.3, -0.75) * D / (4 * Module1.EI), 0.25);
		return b;
	}

	/// <summary>
	/// Each pile's head force and moment, summed over the layout, balance the loads in the slots.
	/// </summary>
	static void Balanced()
	{
		// For column i, the axial force is PN = Kv·(dy3 + al3·X(i)). Every column holds Gyo()
		// piles, so each term is multiplied by Gyo(). The moment adds Mt3 to PN·X(i), the lever
		// about the layout centre.
		double sN = 0, sH = 0, sM = 0;
		for (int i = 1; i <= Module1.XN; i++)
		{
			double PN = Module1.Kv * (Module1.dy3 + Module1.al3 * Module1.X(i));
			sN += Module1.Gyo() * PN;
			sH += Module1.Gyo() * Module1.PH3;
			sM += Module1.Gyo() * (Module1.Mt3 + PN * Module1.X(i));
		}
		Assert.Equal(Module1.Ppn3, sN, 6);
		Assert.Equal(Module1.Pph3, sH, 6);
		Assert.Equal(Module1.Mm3, sM, 6);
	}

	[Fact]
	public void SectionOfThePipe()
	{
		Ui.On(delegate
		{
			// With D = 0.6096, Zp = Ip/0.3048 divides by half the diameter. sa is 140 with SKK = 0
			// and becomes 185 after SKK = 1 and a rerun of CppForm8 alone.
			Ui.Inputs();
			Ui.Run(typeof(CppForm21), typeof(CppForm8));
			Assert.Equal(0.02253, Module1.Ap, 5);
			Assert.Equal(1.006e-3, Module1.Ip, 6);
			Assert.Equal(Module1.Ip / 0.3048, Module1.Zp, 9);
			Assert.Equal(2.0e8 * Module1.Ip, Module1.EI, 6);
			Assert.Equal(140.0, Module1.sa);
			Assert.Equal(77 * Module1.Ap * 10, Module1.Wp, 9);
			Module1.SKK = 1;
			Ui.Run(typeof(CppForm8));
			Assert.Equal(185.0, Module1.sa);
		});
	}

	[Fact]
	public void GroundReactionFrom2800NOrTheChosenEo()
	{
		Ui.On(delegate
		{
			// With Z6 = 0, b1 uses kH0 = 2800·50/0.3 and b2 doubles it. With Z6 = 1, the product
			// alpha·E0 = 4·5000 takes the place of 2800·50.
			Ui.Inputs();
			Ui.Run(typeof(CppForm8), typeof(CppForm9));
			Assert.Equal(Beta(2800 * 50 / 0.3), Module1.b1, 6);
			Assert.Equal(Beta(2 * 2800 * 50 / 0.3), Module1.b2, 6);
			Module1.Z6 = 1; Module1.E0 = 5000; Module1.alpha = 4;
			Ui.Run(typeof(CppForm9));
			Assert.Equal(Beta(4 * 5000 / 0.3), Module1.b1, 6);
			Assert.Equal(Beta(8 * 5000 / 0.3), Module1.b2, 6);
		});
	}

	[Fact]
	public void BearingCapacityBelowAndAboveFiveDiameters()
	{
		Ui.On(delegate
		{
			Ui.Inputs();
			Ui.Run(typeof(CppForm10));
			// With Kei 609.6, 3/0.6096 ≈ 4.92 is below five, so the factor 60·50·3/D is used. Ra1
			// is a third of Ru and Ra2 half of it. With Kei 500, 3/0.5 = 6 is above five, the
			// expected factor becomes a flat 300·50, and the area uses D = 0.5.
			double Ru = 60 * 50 * 3 / 0.6096 * Math.PI * 0.6096 * 0.6096 / 4;
			Assert.Equal(Ru / 3, Module1.Ra1, 6);
			Assert.Equal(Ru / 2, Module1.Ra2, 6);
			Module1.Kei = 500;
			Ui.Run(typeof(CppForm10));
			Assert.Equal(300 * 50 * Math.PI * 0.25 / 4 / 3, Module1.Ra1, 6);
		});
	}

	[Fact]
	public void LayoutColumnsAndRows()
	{
		Ui.On(delegate
		{
			Ui.Inputs();
			Ui.Run(typeof(CppForm14));
			// X(1) = 1.5·2.5·D, and X(4) = −X(1), so the four columns are symmetric. Gyo() stays 1
			// until W2 = 1.0 and YN = 3 give three rows.
			Assert.Equal(1.5 * 2.5 * 0.6096, Module1.X(1), 9);
			Assert.Equal(-Module1.X(1), Module1.X(4), 9);
			Assert.Equal(1, Module1.Gyo());
			Module1.W2 = 1.0; Module1.YN = 3;
			Ui.Run(typeof(CppForm14));
			Assert.Equal(3, Module1.Gyo());
		});
	}

	[Fact]
	public void SpringConstantsWithAndWithoutProjection()
	{
		Ui.On(delegate
		{
			Ui.Inputs();
			Ui.Run(typeof(CppForm8), typeof(CppForm9), typeof(CppForm15));
			double EI = Module1.EI, b = Module1.b1, c = Module1.b2;
			Assert.Equal((0.014 * 10 / 0.6096 + 0.72) * Module1.Ap * 2.0e8 / 10, Module1.Kv, 3);
			Assert.Equal(4 * EI * b * b * b, Module1.k1, 3);
			Assert.Equal(2 * EI * b * b, Module1.k2, 3);
			Assert.Equal(Module1.k2, Module1.k3);
			Assert.Equal(2 * EI * b, Module1.k4, 3);
			Assert.Equal(4 * EI * c * c * c, Module1.k11, 3);
			Assert.Equal(2 * EI * c, Module1.k14, 3);
			Module1.H2 = 1.0;
			Ui.Run(typeof(CppForm15));
			// After H2 is set to 1, the expected springs use l = 1 + b and l³ + 2 in their
			// denominators.
			double l = 1 + b, l3 = l * l * l;
			Assert.Equal(12 * EI * b * b * b / (l3 + 2), Module1.k1, 3);
			Assert.Equal(6 * EI * b * b * l / (l3 + 2), Module1.k2, 3);
			Assert.Equal(4 * EI * b * (l3 + 0.5) / (l * (l3 + 2)), Module1.k4, 3);
		});
	}

	[Fact]
	public void DisplacementMethodBalancesTheLoads()
	{
		Ui.On(delegate
		{
			Ui.Inputs();
			// k31 equal to k1 shows this page uses the normal-case springs. The 100 of horizontal
			// load splits evenly over the four piles, so PH3 is 25.
			Ui.Run(typeof(CppForm8), typeof(CppForm9), typeof(CppForm15), typeof(CppForm16), typeof(CppForm22));
			Assert.Equal(100.0, Module1.Pph3);
			Assert.Equal(Module1.k1, Module1.k31);
			Balanced();
			Assert.Equal(100.0 / 4, Module1.PH3, 6);
		});
	}

	[Fact]
	public void OneColumnIsHeldByK4Alone()
	{
		Ui.On(delegate
		{
			Ui.Inputs();
			// With a single column, rotation is resisted by k4 alone, and the head moment comes
			// out at 50.
			Module1.XN = 1;
			Ui.Run(typeof(CppForm8), typeof(CppForm9), typeof(CppForm15), typeof(CppForm16));
			Balanced();
			Assert.Equal(50.0, Module1.Mt3, 6);
		});
	}

	[Fact]
	public void SeismicPageTakesItsOwnLoadsAndSprings()
	{
		Ui.On(delegate
		{
			Ui.Inputs();
			// This page takes 300, 2000 and 400 as its loads, along with the k11 and k14 springs
			// computed for b2.
			Ui.Run(typeof(CppForm8), typeof(CppForm9), typeof(CppForm15), typeof(CppForm16), typeof(CppForm18), typeof(CppForm23));
			Assert.Equal(300.0, Module1.Pph3);
			Assert.Equal(2000.0, Module1.Ppn3);
			Assert.Equal(400.0, Module1.Mm3);
			Assert.Equal(Module1.k11, Module1.k31);
			Assert.Equal(Module1.k14, Module1.k34);
			Balanced();
		});
	}

	[Fact]
	public void MomentCurveStartsAtTheHeadMomentWithTheHeadForceAsSlope()
	{
		Ui.On(delegate
		{
			Ui.Inputs();
			// With H2 = 0.5, z = −0.5 is the top of the projection, where Mz must equal Mt3. The
			// slope at z = 0 is taken from above with step 1e-6 and from below with step 0.1. The
			// finer tolerance below suggests the curve is straight over the projection.
			Module1.H2 = 0.5;
			Ui.Run(typeof(CppForm8), typeof(CppForm9), typeof(CppForm15), typeof(CppForm16), typeof(CppDraw));
			double b = Module1.b1;
			Assert.Equal(Module1.Mt3, Module1.Mz(-0.5, b), 9);
			Assert.Equal(Module1.PH3, (Module1.Mz(1e-6, b) - Module1.Mz(0, b)) / 1e-6, 3);
			Assert.Equal(Module1.PH3, (Module1.Mz(0, b) - Module1.Mz(-0.1, b)) / 0.1, 6);
		});
	}

	[Fact]
	public void FixedHeadMomentPeaksAtPiOverTwoBetaWithEToTheMinusHalfPiOfTheHeadMoment()
	{
		Ui.On(delegate
		{
			Ui.Inputs();
			// Mt3 = −PH3/(2β) is the fixed-head moment. The peak sits at z = π/(2β) with value
			// e^(−π/2) ≈ 0.208 times PH3/(2β), checked to one decimal place.
			Module1.PH3 = 100; Module1.H2 = 0;
			double b = 0.4;
			Module1.Mt3 = -100 / (2 * b);
			Module1.b2 = b;
			Ui.Run(typeof(CppDraw1));
			double z = Math.PI / (2 * b);
			Assert.Equal(0.208 * 100 / (2 * b), Module1.Mz(z, b), 1);
			Assert.True(Module1.Mz(z, b) > Module1.Mz(z - 0.05, b) && Module1.Mz(z, b) > Module1.Mz(z + 0.05, b));
		});
	}

	[Fact]
	public void ChecksAgainstRaAndOneAndAHalfSigmaA()
	{
		Ui.On(delegate
		{
			Ui.Inputs();
			// Vertical loads of 6800 with no horizontal force or moment give NG in the normal
			// check and OK in the seismic one. Raising V2 to 9000 turns the seismic check to NG.
			// CppForm18 is rerun before each CppForm19 so the new V2 is used.
			Module1.V1 = Module1.V2 = 6800; Module1.Ho1 = Module1.Ho2 = 0; Module1.M1 = Module1.M2 = 0;
			Ui.Run(typeof(CppForm8), typeof(CppForm9), typeof(CppForm10), typeof(CppForm15), typeof(CppForm16));
			CppForm17 f = Ui.Show(new CppForm17());
			Assert.Equal("NG", CppForm17.Sakuzu(f, "常　時", Module1.b1, Module1.Ra1, Module1.sa, f.Font, f.Font));
			f.Close();
			Ui.Run(typeof(CppForm18));
			CppForm19 g = Ui.Show(new CppForm19());
			g.Close();
			Assert.Equal("OK", Ui.Get<string>(g, "ss"));
			Module1.V2 = 9000;
			Ui.Run(typeof(CppForm18));
			g = Ui.Show(new CppForm19());
			g.Close();
			Assert.Equal("NG", Ui.Get<string>(g, "ss"));
		});
	}
}
