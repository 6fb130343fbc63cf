using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the real forms as a user would: shows them, lets them paint, chooses in their combos and
/// answers each message box with OK.
/// </summary>
static class Ui
{
	static System.Windows.Forms.Timer ok;
	static Form host;

	/// <summary>
	/// Runs a test's body on the one thread that owns every window, as the program has only one.
	/// </summary>
	public static void On(MethodInvoker body)
	{
		if (host == null)
		{
			ManualResetEvent ready = new ManualResetEvent(false);
			Thread t = new Thread(delegate ()
			{
				host = new Form();
				IntPtr handle = host.Handle;
				ready.Set();
				Application.Run();
			});
			t.IsBackground = true;
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			ready.WaitOne();
		}
		Exception e = null;
		host.Invoke((MethodInvoker)delegate
		{
			try { body(); }
			catch (Exception x) { e = x; }
		});
		if (e != null) ExceptionDispatchInfo.Capture(e).Throw();
	}

	public static T Get<T>(object o, string name)
	{
		return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
	}

	/// <summary>
	/// Starts the timer that closes every message box, the user's 「OK」.
	/// </summary>
	public static void Ok()
	{
		if (ok != null) return;
		ok = new System.Windows.Forms.Timer();
		ok.Interval = 50;
		ok.Tick += delegate
		{
			foreach (Form f in Application.OpenForms)
			{
				if (f.GetType().Name.Contains("MessageBox")) { f.Close(); return; }
			}
		};
		ok.Start();
	}

	public static void Choose(object form, string combo, int i)
	{
		Ok();
		Get<ComboBox>(form, combo).SelectedIndex = i;
	}

	public static void Click(object form, string rb)
	{
		Get<RadioButton>(form, rb).PerformClick();
	}

	/// <summary>
	/// Shows the form and lets it paint, as ShowDialog would, and returns it still open.
	/// </summary>
	public static T Show<T>(T f) where T : Form
	{
		f.Show();
		f.Refresh();
		Application.DoEvents();
		return f;
	}

	/// <summary>
	/// Makes, shows and closes each page in turn, as the start does after the input screens.
	/// </summary>
	public static void Run(params Type[] pages)
	{
		foreach (Type t in pages)
		{
			Form f = Show((Form)Activator.CreateInstance(t));
			f.Close();
		}
	}

	/// <summary>
	/// What the input screens leave in Module1 after a user chose: 打込み鋼管杭, H1 10 m, H2 0 m,
	/// φ609.6 × 12 SKK400, Eo = 2800N, N 50, H3 3.0 m, the loads and 4 columns.
	/// </summary>
	public static void Inputs()
	{
		Module1.KUI = 1; Module1.H1 = 10; Module1.H2 = 0;
		Module1.Kei = 609.6; Module1.W6 = 8; Module1.t5 = 12; Module1.SKK = 0; Module1.W1 = 0;
		Module1.Z6 = 0; Module1.E0 = 1.0; Module1.alpha = 1.0; Module1.N1 = 50; Module1.H3 = 3.0;
		Module1.V1 = 2000; Module1.Ho1 = 100; Module1.M1 = 50;
		Module1.V2 = 2000; Module1.Ho2 = 300; Module1.M2 = 400;
		Module1.XN = 4; Module1.W2 = 0; Module1.YN = 0; Module1.Mo = 0; Module1.n5 = 1;
	}
}
