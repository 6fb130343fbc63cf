using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Microsoft.VisualC;

partial class CppDraw : Form
{
   /// <summary>
   /// Scratch positions for drawing.
   /// </summary>
   public Point p1;
   public Point p2;
   public Point p3;

   private ArrayList list;
   private Font   font1;
   private Font   font2;
   private MainMenu   mnu;
   private MenuItem fileMenu;
   private MenuItem printItem;
   private MenuItem exitItem;

/// <summary>
/// Result diagram window, 800 by 1000.
/// </summary>
public CppDraw()
{
   Setup_Menu();
   this.Text = "構造計算　－2　";
   Size Form_Size = new Size(800,1000);
   this.Size = Form_Size;
   list = new ArrayList();
   Paint += new PaintEventHandler(this.Form_Paint);
   // Font sizes are set in millimetres, so text keeps the same physical size whatever the display
   // resolution.
   font1 = new Font("MS 明朝",3,FontStyle.Regular, GraphicsUnit.Millimeter);
   font2 = new Font("MS 明朝",5,FontStyle.Regular, GraphicsUnit.Millimeter);
}

/// <summary>
/// Redraws the whole diagram on every Paint.
/// </summary>
private void Form_Paint(Object pSender, PaintEventArgs pe)
{
   Sakuzu();
}
}
