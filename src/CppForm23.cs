/*
 * Shows the 地震時 pile-head reactions by handing this form and the 地 震 時 label to CppForm22.Sakuzu.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm23: Form
{
	public Point p1, p2;
	ArrayList list;
	Font font1, font2;
	MainMenu mnu;
	private MenuItem fileMenu;
	private MenuItem printItem;
	private MenuItem exitItem;
	
	public CppForm23() 
	{
		Setup_Menu();
		this.Text = "構造計算　－23　";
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
		// The table reads whatever Kv, dy3, al3, PH3, Mt3, Ppn3 and Pph3 hold at paint time, so
		// the seismic values must already be in those shared slots.
		CppForm22.Sakuzu(this, "地 震 時", font1, font2);
	}
}
