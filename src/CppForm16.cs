using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal partial class CppForm16: Form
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
	
	public CppForm16() 
	{
		Setup_Menu();
		this.Text = "構造計算　－16　";
		Size size = new Size((int)(800), (int)(900));
		base.Size = size;
		list = new ArrayList();
		// The paint handler redraws the page on every repaint by calling Sakuzu.
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
		font1 = new Font("MS 明朝", 10f);
		font2 = new Font("MS 明朝", 12f);
		font3 = new Font("MS 明朝", 9f);
		// Copies the first stage's loads and k coefficients into the shared stage-3 slots that
		// this page's drawing reads, so this must run before the first paint.
		Module1.Pph3 = Module1.Ho1;
		Module1.Ppn3 = Module1.V1;
		Module1.Mm3 = Module1.M1;
		Module1.k31 = Module1.k1;
		Module1.k32 = Module1.k2;
		Module1.k33 = Module1.k3;
		Module1.k34 = Module1.k4;
	}
}
