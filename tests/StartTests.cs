/*
 * Runs Module1.Main by reflection while a WinForms timer answers each modal window as it opens,
 * recording window types in order and comparing them with the expected sequence of two calculation
 * passes.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
	/// <summary>
	/// One pass in program order. CppForm4 appears twice, once for each load case, as HAN1 selects
	/// in the input tests.
	/// </summary>
	static readonly string[] Pass = { "CppForm3", "CppForm5", "CppForm4", "CppForm4", "CppForm11", "CppForm21", "CppForm8",
		"CppForm9", "CppForm10", "CppForm14", "CppForm15", "CppForm16", "CppForm22", "CppForm17", "CppDraw", "CppForm18",
		"CppForm23", "CppForm19", "CppDraw1", "CppForm20" };

	/// <summary>
	/// The user reads each window and closes it with its ☒ after choosing: 設計条件入力 - 1 is first
	/// closed with nothing chosen and must come back.
	/// </summary>
	static void Answer(Form f, List<string> seen)
	{
		string name = f.GetType().Name;
		if (name == "CppForm1" && seen.Contains("CppForm1"))
		{
			Ui.Click(f, "rb1");
			Ui.Choose(f, "combo2", 10);
		}
		if (name == "CppForm3") Ui.Choose(f, "combo1", 8);
		if (name == "CppForm5")
		{
			Ui.Choose(f, "combo1", 51);
			Ui.Choose(f, "combo2", 30);
			Ui.Choose(f, "combo6", 2);
		}
		if (name == "CppForm4")
		{
			Ui.Choose(f, "combo5", 1);
			Ui.Choose(f, "combo14", 2);
			Ui.Choose(f, "combo22", 3);
		}
		if (name == "CppForm11") Ui.Choose(f, "combo2", 4);
		// Index 1 of combo1 is chosen only on the second pass, where n5 is 2. The expected list
		// ends after that pass.
		if (name == "CppForm20" && Module1.n5 == 2) Ui.Choose(f, "combo1", 1);
		seen.Add(name);
		f.Close();
	}

	[Fact]
	public void StartHoldsInputUntilChosenThenRunsEveryPageAndASecondPass()
	{
		Ui.On(delegate
		{
			// Clearing these fields makes the run start with nothing chosen, so the first CppForm1
			// closes empty and must be shown again.
			Module1.KUI = 0; Module1.H1 = 0; Module1.Kei = 0; Module1.N1 = 0; Module1.t5 = 0; Module1.H3 = 0; Module1.Z6 = 0;
			Module1.V1 = 0; Module1.V2 = 0; Module1.Ho2 = 0; Module1.M2 = 0; Module1.XN = 0; Module1.W2 = 0; Module1.Mo = 0;
			List<string> seen = new List<string>();
			bool busy = false;
			Timer t = new Timer();
			t.Interval = 100;
			t.Tick += delegate
			{
				Form f = Application.OpenForms[Application.OpenForms.Count - 1];
				// The newest open form is answered only if it is modal and not a message box. busy
				// stops a later tick from answering while Answer is still working.
				if (busy || !f.Modal || f.GetType().Name.Contains("MessageBox")) return;
				busy = true;
				Answer(f, seen);
				busy = false;
			};
			t.Start();
			Ui.Ok();
			typeof(Module1).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			t.Stop();
			// The expected order is CppForm2, then CppForm1 twice, one pass, CppForm1 again, and a
			// second pass.
			List<string> expected = new List<string> { "CppForm2", "CppForm1", "CppForm1" };
			expected.AddRange(Pass);
			expected.Add("CppForm1");
			expected.AddRange(Pass);
			Assert.Equal(expected, seen);
			Assert.Equal(2, Module1.n5);
			Assert.Equal(1000.0, Module1.V1);
			Assert.Equal(200.0, Module1.Ho2);
			Assert.Equal(300.0, Module1.M2);
		});
	}
}
