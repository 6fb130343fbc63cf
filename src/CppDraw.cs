/*
 * Opens a window that draws a bending-moment diagram labelled 常時 and redraws it on every Paint
 * event. Its File menu either prints through Module1.Insatsu or closes the window. The static
 * Sakuzu does the drawing onto any form it is given: it samples Module1.Mz at 201 evenly spaced
 * depths and scales the curve into a fixed 250 by 600 pixel area. It then labels the head, the
 * ground line and the depth zm that it marks as the underground maximum.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Microsoft.VisualC;

partial class CppDraw : Form
{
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

public CppDraw()
{
   Setup_Menu();
   this.Text = "構造計算　－2　";
   Size Form_Size = new Size(800,1000);
   this.Size = Form_Size;
   list = new ArrayList();
   Paint += new PaintEventHandler(this.Form_Paint);
   // The sizes are in millimetres, so the text keeps its physical size at any screen resolution;
   // font1 is used for labels and font2 for the title.
   font1 = new Font("MS 明朝",3,FontStyle.Regular, GraphicsUnit.Millimeter);
   font2 = new Font("MS 明朝",5,FontStyle.Regular, GraphicsUnit.Millimeter);
}

private void Form_Paint(Object pSender, PaintEventArgs pe)
{
   // pe.Graphics is ignored: Sakuzu draws through its own CreateGraphics and recomputes every
   // value on each repaint.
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
   Sakuzu(this, "常　時", Module1.b1, font1, font2);
}

/// <summary>
/// The pile from its head down to 5/β with the curve of Module1.Mz across it; CppDraw1 draws the
/// 地震時 diagram with it too.
/// </summary>
internal static void Sakuzu(Form f, string s, double b, Font font1, Font font2)
{
   double h = Module1.H2;
   // The plot runs from the head at -h down to 5/b below the ground. For example, h = 2 and b =
   // 0.5 give L = 2 + 10 = 12 m.
   double L = h + 5 / b;
   double M0 = Module1.Mz(0, b);
   // atan2 returns a value in (-π, π]; adding π to a negative result puts it in [0, π], and
   // dividing by b turns it into a depth. For example, PH3 = 10, M0 = 0 and b = 0.5 give atan2(10,
   // 10) = π/4, so zm ≈ 1.57 m.
   double zm = Math.Atan2(Module1.PH3, Module1.PH3 + 2 * b * M0);
   if (zm < 0) zm += Math.PI;
   zm /= b;
   double Mm = Module1.Mz(zm, b);
   PointF[] pt = new PointF[201];
   // Starting at 1e-9 keeps sx finite when every sample is zero.
   double Ma = 1e-9;
   for (int i = 0; i <= 200; i++) Ma = Math.Max(Ma, Math.Abs(Module1.Mz(-h + L * i / 200, b)));
   // The largest magnitude maps to 250 px on either side of the axis at x = 400, and L maps to 600
   // px starting at y = 150. With L = 12, sy = 50 px per metre.
   float sx = (float)(250 / Ma);
   float sy = (float)(600 / L);
   for (int i = 0; i <= 200; i++) pt[i] = new PointF(400 + (float)Module1.Mz(-h + L * i / 200, b) * sx, 150 + (float)(L * i / 200) * sy);
   Graphics g = f.CreateGraphics();
   Pen pen = new Pen(Color.Black, 1);
   Pen pen2 = new Pen(Color.Red, 2);
   Point p2 = new Point(250, 20);
   g.DrawString("曲げモーメント図（" + s + "）", font2, Brushes.Black, p2);
   p2.X = 100;  p2.Y = 70;
   g.DrawString("PH ＝ " + Module1.PH3.ToString("0.00") + " (KN)　 Mt ＝ " + Module1.Mt3.ToString("0.00") + " (KN・m)　 β ＝ " + b.ToString("0.0000") + " (1/m)　 h ＝ " + h.ToString("0.0") + " (m)", font1, Brushes.Black, p2);
   g.DrawRectangle(pen, 394, 150, 12, 600);
   g.DrawLine(pen, 150, 150 + (float)h * sy, 650, 150 + (float)h * sy);
   p2.X = 150;  p2.Y = 130 + (int)(h * sy);
   g.DrawString("地表面", font1, Brushes.Black, p2);
   p2.X = 330;  p2.Y = 755;
   g.DrawString("z ＝ 5/β ＝ " + (5 / b).ToString("0.00") + " (m)", font1, Brushes.Black, p2);
   g.DrawLine(pen, 400, 150, pt[0].X, 150);
   // zm is counted from the ground line, so its marker sits at h + zm below the head.
   g.DrawLine(pen, 400, 150 + (float)(h + zm) * sy, 400 + (float)Mm * sx, 150 + (float)(h + zm) * sy);
   g.DrawLines(pen2, pt);
   p2.X = 560;  p2.Y = 140;
   g.DrawString("杭頭 Mt ＝ " + Module1.Mt3.ToString("0.00") + " (KN・m)", font1, Brushes.Black, p2);
   p2.X = 560;  p2.Y = 140 + (int)(h * sy) + 15;
   g.DrawString("地表面 M ＝ " + M0.ToString("0.00") + " (KN・m)", font1, Brushes.Black, p2);
   p2.X = 560;  p2.Y = 140 + (int)((h + zm) * sy) + 30;
   g.DrawString("地中部最大 M ＝ " + Mm.ToString("0.00") + " (KN・m)\n　　　　　 z ＝ " + zm.ToString("0.00") + " (m)", font1, Brushes.Black, p2);
   g.Dispose();
   pen.Dispose();
   pen2.Dispose();
}
}
