/*
 * Declares only fields and no methods: two points, seven combo boxes, two main menus, five menu
 * items, a list, three fonts and a context menu.
 */
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal class CppForm6: Form
{
	public Point p1, p2;
	ComboBox combo1, combo2, combo3, combo4, combo5, combo6, combo7;
	MainMenu menuBar;
	ArrayList list;
	Font font1, font2, font3;
	MenuItem item_p1, item_p2, item_p3, item_p4, item_p5;
	ContextMenu popupMenu;
	MainMenu menu;
	private MenuItem fileMenu;
	private MenuItem printItem;
}
