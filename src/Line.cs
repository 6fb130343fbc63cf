/*
 * Holds four public points; the empty constructor leaves each one at (0, 0).
 */
using System.Drawing;

class Line
{
  public Point p1;
  public Point p2;
  public Point p3;
  public Point p4;
  public Line()
  {
  }
}
