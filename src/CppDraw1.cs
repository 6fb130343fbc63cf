/*
 * Opens a wider 1200 by 1000 window for the 地震時 case of the same diagram. Each Paint event calls
 * CppDraw.Sakuzu with Module1.b2 and this form's fonts, and the File menu prints through
 * Module1.Insatsu or closes the window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Microsoft.VisualC;

partial class CppDraw1 : Form
{
   public Point p1;
   public Point p2;
   public Point p3;

   private ArrayList list;
   private Font   font1;
   private Font   font2;
   private Font   font3;
   private MainMenu   mnu;
   private MenuItem fileMenu;
   private MenuItem printItem;
   private MenuItem exitItem;

public CppDraw1()
{
   Setup_Menu();
   this.Text = "構造計算　－2-1　";
   Size Form_Size = new Size(1200,1000);
   this.Size = Form_Size;
   list = new ArrayList();
   Paint += new PaintEventHandler(this.Form_Paint);
   font1 = new Font("MS 明朝",3,FontStyle.Regular, GraphicsUnit.Millimeter);
   font2 = new Font("MS 明朝",5,FontStyle.Regular, GraphicsUnit.Millimeter);
   font3 = new Font("MS 明朝",4,FontStyle.Regular, GraphicsUnit.Millimeter);
}

private void Form_Paint(Object pSender, PaintEventArgs pe)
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
   // CppDraw.Sakuzu uses fixed coordinates, so the wider window leaves empty space on the right.
   // Only font1 and font2 are passed to it.
   CppDraw.Sakuzu(this, "地 震 時", Module1.b2, font1, font2);
}
}
