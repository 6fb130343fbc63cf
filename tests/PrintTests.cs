/*
 * Prints a form from its printItem menu and waits for a new PDF in the PDF folder of the user's
 * profile, comparing file lists taken before and after printing. Pdfs returns an empty list when
 * the folder is absent.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class PrintTests
{
	static string[] Pdfs()
	{
		string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
		return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0];
	}

	/// <summary>
	/// 印刷 sends the page to the default printer, the CUPS-PDF stand-in, which writes a new PDF.
	/// </summary>
	static void PrintsPdf(Form f)
	{
		string[] before = Pdfs();
		Ui.Get<MenuItem>(f, "printItem").PerformClick();
		// Polls every 100 ms for up to 300 tries, about 30 seconds, and stops early once a new
		// file appears.
		for (int i = 0; i < 300 && Pdfs().Except(before).Count() == 0; i++) Thread.Sleep(100);
		f.Close();
		Assert.NotEmpty(Pdfs().Except(before));
	}

	[Fact]
	public void IntroPrintsThroughItsPrintAPage()
	{
		Ui.On(delegate
		{
			PrintsPdf(Ui.Show(new CppForm2()));
		});
	}

	[Fact]
	public void PagePrintsTheWindowAsItStandsOnTheScreen()
	{
		Ui.On(delegate
		{
			Ui.Inputs();
			PrintsPdf(Ui.Show(new CppForm21()));
		});
	}
}
