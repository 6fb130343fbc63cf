using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm17: Form
{
	public Point p1, p2, p3, p4;
	ArrayList list;
	Font font1, font2, font3;
	MainMenu menuBar;
	MainMenu menu;
	private MenuItem fileMenu;
	private MenuItem printItem;
	private MenuItem exitItem;
	private MenuItem item1;
	
	/// <summary>
	/// Redraws the whole page from Sakuzu on each Paint event, so drawing must not depend on
	/// one-time state.
	/// </summary>
	private void Form_Paint(System.Object pSender, System.Windows.Forms.PaintEventArgs pe)
	{
		Sakuzu();
	}
}
