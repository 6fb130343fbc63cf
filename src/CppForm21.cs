using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm21: Form
{
	public Point p1, p2;
	ArrayList list;
	Font font1, font2, font3;
	MainMenu mnu;
	private MenuItem fileMenu;
	private MenuItem printItem;
	private MenuItem exitItem;
	
	/// <summary>
	/// This page is 1000 pixels tall, taller than the 900 of pages 16 and 18, and uses a single
	/// menu field.
	/// </summary>
	public CppForm21() 
	{
		Setup_Menu();
		this.Text = "構造計算　－21　";
		Size size = new Size((int)(800), (int)(1000));
		base.Size = size;
		list = new ArrayList();
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
		// Font sizes are in millimetres rather than points, so text keeps its physical size on
		// screen and on paper.
		font1 = new Font("MS 明朝", 3.5f, FontStyle.Regular, GraphicsUnit.Millimeter);
		font2 = new Font("MS 明朝", 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
		font3 = new Font("MS 明朝", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
	}
	
	/// <summary>
	/// Each repaint calls Sakuzu again.
	/// </summary>
	private void Form_Paint(System.Object pSender, System.Windows.Forms.PaintEventArgs pe)
	{
		Sakuzu();
	}
}
