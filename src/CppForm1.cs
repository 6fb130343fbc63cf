/*
 * Builds a fixed-size input window for pile design conditions: a group of five radio buttons for
 * the method type, two drop-down lists for pile length H1 and protrusion H2, and a multiline text
 * box. The constructor creates the controls and then hooks Paint, which draws headings and hints
 * at fixed pixel positions. Control states are first loaded from static fields on Module1 (KUI,
 * H1, H2, Mo), and user choices are written back to those same fields from the event handlers.
 * Module1.n5 switches the drawn hints between a first-entry text with ◎ marks for required items
 * and a change-only note.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Collections;

public partial class CppForm1 : Form
{
    /// <summary>
    /// p2 is reused by Form_Paint as a moving pen position; each DrawString call sets X and Y just
    /// before drawing.
    /// </summary>
    public Point p1, p2;
    GroupBox gbox1;
    GroupBox gbox2;
    RadioButton rb1;
    RadioButton rb2;
    RadioButton rb3;
    RadioButton rb4;
    RadioButton rb5;
    ComboBox combo2;
    ComboBox combo3;
    TextBox text1;
    TextBox text2;
    MainMenu menuBar;
    ArrayList list;
    MenuItem item1;
    MenuItem item2;
    Font font1;
    Font font2;
    ContextMenu popupMenu;
    MainMenu menu;
    MenuItem fileMenu;


    public CppForm1() 
    {
            // Fixed3D stops the user from resizing the window by dragging, which keeps the
            // absolute control coordinates and drawn text positions aligned.
            Text = "構造計算ー3";
            FormBorderStyle = FormBorderStyle.Fixed3D;
         

         

            // Controls are built in this order, and Setup_Group1 and Setup_Combo read Module1
            // while they run, so Module1 must already hold its values when the form is
            // constructed.
            Setup_Group1();

            Setup_Combo();
       
            Size size = new Size(800, 600);
            Size = size;

 
            Setup_TextBox();


        list = new ArrayList();

        this.Paint += new PaintEventHandler(this.Form_Paint);
        // Font sizes are in millimetres (3 mm and 4 mm), so text height follows the physical unit
        // rather than points.
        font1 = new Font("MS 明朝", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
        font2 = new Font("MS 明朝", 4, FontStyle.Regular, GraphicsUnit.Millimeter);


    }

    /// <summary>
    /// Redraws the static labels on every paint. The H1 label gets a ◎ prefix while Module1.H1 is
    /// 0, which is the value stored when the combo's prompt entry is selected.
    /// </summary>
    void Form_Paint(Object pSender, PaintEventArgs pe)
        {
        Graphics g = pe.Graphics;



        p2.X = 300;
        p2.Y = 20;
        g.DrawString("設計条件入力 - 1", font2, Brushes.Black, p2);

        p2.X = 100;
        p2.Y = 515;
        g.DrawString("❋ 右上の☒をクッリクして次に進んで下さい", font2, Brushes.Black, p2);


        p2.X = 100;
        p2.Y = 480;
        // n5 equal to 1 selects the long first-entry instructions; any other value shows the
        // shorter note about changing values only.
        if (Module1.n5 == 1) g.DrawString("❋ ◎印の箇所は必ず選択してください。選択が無いと次に進めません。コンボボックスより選択すると\n   メセージボックスが表示されますのでその「OK］ボタンをクリックしてください。以降同様", font2, Brushes.Black, p2);
        if (Module1.n5 != 1) g.DrawString("❋ 数値等の変更のみ再選択入力してください(なければそのまま）。", font2, Brushes.Black, p2);


        if (Module1.n5 == 1)
        {
            p2.X = 100;
            p2.Y = 460;
            g.DrawString("✎「体験版」では、[打込み鋼管杭の計算]のみ使用出来ます。", font2, Brushes.Red, p2);
        }
        

        p2.X = 350;
        p2.Y = 50;
        if (Module1.H1 == 0) g.DrawString("◎ 杭長   H1= "+ " (m)", font2, Brushes.Black, p2);
        if (Module1.H1 != 0)g.DrawString(" 杭長   H1= " + " (m)", font2, Brushes.Black, p2);

        p2.X = 500;
        p2.Y = 50;
        g.DrawString(" 杭突出長 H2= (m)",  font2, Brushes.Black, p2);



    }
    ////-----------------------------------------オプションボタン

    void Setup_Group1()
        {
 
            gbox1 = new GroupBox();
            // The 150-pixel-high box fits the five radio buttons placed 25 px apart at y = 15
            // through 115.
            Size size1 = new Size(150, 150);
            gbox1.Size = size1;
            // The ◎ required mark is shown only on first entry (n5 == 1) and only when KUI or h7
            // is still 0.
            if ((Module1.KUI == 0 || Module1.h7==0) && Module1.n5==1) gbox1.Text = "◎ 工法の種類"; else gbox1.Text = " 工法の種類";
            Point location1 = new Point(20, 60);
            gbox1.Location = location1;


            rb1 = new RadioButton();
            rb1.Text = "打込み鋼管杭";
            Point p1_1 = new Point(10,15);
            rb1.Location = p1_1;


            rb2 = new RadioButton();
            rb2.Text = "打ち込みPHC杭";
            Point p1_2 = new Point(10, 40);
            rb2.Location = p1_2;

            rb3 = new RadioButton();
            rb3.Text = "場所打ち杭";
            Point p1_3 = new Point(10,65);
            rb3.Location = p1_3;

            rb4 = new RadioButton();
            rb4.Text = "中堀鋼管杭";
            Point p1_4 = new Point(10, 90);
            rb4.Location = p1_4;

            rb5 = new RadioButton();
            rb5.Text = "中堀PHC杭";
            Point p1_5 = new Point(10, 115);
            rb5.Location = p1_5;


            // KUI values 1 to 5 map to rb1 to rb5 in the same order Radio_Clicked uses; any other
            // value leaves every button unchecked.
            if(Module1.KUI==1 ) rb1.Checked = true;
            if(Module1.KUI==2) rb2.Checked = true;
            if(Module1.KUI==3) rb3.Checked = true;
            if(Module1.KUI==4) rb4.Checked = true;
            if(Module1.KUI==5) rb5.Checked = true;


            gbox1.Controls.Add(rb1);
            gbox1.Controls.Add(rb2);
            gbox1.Controls.Add(rb3);
            gbox1.Controls.Add(rb4);
            gbox1.Controls.Add(rb5);
        
        
        

            this.Controls.Add(gbox1);

            // The click handler is attached to rb1.
            rb1.Click += new EventHandler(this.Radio_Clicked);

         

        // The radio checks above have already read KUI, so the previous choice still appears
        // checked even though the stored value is cleared to 0 here.
        Module1.KUI = 0;

 
    }


    //----------------------------------------------- コンボボックス
    void Setup_Combo()
    {
         // DropDownList prevents typed input, so SelectedIndex is the only value the handler needs
         // to read.
         combo2 = new ComboBox();
        combo2.DropDownStyle = ComboBoxStyle.DropDownList;
        Size size4 = new Size(130, 25);
        combo2.Size = size4;

        Point point4 = new Point(350, 70);
        combo2.Location = point4;

        // Index 0 is the prompt entry, and index i (1 to 50) is H1 = i metres; for example, index
        // 12 shows "H1=12.0".
        combo2.Items.Add("選択して下さい");
        combo2.Items.Add("  H1= 1.0(ｍ)");
        combo2.Items.Add("  H1= 2.0(ｍ)");
        combo2.Items.Add("  H1= 3.0(ｍ)");
        combo2.Items.Add("  H1= 4.0(ｍ)");
        combo2.Items.Add("  H1= 5.0(ｍ)");
        combo2.Items.Add("  H1= 6.0(ｍ)");
        combo2.Items.Add("  H1= 7.0(ｍ)");
        combo2.Items.Add("  H1= 8.0(ｍ)");
        combo2.Items.Add("  H1= 9.0(ｍ)");
        combo2.Items.Add("  H1=10.0(ｍ)");
        combo2.Items.Add("  H1=11.0(ｍ)");
        combo2.Items.Add("  H1=12.0(ｍ)");
        combo2.Items.Add("  H1=13.0(ｍ)");
        combo2.Items.Add("  H1=14.0(ｍ)");
        combo2.Items.Add("  H1=15.0(ｍ)");
        combo2.Items.Add("  H1=16.0(ｍ)");
        combo2.Items.Add("  H1=17.0(ｍ)");
        combo2.Items.Add("  H1=18.0(ｍ)");
        combo2.Items.Add("  H1=19.0(ｍ)");
        combo2.Items.Add("  H1=20.0(ｍ)");
        combo2.Items.Add("  H1=21.0(ｍ)");
        combo2.Items.Add("  H1=22.0(ｍ)");
        combo2.Items.Add("  H1=23.0(ｍ)");
        combo2.Items.Add("  H1=24.0(ｍ)");
        combo2.Items.Add("  H1=25.0(ｍ)");
        combo2.Items.Add("  H1=26.0(ｍ)");
        combo2.Items.Add("  H1=27.0(ｍ)");
        combo2.Items.Add("  H1=28.0(ｍ)");
        combo2.Items.Add("  H1=29.0(ｍ)");
        combo2.Items.Add("  H1=30.0(ｍ)");
        combo2.Items.Add("  H1=31.0(ｍ)");
        combo2.Items.Add("  H1=32.0(ｍ)");
        combo2.Items.Add("  H1=33.0(ｍ)");
        combo2.Items.Add("  H1=34.0(ｍ)");
        combo2.Items.Add("  H1=35.0(ｍ)");
        combo2.Items.Add("  H1=36.0(ｍ)");
        combo2.Items.Add("  H1=37.0(ｍ)");
        combo2.Items.Add("  H1=38.0(ｍ)");
        combo2.Items.Add("  H1=39.0(ｍ)");
        combo2.Items.Add("  H1=40.0(ｍ)");
        combo2.Items.Add("  H1=41.0(ｍ)");
        combo2.Items.Add("  H1=42.0(ｍ)");
        combo2.Items.Add("  H1=43.0(ｍ)");
        combo2.Items.Add("  H1=44.0(ｍ)");
        combo2.Items.Add("  H1=45.0(ｍ)");
        combo2.Items.Add("  H1=46.0(ｍ)");
        combo2.Items.Add("  H1=47.0(ｍ)");
        combo2.Items.Add("  H1=48.0(ｍ)");
        combo2.Items.Add("  H1=49.0(ｍ)");
        combo2.Items.Add("  H1=50.0(ｍ)");

        // When Mo is 0, both combos start at index 0. Otherwise the stored H1 is truncated to int
        // and used as the index, so it must be in 0..50 or the SelectedIndex setter throws
        // ArgumentOutOfRangeException.
        if (Module1.Mo == 0)
            combo2.SelectedIndex = 0;
        else
            combo2.SelectedIndex = (int)Module1.H1;

        this.Controls.Add(combo2);

        // The handler is attached after the initial SelectedIndex is set, so loading the stored
        // value neither shows a message box nor writes back to Module1.
        combo2.SelectedIndexChanged += new EventHandler(this.Combo_SelChanged);

       

        //---------------------------------------------------------------------

        combo3 = new ComboBox();
        combo3.DropDownStyle = ComboBoxStyle.DropDownList;
        Size size5 = new Size(130, 25);
        combo3.Size = size5;

        Point point5 = new Point(500, 70);
        combo3.Location = point5;

        // Index i stands for H2 = i / 10 metres, covering 0.0 to 1.4 in 15 entries.
        combo3.Items.Add("  H2 ＝  0.0 (ｍ)"); //0
        combo3.Items.Add("  H2 ＝  0.1 (ｍ)");
        combo3.Items.Add("  H2 ＝  0.2 (ｍ)");
        combo3.Items.Add("  H2 ＝  0.3 (ｍ)");
        combo3.Items.Add("  H2 ＝  0.4 (ｍ)");
        combo3.Items.Add("  H2 ＝  0.5 (ｍ)");
        combo3.Items.Add("  H2 ＝  0.6 (ｍ)");
        combo3.Items.Add("  H2 ＝  0.7 (ｍ)");
        combo3.Items.Add("  H2 ＝  0.8 (ｍ)");
        combo3.Items.Add("  H2 ＝  0.9 (ｍ)");
        combo3.Items.Add("  H2 ＝  1.0 (ｍ)");
        combo3.Items.Add("  H2 ＝  1.1 (ｍ)");
        combo3.Items.Add("  H2 ＝  1.2 (ｍ)");
        combo3.Items.Add("  H2 ＝  1.3 (ｍ)");
        combo3.Items.Add("  H2 ＝  1.4 (ｍ)");//14
        

        // H2 is scaled by 10 to recover the index; for example, H2 = 0.3 gives index 3, and any
        // result outside 0..14 makes the setter throw.
        if (Module1.Mo == 0)
            combo3.SelectedIndex = 0;
        else
            combo3.SelectedIndex = (int)(Module1.H2*10);

        this.Controls.Add(combo3);

        combo3.SelectedIndexChanged += new EventHandler(this.Combo_SelChanged);



       
    }



    /// <summary>
    /// Both combos share this handler, and it tells them apart by comparing the sender reference.
    /// It shows a message box first, then stores the new value in Module1.
    /// </summary>
    void Combo_SelChanged(Object pSender, EventArgs pArgs)
    {
        if (pSender == combo2)
        {
            System.Windows.Forms.MessageBox.Show("杭長 H1 (m)");
            // H1 is the index itself, so choosing the prompt entry stores 0.
            Module1.H1 = combo2.SelectedIndex;
        }
        if (pSender == combo3)
        {
            System.Windows.Forms.MessageBox.Show("突出長 H2　 (m)");
            // The 10d divisor forces floating-point division; for example, index 5 stores 0.5,
            // where integer division would have stored 0.
            Module1.H2 = combo3.SelectedIndex / 10d;
        }


    }


    /// <summary>
    /// Stores the number of whichever button is checked (1 to 5) in KUI, the same mapping
    /// Setup_Group1 uses to restore the selection.
    /// </summary>
    void Radio_Clicked(Object pSender, EventArgs pArgs)
    {
        if (rb1.Checked) Module1.KUI = 1;
        if (rb2.Checked) Module1.KUI = 2;
        if (rb3.Checked) Module1.KUI = 3;
        if (rb4.Checked) Module1.KUI = 4;
        if (rb5.Checked) Module1.KUI = 5;
    }


    /// <summary>
    /// The text box is placed at y = 220, just below the group box, which spans y = 60 to 210.
    /// </summary>
    void Setup_TextBox()
        {

            text1 = new TextBox();
            Point point3  = new Point(20, 220);
            text1.Location = point3;
            Size size3 = new Size(150, 20);
            text1.Size = size3;

            text1.Multiline = true;



            this.Controls.Add(text1);

           
       
    }

   
    


}
