/*
 * Asks whether the design input should be corrected. A drop-down with two choices sets Module1.Mo,
 * and choosing to correct also sets HAN1, HAN2, count and h7. Paint draws only the heading and two
 * notes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal class CppForm20: Form
{
	public Point p1, p2;
	ComboBox combo1;
	MainMenu menuBar;
	ArrayList list;
	MenuItem item1, item2;
	Font font1, font2;
	ContextMenu popupMenu;
	MainMenu menu;
	private MenuItem fileMenu;
	private MenuItem item_p5;

	public CppForm20()
	{
		this.Text = "構造計算　－20　";
		Setup_Combo();
		Size size = new Size(600, 500);
		base.Size = size;
		list = new ArrayList();
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
		// Font sizes are given in millimeters rather than points.
		font1 = new Font("MS 明朝", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
		font2 = new Font("MS 明朝", 4f, FontStyle.Regular, GraphicsUnit.Millimeter);
	}
	
	private void Form_Paint(System.Object pSender, System.Windows.Forms.PaintEventArgs pe)
	{
		Graphics g = pe.Graphics;
		p2.X = 100;
		p2.Y = 20;
		g.DrawString("設計条件入力データーの訂正", font2, Brushes.Black, p2);
		p2.X = 100;
		p2.Y = 400;
		g.DrawString("❋データーの訂正をしないを選択すると終了します。", font1, Brushes.Black, p2);
		p2.X = 100;
		p2.Y = 420;
		g.DrawString("❋データーの訂正をするを選択すると入力場面に戻ります。", font1, Brushes.Black, p2);
	}
	
	private void Setup_Combo()
	{
		// Mo is reset to 0 to match the first item, which is preselected below.
		Module1.Mo = 0;
		combo1 = new ComboBox();
		combo1.DropDownStyle = ComboBoxStyle.DropDownList;
		Size s = new Size(150, 10);
		combo1.Size = s;
		Point p = new Point(100, 70);
		combo1.Location = p;
		combo1.Items.Add("データーの訂正をする。");
		combo1.Items.Add("データーの訂正をしない。");
		combo1.SelectedIndex = 0;
		this.Controls.Add(combo1);
		// The handler is attached after SelectedIndex is set, so the preselection shows no message
		// and sets no flags.
		combo1.SelectedIndexChanged += new System.EventHandler(this.Combo_SelChanged);
	}
	
	private void Combo_SelChanged(System.Object pSender, System.EventArgs pArgs)
	{
		if (pSender == combo1)
		{
			MessageBox.Show(combo1.SelectedIndex == 0 ? "データー訂正する。" : "データー訂正しない。");
			// Mo takes the index directly: 0 to correct, 1 not to.
			Module1.Mo = combo1.SelectedIndex;
			// Only the choice to correct sets these flags; choosing not to correct leaves them as
			// they were.
			if (Module1.Mo == 0)
			{
				Module1.HAN1 = 0;
				Module1.HAN2 = 1;
				Module1.count = 1;
				Module1.h7 = 1;
			}
		}
	}
}
