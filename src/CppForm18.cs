/*
 * Shows the 地震時 displacement-method page. The constructor fills the shared slots with the seismic
 * values, and each repaint draws the page through CppForm16.Sakuzu with the 地 震 時 label.
 */
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm18: Form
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
	
	public CppForm18() 
	{
		Setup_Menu();
		this.Text = "構造計算　－18";
		Size size = new Size(800, 900);
		base.Size = size;
		list = new ArrayList();
		// Paint is hooked only when Module1.h8 is 0; for any other value, the window opens without
		// this page being drawn.
		if (Module1.h8 == 0)
		{
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
		}
		font1 = new Font("MS 明朝", 10f);
		font2 = new Font("MS 明朝", 12f);
		font3 = new Font("MS 明朝", 9f);
		// Fills Pph3, Ppn3, Mm3 and k31..k34 from the 地震時 loads and spring constants, replacing
		// whatever an earlier page left there.
		Module1.Pph3 = Module1.Ho2;
		Module1.Ppn3 = Module1.V2;
		Module1.Mm3 = Module1.M2;
		Module1.k31 = Module1.k11;
		Module1.k32 = Module1.k12;
		Module1.k33 = Module1.k13;
		Module1.k34 = Module1.k14;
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
		// The slots are shared, so whichever of the two constructors ran last decides the values
		// that a repaint of either page shows.
		CppForm16.Sakuzu(this, "地 震 時", font1, font2);
	}
}
