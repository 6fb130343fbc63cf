using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm22: Form
{
	public Point p1, p2;
	ArrayList list;
	Font font1, font2;
	MainMenu mnu;
	private MenuItem fileMenu;
	private MenuItem printItem;
	private MenuItem exitItem;
	
	public CppForm22() 
	{
		Setup_Menu();
		this.Text = "構造計算　－22　";
		Size size = new Size((int)(800), (int)(1000));
		base.Size = size;
		list = new ArrayList();
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
		// Sizes are in millimetres, with 3 mm for body text and 4 mm for headings.
		font1 = new Font("MS UI 明朝", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
		font2 = new Font("MS UI 明朝", 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
	}
	
	private void Form_Paint(System.Object pSender, System.Windows.Forms.PaintEventArgs pe)
	{
		Sakuzu();
	}
}
