/*
 * Shows the 地震時 allowable-value check by calling CppForm17.Sakuzu with b2, Ra2 and a raised
 * allowable stress, and keeps the verdict it returns.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm19: Form
{
	public Point p1, p2, p3, p4;
	ArrayList list;
	Font font1, font2, font3;
	/// <summary>
	/// Set to OK or NG on each repaint from the returned verdict.
	/// </summary>
	string ss;
	MainMenu menuBar;
	MainMenu menu;
	private MenuItem fileMenu;
	private MenuItem printItem;
	private MenuItem exitItem;
	private MenuItem item1;
	
	public CppForm19() 
	{
		Setup_Menu();
		this.Text = "構造計算　－19　";
		Size size = new Size(800, 900);
		base.Size = size;
		list = new ArrayList();
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
		font1 = new Font("MS 明朝", 10f);
		font2 = new Font("MS 明朝", 12f);
		font3 = new Font("MS 明朝", 9f);
	}
	
	private void Form_Paint(System.Object pSender, System.Windows.Forms.PaintEventArgs pe)
	{
		Sakuzu();
	}

	private void Setup_Menu()
	{
		menu = new MainMenu();
		fileMenu = menu.MenuItems.Add("ファイル(&F)");
		printItem = fileMenu.MenuItems.Add("印刷(&P)", delegate { Module1.Insatsu(this); });
		exitItem = fileMenu.MenuItems.Add("終了(&X)", delegate { Close(); });
		this.Menu = menu;
	}

	private void Sakuzu()
	{
		// The allowable stress here is 1.5 × sa, so sa = 140 gives 210 for both the compression
		// limit and the tension limit.
		ss = CppForm17.Sakuzu(this, "地 震 時", Module1.b2, Module1.Ra2, 1.5 * Module1.sa, font1, font2);
	}
}
