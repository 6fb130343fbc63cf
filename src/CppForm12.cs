/*
 * A form type that declares only fields and no methods: points, eight combo boxes, two main menus,
 * menu items, a list, fonts and a context menu.
 */
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

internal class CppForm12: Form
{
	public Point p1, p2;
	ComboBox combo1, combo2, combo3, combo4, combo5, combo6, combo7, combo8;
	MainMenu menuBar;
	ArrayList list;
	MenuItem item1, item2;
	Font font1, font2;
	ContextMenu popupMenu;
	MainMenu menu;
	private MenuItem fileMenu;
	private MenuItem printItem;
}
