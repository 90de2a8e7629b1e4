namespace GraphicWorks {
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  public partial class TextGraphicDialog : System.Windows.Forms.Form {
    #region Windows Form Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (this.components != null)) {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.boxOuterWidth = new System.Windows.Forms.MaskedTextBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.boxInnerWidth = new System.Windows.Forms.MaskedTextBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.boxPPI = new System.Windows.Forms.MaskedTextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.boxInnerHeight = new System.Windows.Forms.MaskedTextBox();
      this.boxOuterHeight = new System.Windows.Forms.MaskedTextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.buttonFont = new System.Windows.Forms.Button();
      this.buttonTextColor = new System.Windows.Forms.Button();
      this.buttonBackgroundColor = new System.Windows.Forms.Button();
      this.label5 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.textBoxSay = new System.Windows.Forms.TextBox();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonOK = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.colorDialogBox = new System.Windows.Forms.ColorDialog();
      this.fontDialogBox = new System.Windows.Forms.FontDialog();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabSimple = new System.Windows.Forms.TabPage();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.labelFontName = new System.Windows.Forms.Label();
      this.labelFontSize = new System.Windows.Forms.Label();
      this.labelFontStyle = new System.Windows.Forms.Label();
      this.listResolutions = new System.Windows.Forms.ListBox();
      this.tabAdvanced = new System.Windows.Forms.TabPage();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.radioButtonTextSolid = new System.Windows.Forms.RadioButton();
      this.buttonSecondaryTextColor = new System.Windows.Forms.Button();
      this.label16 = new System.Windows.Forms.Label();
      this.radioButtonTextDiag2 = new System.Windows.Forms.RadioButton();
      this.radioButtonTextHoriz = new System.Windows.Forms.RadioButton();
      this.radioButtonTextDiag1 = new System.Windows.Forms.RadioButton();
      this.radioButtonTextVert = new System.Windows.Forms.RadioButton();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.radioButtonBackgroundSolid = new System.Windows.Forms.RadioButton();
      this.buttonSecondaryBackgroundColor = new System.Windows.Forms.Button();
      this.radioTrans = new System.Windows.Forms.RadioButton();
      this.label15 = new System.Windows.Forms.Label();
      this.radioButtonBackgroundDiag2 = new System.Windows.Forms.RadioButton();
      this.radioButtonBackgroundHoriz = new System.Windows.Forms.RadioButton();
      this.radioButtonBackgroundDiag1 = new System.Windows.Forms.RadioButton();
      this.radioButtonBackgroundVert = new System.Windows.Forms.RadioButton();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.groupBox1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabSimple.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.tabAdvanced.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.boxOuterWidth);
      this.groupBox1.Controls.Add(this.panel1);
      this.groupBox1.Controls.Add(this.label13);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.boxInnerHeight);
      this.groupBox1.Controls.Add(this.boxOuterHeight);
      this.groupBox1.Controls.Add(this.label8);
      this.groupBox1.Controls.Add(this.label10);
      this.groupBox1.Controls.Add(this.label12);
      this.groupBox1.Controls.Add(this.label6);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox1.Location = new System.Drawing.Point(3, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(398, 155);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Graphic Size";
      // 
      // boxOuterWidth
      // 
      this.boxOuterWidth.Location = new System.Drawing.Point(133, 13);
      this.boxOuterWidth.Name = "boxOuterWidth";
      this.boxOuterWidth.Size = new System.Drawing.Size(45, 20);
      this.boxOuterWidth.TabIndex = 1;
      this.boxOuterWidth.Text = "10.5";
      this.boxOuterWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.boxInnerWidth);
      this.panel1.Controls.Add(this.groupBox3);
      this.panel1.Controls.Add(this.label11);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Location = new System.Drawing.Point(34, 39);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(221, 107);
      this.panel1.TabIndex = 3;
      // 
      // boxInnerWidth
      // 
      this.boxInnerWidth.Location = new System.Drawing.Point(98, 4);
      this.boxInnerWidth.Name = "boxInnerWidth";
      this.boxInnerWidth.Size = new System.Drawing.Size(45, 20);
      this.boxInnerWidth.TabIndex = 1;
      this.boxInnerWidth.Text = "10";
      this.boxInnerWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.boxPPI);
      this.groupBox3.Controls.Add(this.label14);
      this.groupBox3.Controls.Add(this.label9);
      this.groupBox3.Location = new System.Drawing.Point(32, 23);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(158, 55);
      this.groupBox3.TabIndex = 3;
      this.groupBox3.TabStop = false;
      // 
      // boxPPI
      // 
      this.boxPPI.Location = new System.Drawing.Point(66, 21);
      this.boxPPI.Name = "boxPPI";
      this.boxPPI.Size = new System.Drawing.Size(45, 20);
      this.boxPPI.TabIndex = 10;
      this.boxPPI.Text = "300";
      this.boxPPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(6, 24);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(60, 13);
      this.label14.TabIndex = 12;
      this.label14.Text = "Resolution:";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(115, 24);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(24, 13);
      this.label9.TabIndex = 11;
      this.label9.Text = "PPI";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(31, 7);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(65, 13);
      this.label11.TabIndex = 0;
      this.label11.Text = "Inner Width:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(144, 7);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(46, 13);
      this.label4.TabIndex = 2;
      this.label4.Text = "\" inches";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(9, 16);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(122, 13);
      this.label13.TabIndex = 0;
      this.label13.Text = "Outer (Full Bleed) Width:";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(179, 16);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(46, 13);
      this.label3.TabIndex = 2;
      this.label3.Text = "\" inches";
      // 
      // boxInnerHeight
      // 
      this.boxInnerHeight.Location = new System.Drawing.Point(260, 107);
      this.boxInnerHeight.Name = "boxInnerHeight";
      this.boxInnerHeight.Size = new System.Drawing.Size(45, 20);
      this.boxInnerHeight.TabIndex = 8;
      this.boxInnerHeight.Text = "3";
      this.boxInnerHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // boxOuterHeight
      // 
      this.boxOuterHeight.Location = new System.Drawing.Point(260, 62);
      this.boxOuterHeight.Name = "boxOuterHeight";
      this.boxOuterHeight.Size = new System.Drawing.Size(45, 20);
      this.boxOuterHeight.TabIndex = 5;
      this.boxOuterHeight.Text = "3.5";
      this.boxOuterHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(304, 110);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(46, 13);
      this.label8.TabIndex = 9;
      this.label8.Text = "\" inches";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(259, 91);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(68, 13);
      this.label10.TabIndex = 7;
      this.label10.Text = "Inner Height:";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(259, 46);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(125, 13);
      this.label12.TabIndex = 4;
      this.label12.Text = "Outer (Full Bleed) Height:";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(304, 65);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(46, 13);
      this.label6.TabIndex = 6;
      this.label6.Text = "\" inches";
      // 
      // buttonFont
      // 
      this.buttonFont.Location = new System.Drawing.Point(8, 193);
      this.buttonFont.Name = "buttonFont";
      this.buttonFont.Size = new System.Drawing.Size(92, 20);
      this.buttonFont.TabIndex = 6;
      this.buttonFont.Text = "Pick Font";
      this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
      // 
      // buttonTextColor
      // 
      this.buttonTextColor.BackColor = System.Drawing.Color.Black;
      this.buttonTextColor.Location = new System.Drawing.Point(281, 162);
      this.buttonTextColor.Name = "buttonTextColor";
      this.buttonTextColor.Size = new System.Drawing.Size(75, 23);
      this.buttonTextColor.TabIndex = 5;
      this.buttonTextColor.UseVisualStyleBackColor = false;
      this.buttonTextColor.Click += new System.EventHandler(this.buttonColor_Click);
      // 
      // buttonBackgroundColor
      // 
      this.buttonBackgroundColor.BackColor = System.Drawing.Color.White;
      this.buttonBackgroundColor.Location = new System.Drawing.Point(121, 161);
      this.buttonBackgroundColor.Name = "buttonBackgroundColor";
      this.buttonBackgroundColor.Size = new System.Drawing.Size(75, 23);
      this.buttonBackgroundColor.TabIndex = 4;
      this.buttonBackgroundColor.UseVisualStyleBackColor = false;
      this.buttonBackgroundColor.Click += new System.EventHandler(this.buttonColor_Click);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(221, 166);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(58, 13);
      this.label5.TabIndex = 1;
      this.label5.Text = "Text Color:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(24, 166);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(95, 13);
      this.label2.TabIndex = 0;
      this.label2.Text = "Background Color:";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.textBoxSay);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.groupBox2.Location = new System.Drawing.Point(3, 219);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(398, 138);
      this.groupBox2.TabIndex = 2;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "What do you want to Say?";
      // 
      // textBoxSay
      // 
      this.textBoxSay.AcceptsReturn = true;
      this.textBoxSay.AcceptsTab = true;
      this.textBoxSay.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxSay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxSay.Location = new System.Drawing.Point(3, 16);
      this.textBoxSay.Multiline = true;
      this.textBoxSay.Name = "textBoxSay";
      this.textBoxSay.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textBoxSay.Size = new System.Drawing.Size(392, 119);
      this.textBoxSay.TabIndex = 4;
      this.textBoxSay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // buttonCancel
      // 
      this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(334, 3);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(75, 23);
      this.buttonCancel.TabIndex = 4;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.UseVisualStyleBackColor = false;
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // buttonOK
      // 
      this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.buttonOK.Location = new System.Drawing.Point(253, 3);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(75, 23);
      this.buttonOK.TabIndex = 3;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = false;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Dock = System.Windows.Forms.DockStyle.Top;
      this.label1.Location = new System.Drawing.Point(3, 3);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(308, 52);
      this.label1.TabIndex = 0;
      this.label1.Text = "This dialog will help you create simple text graphics.\r\nIf you want to adjust th" +
          "e graphic size, click the \"Advanced\" tab.\r\n\r\nPick a Graphic Size:";
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabSimple);
      this.tabControl1.Controls.Add(this.tabAdvanced);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.tabControl1.Location = new System.Drawing.Point(0, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(412, 386);
      this.tabControl1.TabIndex = 5;
      // 
      // tabSimple
      // 
      this.tabSimple.Controls.Add(this.buttonBackgroundColor);
      this.tabSimple.Controls.Add(this.buttonTextColor);
      this.tabSimple.Controls.Add(this.flowLayoutPanel1);
      this.tabSimple.Controls.Add(this.listResolutions);
      this.tabSimple.Controls.Add(this.groupBox2);
      this.tabSimple.Controls.Add(this.label1);
      this.tabSimple.Controls.Add(this.buttonFont);
      this.tabSimple.Controls.Add(this.label2);
      this.tabSimple.Controls.Add(this.label5);
      this.tabSimple.Location = new System.Drawing.Point(4, 22);
      this.tabSimple.Name = "tabSimple";
      this.tabSimple.Padding = new System.Windows.Forms.Padding(3);
      this.tabSimple.Size = new System.Drawing.Size(404, 360);
      this.tabSimple.TabIndex = 0;
      this.tabSimple.Text = "Simple";
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel1.Controls.Add(this.labelFontName);
      this.flowLayoutPanel1.Controls.Add(this.labelFontSize);
      this.flowLayoutPanel1.Controls.Add(this.labelFontStyle);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(106, 197);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(92, 13);
      this.flowLayoutPanel1.TabIndex = 17;
      // 
      // labelFontName
      // 
      this.labelFontName.AutoSize = true;
      this.labelFontName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelFontName.Location = new System.Drawing.Point(0, 0);
      this.labelFontName.Margin = new System.Windows.Forms.Padding(0);
      this.labelFontName.Name = "labelFontName";
      this.labelFontName.Size = new System.Drawing.Size(27, 13);
      this.labelFontName.TabIndex = 7;
      this.labelFontName.Text = "Arial";
      this.labelFontName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelFontSize
      // 
      this.labelFontSize.AutoSize = true;
      this.labelFontSize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelFontSize.Location = new System.Drawing.Point(27, 0);
      this.labelFontSize.Margin = new System.Windows.Forms.Padding(0);
      this.labelFontSize.Name = "labelFontSize";
      this.labelFontSize.Size = new System.Drawing.Size(25, 13);
      this.labelFontSize.TabIndex = 8;
      this.labelFontSize.Text = "100";
      this.labelFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelFontStyle
      // 
      this.labelFontStyle.AutoSize = true;
      this.labelFontStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelFontStyle.Location = new System.Drawing.Point(52, 0);
      this.labelFontStyle.Margin = new System.Windows.Forms.Padding(0);
      this.labelFontStyle.Name = "labelFontStyle";
      this.labelFontStyle.Size = new System.Drawing.Size(40, 13);
      this.labelFontStyle.TabIndex = 9;
      this.labelFontStyle.Text = "Normal";
      this.labelFontStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // listResolutions
      // 
      this.listResolutions.Dock = System.Windows.Forms.DockStyle.Top;
      this.listResolutions.FormattingEnabled = true;
      this.listResolutions.Location = new System.Drawing.Point(3, 55);
      this.listResolutions.Name = "listResolutions";
      this.listResolutions.Size = new System.Drawing.Size(398, 95);
      this.listResolutions.TabIndex = 16;
      this.listResolutions.SelectedIndexChanged += new System.EventHandler(this.listResolutions_SelectedIndexChanged);
      // 
      // tabAdvanced
      // 
      this.tabAdvanced.Controls.Add(this.groupBox5);
      this.tabAdvanced.Controls.Add(this.groupBox4);
      this.tabAdvanced.Controls.Add(this.groupBox1);
      this.tabAdvanced.Location = new System.Drawing.Point(4, 22);
      this.tabAdvanced.Name = "tabAdvanced";
      this.tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
      this.tabAdvanced.Size = new System.Drawing.Size(404, 360);
      this.tabAdvanced.TabIndex = 1;
      this.tabAdvanced.Text = "Advanced";
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.radioButtonTextSolid);
      this.groupBox5.Controls.Add(this.buttonSecondaryTextColor);
      this.groupBox5.Controls.Add(this.label16);
      this.groupBox5.Controls.Add(this.radioButtonTextDiag2);
      this.groupBox5.Controls.Add(this.radioButtonTextHoriz);
      this.groupBox5.Controls.Add(this.radioButtonTextDiag1);
      this.groupBox5.Controls.Add(this.radioButtonTextVert);
      this.groupBox5.Location = new System.Drawing.Point(3, 164);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(195, 190);
      this.groupBox5.TabIndex = 18;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Text Fill Style";
      // 
      // radioButtonTextSolid
      // 
      this.radioButtonTextSolid.AutoSize = true;
      this.radioButtonTextSolid.Checked = true;
      this.radioButtonTextSolid.Location = new System.Drawing.Point(14, 19);
      this.radioButtonTextSolid.Name = "radioButtonTextSolid";
      this.radioButtonTextSolid.Size = new System.Drawing.Size(99, 17);
      this.radioButtonTextSolid.TabIndex = 12;
      this.radioButtonTextSolid.TabStop = true;
      this.radioButtonTextSolid.Text = "Solid Text Color";
      // 
      // buttonSecondaryTextColor
      // 
      this.buttonSecondaryTextColor.BackColor = System.Drawing.Color.White;
      this.buttonSecondaryTextColor.Location = new System.Drawing.Point(14, 156);
      this.buttonSecondaryTextColor.Name = "buttonSecondaryTextColor";
      this.buttonSecondaryTextColor.Size = new System.Drawing.Size(142, 23);
      this.buttonSecondaryTextColor.TabIndex = 11;
      this.buttonSecondaryTextColor.UseVisualStyleBackColor = false;
      this.buttonSecondaryTextColor.Click += new System.EventHandler(this.buttonColor_Click);
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(13, 140);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(146, 13);
      this.label16.TabIndex = 10;
      this.label16.Text = "Secondary Color for Gradient:";
      // 
      // radioButtonTextDiag2
      // 
      this.radioButtonTextDiag2.AutoSize = true;
      this.radioButtonTextDiag2.Location = new System.Drawing.Point(14, 111);
      this.radioButtonTextDiag2.Name = "radioButtonTextDiag2";
      this.radioButtonTextDiag2.Size = new System.Drawing.Size(128, 17);
      this.radioButtonTextDiag2.TabIndex = 16;
      this.radioButtonTextDiag2.Text = "\"/\" Diagonal Gradient";
      // 
      // radioButtonTextHoriz
      // 
      this.radioButtonTextHoriz.AutoSize = true;
      this.radioButtonTextHoriz.Location = new System.Drawing.Point(14, 42);
      this.radioButtonTextHoriz.Name = "radioButtonTextHoriz";
      this.radioButtonTextHoriz.Size = new System.Drawing.Size(114, 17);
      this.radioButtonTextHoriz.TabIndex = 13;
      this.radioButtonTextHoriz.Text = "Left-Right Gradient";
      // 
      // radioButtonTextDiag1
      // 
      this.radioButtonTextDiag1.AutoSize = true;
      this.radioButtonTextDiag1.Location = new System.Drawing.Point(14, 88);
      this.radioButtonTextDiag1.Name = "radioButtonTextDiag1";
      this.radioButtonTextDiag1.Size = new System.Drawing.Size(128, 17);
      this.radioButtonTextDiag1.TabIndex = 15;
      this.radioButtonTextDiag1.Text = "\"\\\" Diagonal Gradient";
      // 
      // radioButtonTextVert
      // 
      this.radioButtonTextVert.AutoSize = true;
      this.radioButtonTextVert.Location = new System.Drawing.Point(14, 65);
      this.radioButtonTextVert.Name = "radioButtonTextVert";
      this.radioButtonTextVert.Size = new System.Drawing.Size(123, 17);
      this.radioButtonTextVert.TabIndex = 14;
      this.radioButtonTextVert.Text = "Top-Bottom Gradient";
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.radioButtonBackgroundSolid);
      this.groupBox4.Controls.Add(this.buttonSecondaryBackgroundColor);
      this.groupBox4.Controls.Add(this.radioTrans);
      this.groupBox4.Controls.Add(this.label15);
      this.groupBox4.Controls.Add(this.radioButtonBackgroundDiag2);
      this.groupBox4.Controls.Add(this.radioButtonBackgroundHoriz);
      this.groupBox4.Controls.Add(this.radioButtonBackgroundDiag1);
      this.groupBox4.Controls.Add(this.radioButtonBackgroundVert);
      this.groupBox4.Location = new System.Drawing.Point(207, 164);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(195, 190);
      this.groupBox4.TabIndex = 17;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Background Fill Style";
      // 
      // radioButtonBackgroundSolid
      // 
      this.radioButtonBackgroundSolid.AutoSize = true;
      this.radioButtonBackgroundSolid.Checked = true;
      this.radioButtonBackgroundSolid.Location = new System.Drawing.Point(13, 19);
      this.radioButtonBackgroundSolid.Margin = new System.Windows.Forms.Padding(0);
      this.radioButtonBackgroundSolid.Name = "radioButtonBackgroundSolid";
      this.radioButtonBackgroundSolid.Size = new System.Drawing.Size(136, 17);
      this.radioButtonBackgroundSolid.TabIndex = 12;
      this.radioButtonBackgroundSolid.TabStop = true;
      this.radioButtonBackgroundSolid.Text = "Solid Background Color";
      // 
      // buttonSecondaryBackgroundColor
      // 
      this.buttonSecondaryBackgroundColor.BackColor = System.Drawing.Color.Black;
      this.buttonSecondaryBackgroundColor.Location = new System.Drawing.Point(13, 156);
      this.buttonSecondaryBackgroundColor.Name = "buttonSecondaryBackgroundColor";
      this.buttonSecondaryBackgroundColor.Size = new System.Drawing.Size(142, 23);
      this.buttonSecondaryBackgroundColor.TabIndex = 11;
      this.buttonSecondaryBackgroundColor.UseVisualStyleBackColor = false;
      this.buttonSecondaryBackgroundColor.Click += new System.EventHandler(this.buttonColor_Click);
      // 
      // radioTrans
      // 
      this.radioTrans.AutoSize = true;
      this.radioTrans.Location = new System.Drawing.Point(13, 36);
      this.radioTrans.Margin = new System.Windows.Forms.Padding(0);
      this.radioTrans.Name = "radioTrans";
      this.radioTrans.Size = new System.Drawing.Size(121, 17);
      this.radioTrans.TabIndex = 18;
      this.radioTrans.Text = "Transparent Canvas";
      this.radioTrans.UseVisualStyleBackColor = true;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(12, 140);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(146, 13);
      this.label15.TabIndex = 10;
      this.label15.Text = "Secondary Color for Gradient:";
      // 
      // radioButtonBackgroundDiag2
      // 
      this.radioButtonBackgroundDiag2.AutoSize = true;
      this.radioButtonBackgroundDiag2.Location = new System.Drawing.Point(13, 104);
      this.radioButtonBackgroundDiag2.Margin = new System.Windows.Forms.Padding(0);
      this.radioButtonBackgroundDiag2.Name = "radioButtonBackgroundDiag2";
      this.radioButtonBackgroundDiag2.Size = new System.Drawing.Size(128, 17);
      this.radioButtonBackgroundDiag2.TabIndex = 16;
      this.radioButtonBackgroundDiag2.Text = "\"/\" Diagonal Gradient";
      // 
      // radioButtonBackgroundHoriz
      // 
      this.radioButtonBackgroundHoriz.AutoSize = true;
      this.radioButtonBackgroundHoriz.Location = new System.Drawing.Point(13, 53);
      this.radioButtonBackgroundHoriz.Margin = new System.Windows.Forms.Padding(0);
      this.radioButtonBackgroundHoriz.Name = "radioButtonBackgroundHoriz";
      this.radioButtonBackgroundHoriz.Size = new System.Drawing.Size(114, 17);
      this.radioButtonBackgroundHoriz.TabIndex = 13;
      this.radioButtonBackgroundHoriz.Text = "Left-Right Gradient";
      // 
      // radioButtonBackgroundDiag1
      // 
      this.radioButtonBackgroundDiag1.AutoSize = true;
      this.radioButtonBackgroundDiag1.Location = new System.Drawing.Point(13, 87);
      this.radioButtonBackgroundDiag1.Margin = new System.Windows.Forms.Padding(0);
      this.radioButtonBackgroundDiag1.Name = "radioButtonBackgroundDiag1";
      this.radioButtonBackgroundDiag1.Size = new System.Drawing.Size(128, 17);
      this.radioButtonBackgroundDiag1.TabIndex = 15;
      this.radioButtonBackgroundDiag1.Text = "\"\\\" Diagonal Gradient";
      // 
      // radioButtonBackgroundVert
      // 
      this.radioButtonBackgroundVert.AutoSize = true;
      this.radioButtonBackgroundVert.Location = new System.Drawing.Point(13, 70);
      this.radioButtonBackgroundVert.Margin = new System.Windows.Forms.Padding(0);
      this.radioButtonBackgroundVert.Name = "radioButtonBackgroundVert";
      this.radioButtonBackgroundVert.Size = new System.Drawing.Size(123, 17);
      this.radioButtonBackgroundVert.TabIndex = 14;
      this.radioButtonBackgroundVert.Text = "Top-Bottom Gradient";
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.AutoSize = true;
      this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel2.BackgroundImage = global::GraphicWorks.Properties.Resources.grass;
      this.flowLayoutPanel2.Controls.Add(this.buttonCancel);
      this.flowLayoutPanel2.Controls.Add(this.buttonOK);
      this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 384);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(412, 29);
      this.flowLayoutPanel2.TabIndex = 6;
      // 
      // TextGraphicDialog
      // 
      this.AcceptButton = this.buttonOK;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.BackgroundImage = global::GraphicWorks.Properties.Resources.clouds;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(412, 413);
      this.ControlBox = false;
      this.Controls.Add(this.flowLayoutPanel2);
      this.Controls.Add(this.tabControl1);
      this.DoubleBuffered = true;
      this.MaximumSize = new System.Drawing.Size(1600, 440);
      this.MinimumSize = new System.Drawing.Size(420, 440);
      this.Name = "TextGraphicDialog";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Make a Simple Text Graphic";
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabSimple.ResumeLayout(false);
      this.tabSimple.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      this.tabAdvanced.ResumeLayout(false);
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.flowLayoutPanel2.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.MaskedTextBox boxInnerHeight;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.MaskedTextBox boxInnerWidth;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.MaskedTextBox boxOuterHeight;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.MaskedTextBox boxOuterWidth;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ColorDialog colorDialogBox;
    private System.Windows.Forms.FontDialog fontDialogBox;
    private System.Windows.Forms.Button buttonFont;
    private System.Windows.Forms.Button buttonTextColor;
    private System.Windows.Forms.Button buttonBackgroundColor;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabSimple;
    private System.Windows.Forms.TabPage tabAdvanced;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.MaskedTextBox boxPPI;
    private System.Windows.Forms.ListBox listResolutions;
    private System.Windows.Forms.Label labelFontName;
    private System.Windows.Forms.Label labelFontSize;
    private System.Windows.Forms.Label labelFontStyle;
    private System.Windows.Forms.TextBox textBoxSay;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Button buttonSecondaryBackgroundColor;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.RadioButton radioButtonBackgroundDiag2;
    private System.Windows.Forms.RadioButton radioButtonBackgroundDiag1;
    private System.Windows.Forms.RadioButton radioButtonBackgroundVert;
    private System.Windows.Forms.RadioButton radioButtonBackgroundHoriz;
    private System.Windows.Forms.RadioButton radioButtonBackgroundSolid;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.RadioButton radioButtonTextSolid;
    private System.Windows.Forms.Button buttonSecondaryTextColor;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.RadioButton radioButtonTextDiag2;
    private System.Windows.Forms.RadioButton radioButtonTextHoriz;
    private System.Windows.Forms.RadioButton radioButtonTextDiag1;
    private System.Windows.Forms.RadioButton radioButtonTextVert;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private System.Windows.Forms.RadioButton radioTrans;
  }
}
