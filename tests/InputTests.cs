/*
 * Drives the input windows through the Ui helpers and checks the values each choice leaves in
 * Module1's shared static fields. Each test runs inside Ui.On, first sets the Module1 fields it
 * checks to known values, shows a form, and picks items by control name and list index. It then
 * closes the form. Some fields are asserted before Close and others only after it. Since every
 * test reads and writes the same static state, each one resets what it depends on rather than
 * relying on test order.
 */
using CppForm;
using Xunit;

public class InputTests
{
	[Fact]
	public void PileTypeAndLengthWithTheTrialHeld()
	{
		Ui.On(delegate
		{
			// KUI starts at 0, so the first assert shows that rb2 leaves it at 0 and the second
			// shows that rb1 sets it to 1.
			Module1.KUI = 0;
			CppForm1 f = Ui.Show(new CppForm1());
			Ui.Click(f, "rb2");
			Assert.Equal(0, Module1.KUI);
			Ui.Click(f, "rb1");
			Assert.Equal(1, Module1.KUI);
			Ui.Choose(f, "combo2", 10);
			Ui.Choose(f, "combo3", 5);
			f.Close();
			Assert.Equal(10.0, Module1.H1);
			Assert.Equal(0.5, Module1.H2);
		});
	}

	[Fact]
	public void DiameterFromTheSteelList()
	{
		Ui.On(delegate
		{
			Module1.KUI = 1; Module1.Kei = 0; Module1.SKK = 0;
			CppForm3 f = Ui.Show(new CppForm3());
			Ui.Choose(f, "combo1", 8);
			Ui.Choose(f, "combo5", 1);
			f.Close();
			Assert.Equal(609.6, Module1.Kei);
			Assert.Equal(8, Module1.W6);
			Assert.Equal(1, Module1.SKK);
		});
	}

	[Fact]
	public void NValueEmbedmentAndThicknessByDiameter()
	{
		Ui.On(delegate
		{
			Module1.KUI = 1; Module1.W6 = 8; Module1.N1 = 5; Module1.H3 = 0; Module1.t5 = 0; Module1.Z6 = 0;
			CppForm5 f = Ui.Show(new CppForm5());
			Ui.Choose(f, "combo1", 0);
			// N1 was set to 5 above, so this shows that index 0 of combo1 writes 0 rather than
			// leaving the old value.
			Assert.Equal(0.0, Module1.N1);
			Ui.Choose(f, "combo1", 21);
			Ui.Choose(f, "combo2", 30);
			Ui.Choose(f, "combo6", 2);
			f.Close();
			Assert.Equal(20.0, Module1.N1);
			Assert.Equal(3.0, Module1.H3);
			Assert.Equal(12.0, Module1.t5);
		});
	}

	[Fact]
	public void ChosenEoAndAlphaWhenEo2800NIsNotAdopted()
	{
		Ui.On(delegate
		{
			// Z6 = 1 takes the branch where the chosen E0 and alpha are kept instead of the 2800N
			// rule.
			Module1.KUI = 1; Module1.W6 = 8; Module1.Z6 = 1; Module1.E0 = 0; Module1.alpha = 0;
			CppForm5 f = Ui.Show(new CppForm5());
			Ui.Choose(f, "combo4", 28);
			Ui.Choose(f, "combo5", 2);
			f.Close();
			// Z6 is put back to 0 because later tests share Module1 and start from Z6 = 0.
			Module1.Z6 = 0;
			Assert.Equal(2800.0, Module1.E0);
			Assert.Equal(4.0, Module1.alpha);
		});
	}

	[Fact]
	public void LoadsFromEightDigitsForEachCase()
	{
		Ui.On(delegate
		{
			int[] digits = { 0, 0, 0, 1, 2, 3, 4, 5 };
			// The same eight digits are entered once with HAN1 = 0 and once with HAN1 = 1. The
			// asserts show HAN1 routes them into V1, Ho1 and M1 or into V2, Ho2 and M2. Digits
			// 0,0,0,1,2,3,4,5 in combo1 to combo8 give 12345.
			for (int han = 0; han <= 1; han++)
			{
				Module1.HAN1 = han;
				CppForm4 f = Ui.Show(new CppForm4());
				for (int i = 0; i < 8; i++) Ui.Choose(f, "combo" + (i + 1), digits[i]);
				Ui.Choose(f, "combo16", 7);
				Ui.Choose(f, "combo18", 9);
				f.Close();
			}
			Assert.Equal(12345.0, Module1.V1);
			Assert.Equal(7.0, Module1.Ho1);
			Assert.Equal(9000000.0, Module1.M1);
			Assert.Equal(12345.0, Module1.V2);
			Assert.Equal(7.0, Module1.Ho2);
			Assert.Equal(9000000.0, Module1.M2);
		});
	}

	[Fact]
	public void ColumnsOfTheLayout()
	{
		Ui.On(delegate
		{
			Module1.W2 = 0; Module1.XN = 0;
			CppForm11 f = Ui.Show(new CppForm11());
			Ui.Choose(f, "combo2", 4);
			f.Close();
			Assert.Equal(4, Module1.XN);
		});
	}

	[Fact]
	public void CorrectionChoosesTheNextPassOrTheEnd()
	{
		Ui.On(delegate
		{
			// Starting from HAN1 = 1, index 1 keeps Mo and HAN1 at 1, while index 0 sets both to 0
			// and h7 to 1.
			Module1.HAN1 = 1; Module1.h7 = 0;
			CppForm20 f = Ui.Show(new CppForm20());
			Ui.Choose(f, "combo1", 1);
			Assert.Equal(1, Module1.Mo);
			Assert.Equal(1, Module1.HAN1);
			Ui.Choose(f, "combo1", 0);
			f.Close();
			Assert.Equal(0, Module1.Mo);
			Assert.Equal(0, Module1.HAN1);
			Assert.Equal(1, Module1.h7);
		});
	}
}
