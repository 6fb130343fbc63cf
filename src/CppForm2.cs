/*
 * Shows an instruction page: a title block followed by fourteen numbered notes about the pile
 * calculation and the list of pile types. The page is drawn onto the window through CreateGraphics
 * on every Paint event. Each click of File > Print builds a new PrintDocument, and PrintAPage lays
 * the same text out again on one page with shifted coordinates. Both paths set the shared field p2
 * and copy it into a PointF before each DrawString, so p2 only keeps the last position used.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Collections;
using Microsoft.VisualC;

partial class CppForm2 : Form
{
   public  Point p1;
   public  Point p2;
   private ArrayList list;
   private Font   font1;
   private Font   font2;
   private Font   font3;
   private MainMenu menuBar;
   private MainMenu menu;
   private MenuItem fileMenu;
   private MenuItem printItem;
   private MenuItem exitItem;
   private MenuItem item1;

public CppForm2()
{
   Setup_Menu();
   this.Text = "構造計算　－1　";
   Size Form_Size = new Size(800,750);
   this.Size = Form_Size;
   list = new ArrayList();
   Paint += new PaintEventHandler(this.Form_Paint);
   // These sizes are in points, unlike the millimetre fonts of the diagram windows; font2 is the
   // title size and font3 is for the heading line below it.
   font1 = new Font("MS 明朝", 10f);
   font2 = new Font("MS 明朝", 16f);
   font3 = new Font("MS 明朝", 12f);
}

private void Sakuzu()
{
   // This Graphics is not the one the Paint event supplies, so it is disposed at the end of the
   // method.
   Graphics g = CreateGraphics();

   p2.X=160;  p2.Y=0;
   PointF AA = p2;
   g.DrawString("  ☆　基礎杭の変位法による安定計算　☆"    , font2, Brushes.Black,AA);

   p2.X=270;  p2.Y=30;
   PointF BB = p2;
   g.DrawString(" (単位は国際度量衡の ＳＩ[Ｎ]とする)"    , font1, Brushes.Black,BB); 

   p2.X=320;  p2.Y=50;
   PointF CC = p2;
   g.DrawString("Ver 7-3(02-2009)"     , font1, Brushes.Black,CC);

   p2.X=270;  p2.Y=80;
   PointF DD = p2;
   g.DrawString("[ＸＹ　設計工房]"  , font3, Brushes.Black,DD);

   p2.X=50;  p2.Y=110;
   PointF EE = p2;
   g.DrawString("１．本設計計算ソフトには上部構造物の設計計算は含まれていません。"   , font1, Brushes.Black,EE);
   p2.X=50;  p2.Y=130;
   PointF FF = p2;
   // A note that wraps with \n takes two lines, so the next note starts 35 px lower instead of 20.
   // Note 8, which has three lines, is followed by a 50 px step.
   g.DrawString("２．従って設計外力(鉛直荷重・水平荷重・モーメント)は上部構造物の設計計算において求められた\n　データーを使用してください。"   , font1, Brushes.Black,FF);
   p2.X=50;  p2.Y=165;
   PointF GG = p2;
   g.DrawString("３．地盤条件の選択入力には、地質調査法にもとずく標準貫入試験(ボーリング調査の柱状図)等を使用\n　して入力してください。"   , font1, Brushes.Black,GG);
   p2.X=50;  p2.Y=200;
   PointF HH = p2;
   g.DrawString("４．本設計計算ソフトで設計計算出来る杭打工種は次の５種類です。"   , font1, Brushes.Black,HH);
   p2.X=80;  p2.Y=220;
   PointF II = p2;
   g.DrawString("(1) 打込み鋼管杭"         , font1, Brushes.Black,II);
   // p2 is not moved here, so this red text starts at the same point as item (1); its leading
   // spaces push it to the right on the same line.
   PointF IJ = p2;
   g.DrawString("                               《 体　験　版 》で計算出来るのは「打込み鋼管杭」です。 ", font1, Brushes.Red,IJ);
   p2.X=80;  p2.Y=240;
   PointF JJ = p2;
   g.DrawString("(2) 打込みＰＨＣ杭(Ａ種・Ｂ種・Ｃ種)", font1, Brushes.Black,JJ);
   p2.X=80;  p2.Y=260;
   PointF KK = p2;
   g.DrawString("(3) 場所打杭"              , font1, Brushes.Black,KK);
   p2.X=80;  p2.Y=280;
   PointF LL = p2;
   g.DrawString("(4) 中堀鋼管杭"            , font1, Brushes.Black,LL);
   p2.X=80;  p2.Y=300;
   PointF MM = p2;
   g.DrawString("(5) 中堀ＰＨＣ杭(Ａ種・Ｂ種・Ｃ種)"    , font1, Brushes.Black,MM);

   p2.X=50;  p2.Y=320;
   PointF NN = p2;
   g.DrawString("５．本設計計算の理論及び公式等は、社団法人日本道路協会「道路橋示方書・解説 IV下部構造編」に\n　よるものです。", font1, Brushes.Black,NN);
   p2.X=50;  p2.Y=355;
   PointF OO = p2;
   g.DrawString("６．鋼管仕様はJIS A 5525,SKK400又はSKK490,　PHC杭はJIS A 5337。", font1, Brushes.Black,OO);
   p2.X=50;  p2.Y=375;
   PointF PP = p2;
   g.DrawString("７．部材の寸法・断面力等は新日本製鉄・関連会社「建設用資材ハンドブック」、コンクリートパイル建設\n　技術協会「既設コンクリート杭」の資料によりました。", font1, Brushes.Black,PP);
   p2.X=50;  p2.Y=410;
   PointF QQ = p2;
   g.DrawString("８．参考文献として社団法人日本道路協会「杭基礎設計便覧」山海堂「よくわかる杭基礎の設計」同\n　「杭・ケーソン鋼管矢板及び地中連続壁基礎の設計計算例」及び土質工学会「土質調査法」等を参考と\n　させて頂きました。", font1, Brushes.Black,QQ);

   p2.X=50;  p2.Y=460;
   PointF RR = p2;
   g.DrawString("９．必要なデーターは画面のコンボボックス又はラジオボタンより選択入力してください。コンボボックスより選択すると\n  メッセイジボックスが表示されますので[OKボタン]をクリックして下さい。クリックしてからでも選択変更出来ます。", font1, Brushes.Black,RR);
   p2.X=50;  p2.Y=495;
   PointF SS = p2;
   g.DrawString("10．逐次データーの入力をすると、自動的に必要な断面緒元等を取り込み計算されていきます。", font1, Brushes.Black,SS);
   p2.X=50;  p2.Y=515;
   PointF TT = p2;
   g.DrawString("11．計算結果、モーメント図の表示、印刷をして下さい。", font1, Brushes.Black,TT);
   p2.X=50;  p2.Y=535;
   PointF UU = p2;
   g.DrawString("12．許容値との照査、杭本体の許容値の照査。", font1, Brushes.Black,UU);
   p2.X=50;  p2.Y=555;
   PointF VV = p2;
   g.DrawString("13．場所打ち杭の場合は杭本体が２次製品で無いので杭本体の照査は出来ません。別途配筋計算をして下さい。", font1, Brushes.Black,VV);
   p2.X=50;  p2.Y=575;
   PointF WW = p2;
   g.DrawString("14．最終に「データーの訂正をする」を選択すると再初の選択入力場面に戻りますので、画面に従って必要で\n　あればデーターを再選択入力してください。99回まで繰り返すことが出来ます。", font1, Brushes.Black,WW);

   p2.X=50;  p2.Y=615;
   PointF XX = p2;
   // These two closing hints have no counterpart in PrintAPage, so the printout ends after note
   // 14.
   g.DrawString("❋印刷する場合は左上のファイル(F)・印刷(P)を順にクリックして下さい", font1, Brushes.Black,XX);

   p2.X=50;  p2.Y=635;
   PointF YY = p2;
   g.DrawString("❋右上の☒をクッリクして次に進んで下さい", font1, Brushes.Black,YY);

   g.Dispose();
}
private void Setup_Menu()
{
   menu = new MainMenu();
   fileMenu = menu.MenuItems.Add("ファイル(&F)");
   printItem = fileMenu.MenuItems.Add("印刷(&P)", delegate
   {
      // A fresh PrintDocument with default settings is made on each click, and Print() sends it
      // without offering any choice of printer.
      PrintDocument pd = new PrintDocument();
      pd.PrintPage += new PrintPageEventHandler(this.PrintAPage);
      pd.Print();
   });
   exitItem = fileMenu.MenuItems.Add("終了(&X)", delegate { Close(); });
   this.Menu = menu;
}
private void Form_Paint(Object pSender, PaintEventArgs pe)
{
   Sakuzu(); 
}


/// <summary>
/// Draws the same text for printing. Notes start at y = 200 instead of 110 and are indented 20
/// units further, and some notes wrap at different points to fit the page. Coordinates are in the
/// printer Graphics' own units, not screen pixels. HasMorePages is never set, so the output is a
/// single page.
/// </summary>
private void PrintAPage(Object pSender, PrintPageEventArgs pe)
{
   // pe.Graphics belongs to the print job, so it is used without being disposed.
   Graphics g = pe.Graphics;
   Pen p1 = new Pen(Color.Black);

   p2.X=160;  p2.Y=50;
   PointF PrAA = p2;
   g.DrawString("  ☆　基礎杭の変位法による安定計算　☆"    , font2, Brushes.Black,PrAA);

   p2.X=270;  p2.Y=80;
   PointF PrBB = p2;
   g.DrawString(" (単位は国際度量衡の ＳＩ[Ｎ]とする)"    , font1, Brushes.Black,PrBB); 

   p2.X=320;  p2.Y=110;
   PointF PrCC = p2;
   g.DrawString("Ver 7-3(02-2009)"     , font1, Brushes.Black,PrCC);

   p2.X=270;  p2.Y=150;
   PointF PrDD = p2;
   // The printout uses font2 for this line, where the screen version uses font3.
   g.DrawString("[ＸＹ　設計工房]"  , font2, Brushes.Black,PrDD);

   p2.X=70;  p2.Y=200;
   PointF PrEE = p2;
   g.DrawString("１．本設計計算ソフトには上部構造物の設計計算は含まれていません。"   , font1, Brushes.Black,PrEE);
   p2.X=70;  p2.Y=220;
   PointF PrFF = p2;
   g.DrawString("２．従って設計外力(鉛直荷重・水平荷重・モーメント)は上部構造物の設計計算において求められた\n　データーを使用してください。"   , font1, Brushes.Black,PrFF);
   p2.X=70;  p2.Y=255;
   PointF PrGG = p2;
   g.DrawString("３．地盤条件の選択入力には、地質調査法にもとずく標準貫入試験(ボーリング調査の柱状図)等を使用\n　して入力してください。"   , font1, Brushes.Black,PrGG);
   p2.X=70;  p2.Y=290;
   PointF PrHH = p2;
   g.DrawString("４．本設計計算ソフトで計算出来る杭打工種は次の５種類です。"   , font1, Brushes.Black,PrHH);
   p2.X=100;  p2.Y=310;
   PointF PrII = p2;
   g.DrawString("(1) 打込み鋼管杭"         , font1, Brushes.Black,PrII);
   // This text reuses p2 at y = 310 and overlays the right side of item (1), just as on screen.
   PointF PrJJ = p2;
   g.DrawString("                               《 体　験　版 》で計算出来るのは「打込み鋼管杭」です。 ", font1, Brushes.Red,PrJJ);
   p2.X=100;  p2.Y=330;
   PointF PrKK = p2;
   g.DrawString("(2) 打込みＰＨＣ杭(Ａ種・Ｂ種・Ｃ種)", font1, Brushes.Black,PrKK);
   p2.X=100;  p2.Y=350;
   PointF PrLL = p2;
   g.DrawString("(3) 場所打杭"              , font1, Brushes.Black,PrLL);
   p2.X=100;  p2.Y=370;
   PointF PrMM = p2;
   g.DrawString("(4) 中堀鋼管杭"            , font1, Brushes.Black,PrMM);
   p2.X=100;  p2.Y=390;
   PointF PrNN = p2;
   g.DrawString("(5) 中堀ＰＨＣ杭(Ａ種・Ｂ種・Ｃ種)"    , font1, Brushes.Black,PrNN);

   p2.X=70;  p2.Y=410;
   PointF PrOO = p2;
   g.DrawString("５．本設計計算の理論及び公式等は、社団法人日本道路協会「道路橋示方書・解説 IV下部構造編」\n  によるものです。", font1, Brushes.Black,PrOO);
   p2.X=70;  p2.Y=445;
   PointF PrPP = p2;
   g.DrawString("６．鋼管仕様はJIS A 5525,SKK400又はSKK490,　PHC杭はJIS A 5337。", font1, Brushes.Black,PrPP);
   p2.X=70;  p2.Y=465;
   PointF PrQQ = p2;
   g.DrawString("７．部材の寸法・断面力等は新日本製鉄・関連会社「建設用資材ハンドブック」、コンクリートパイル建設\n　技術協会「既設コンクリート杭」の資料によりました。", font1, Brushes.Black,PrQQ);
   p2.X=70;  p2.Y=500;
   PointF PrRR = p2;
   g.DrawString("８．参考文献として社団法人日本道路協会「杭基礎設計便覧」山海堂「よくわかる杭基礎の設計」\n  同「杭・ケーソン鋼管矢板及び地中連続壁基礎の設計計算例」及び土質工学会「土質調査法」等を\n  参考とさせて頂きました。", font1, Brushes.Black,PrRR);

   p2.X=70;  p2.Y=550;
   PointF PrSS = p2;
   g.DrawString("９．必要なデーターは画面のコンボボックス又はラジオボタンより選択入力してください。コンボボックスより選択\n  するとメッセージボックスが表示されますので[OKボタン]をクリックして下さい。をクリックしてからでも選択\n  変更出来ます。", font1, Brushes.Black,PrSS);
   p2.X=70;  p2.Y=600;
   PointF PrTT = p2;
   g.DrawString("10．逐次データーの入力をすると、自動的に必要な断面緒元等を取り込み計算されていきます。", font1, Brushes.Black,PrTT);
   p2.X=70;  p2.Y=620;
   PointF PrUU = p2;
   g.DrawString("11．計算結果、モーメント図の表示、印刷をして下さい。", font1, Brushes.Black,PrUU);
   p2.X=70;  p2.Y=640;
   PointF PrVV = p2;
   g.DrawString("12．許容値との照査、杭本体の許容値の照査。", font1, Brushes.Black,PrVV);
   p2.X=70;  p2.Y=660;
   PointF PrWW = p2;
   g.DrawString("13．場所打ち杭の場合は杭本体が２次製品でないので杭本体の照査は出来ません。別途配筋計算を\n  して下さい。", font1, Brushes.Black,PrWW);
   p2.X=70;  p2.Y=695;
   PointF PrXX = p2;
   g.DrawString("14．最終に「データーの訂正をする」を選択すると再初の選択入力場面に戻りますので、画面に従って\n  必要であればデーターを再選択入力してください。99回まで繰り返すことが出来ます。", font1, Brushes.Black,PrXX);
   p1.Dispose();
}
}
