/*
 * Implements a clock-face properties dialog and the renderer that draws a clock onto an image from
 * its settings. The settings live in the controls themselves: colours are kept in button BackColor
 * values, font name and size in label texts, font style in two fields, and rotation modes in two
 * string fields that the highlight buttons set. The Load handler fills the numeral-style list from
 * Settings.xml. drawClock then reads every control and paints circles, minute ticks or dots,
 * minute numbers and hour numerals around the image centre. drawClock indexes the numeral list by
 * its selected index, so the list must already have been filled by Load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Xml;

namespace GraphicWorks
{
    /// <summary>
    /// Modal dialog that both collects clock settings and, through drawClock, renders them. The
    /// caller reads the result from DialogResult, which only the Ok and Cancel buttons set, because
    /// the control box is turned off.
    /// </summary>
    public class ClockDialog : System.Windows.Forms.Form
    {
        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the designer component container only when called with disposing true, then lets
        /// the base Form release its controls and handle.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        private System.Windows.Forms.Panel panelbuttonbar;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabHour;
        private System.Windows.Forms.Button buttonHourRotateNone;
        private System.Windows.Forms.Button buttonHourRotateFull;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Holds one entry per numerals element in Settings.xml, in the form "font title {list}";
        /// drawClock parses the braces of the selected entry.
        /// </summary>
        private System.Windows.Forms.ComboBox comboNumeralStyle;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Each colour button stores its chosen colour in its own BackColor, which drawClock reads
        /// when drawing; its default is Black.
        /// </summary>
        private System.Windows.Forms.Button buttonHourColor;
        private System.Windows.Forms.NumericUpDown numericHourRadius;
        /// <summary>
        /// The three hour font labels are the stored hour font state: family name, point size as
        /// text, and style name.
        /// </summary>
        private System.Windows.Forms.Label labelHourFontStyle;
        private System.Windows.Forms.Label labelHourFontSize;
        private System.Windows.Forms.Button buttonHourFont;
        private System.Windows.Forms.Label labelHourFont;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FontDialog fontDialogBox;
        private System.Windows.Forms.ColorDialog colorDialogBox;
        private System.Windows.Forms.TabPage tabMinute;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button buttonOuterCircleColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericOuterCircleThickness;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioDot;
        private System.Windows.Forms.CheckBox checkBoxTick;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericInnerCircleRadius;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonInnerCircleColor;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericInnerCircleThickness;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericOuterCircleRadius;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonTickColor;
        private System.Windows.Forms.NumericUpDown numericTickThickness;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton radioDotHour;
        private System.Windows.Forms.RadioButton radioDot3Hour;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonMinuteRotateNone;
        private System.Windows.Forms.Button buttonMinuteRotateFull;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonDotColor;
        private System.Windows.Forms.Button buttonHourRotateAdjusted;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// When checked, drawClock skips the whole minute-number block, including creating the
        /// minute font.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxMinutes;
        private System.Windows.Forms.NumericUpDown numericMinuteRadius;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label labelMinuteFontStyle;
        private System.Windows.Forms.Label labelMinuteFontSize;
        private System.Windows.Forms.Button buttonMinuteColor;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button buttonMinuteFont;
        private System.Windows.Forms.Label labelMinuteFont;
        private System.Windows.Forms.RadioButton radioDot12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox3;

        /// <summary>
        /// Builds both tabs with defaults that drawClock depends on. Hour radius allows up to 120
        /// while the other numeric boxes keep the NumericUpDown default maximum of 100. Radius
        /// defaults are 85, except the outer circle at 90. Thicknesses default to 10, and the "Dot
        /// Every 3 hours" radio starts checked. The No Rotation buttons start highlighted to match
        /// the "none" initial values of the rotation fields.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClockDialog));
            this.panelbuttonbar = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabHour = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numericHourRadius = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelHourFont = new System.Windows.Forms.Label();
            this.labelHourFontSize = new System.Windows.Forms.Label();
            this.labelHourFontStyle = new System.Windows.Forms.Label();
            this.buttonHourFont = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonHourColor = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboNumeralStyle = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonHourRotateNone = new System.Windows.Forms.Button();
            this.buttonHourRotateFull = new System.Windows.Forms.Button();
            this.buttonHourRotateAdjusted = new System.Windows.Forms.Button();
            this.tabMinute = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelMinuteFont = new System.Windows.Forms.Label();
            this.labelMinuteFontSize = new System.Windows.Forms.Label();
            this.labelMinuteFontStyle = new System.Windows.Forms.Label();
            this.checkBoxMinutes = new System.Windows.Forms.CheckBox();
            this.numericMinuteRadius = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonMinuteColor = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.buttonMinuteFont = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioDot12 = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonDotColor = new System.Windows.Forms.Button();
            this.checkBoxTick = new System.Windows.Forms.CheckBox();
            this.radioDotHour = new System.Windows.Forms.RadioButton();
            this.numericTickThickness = new System.Windows.Forms.NumericUpDown();
            this.radioDot3Hour = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.radioDot = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.buttonTickColor = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonMinuteRotateNone = new System.Windows.Forms.Button();
            this.buttonMinuteRotateFull = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.numericInnerCircleRadius = new System.Windows.Forms.NumericUpDown();
            this.buttonInnerCircleColor = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.numericInnerCircleThickness = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonOuterCircleColor = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numericOuterCircleRadius = new System.Windows.Forms.NumericUpDown();
            this.numericOuterCircleThickness = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.fontDialogBox = new System.Windows.Forms.FontDialog();
            this.colorDialogBox = new System.Windows.Forms.ColorDialog();
            this.panelbuttonbar.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabHour.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHourRadius)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabMinute.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinuteRadius)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTickThickness)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericInnerCircleRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInnerCircleThickness)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericOuterCircleRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOuterCircleThickness)).BeginInit();
            this.SuspendLayout();
            // 
            // panelbuttonbar
            // 
            this.panelbuttonbar.BackgroundImage = global::GraphicWorks.Properties.Resources.grass;
            this.panelbuttonbar.Controls.Add(this.buttonOk);
            this.panelbuttonbar.Controls.Add(this.buttonCancel);
            this.panelbuttonbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbuttonbar.Location = new System.Drawing.Point(0, 313);
            this.panelbuttonbar.Name = "panelbuttonbar";
            this.panelbuttonbar.Size = new System.Drawing.Size(534, 32);
            this.panelbuttonbar.TabIndex = 5;
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonOk.Location = new System.Drawing.Point(384, 0);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 32);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCancel.Location = new System.Drawing.Point(459, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 32);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabHour);
            this.tabControl1.Controls.Add(this.tabMinute);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(534, 313);
            this.tabControl1.TabIndex = 6;
            // 
            // tabHour
            // 
            this.tabHour.Controls.Add(this.groupBox3);
            this.tabHour.Controls.Add(this.groupBox5);
            this.tabHour.Controls.Add(this.groupBox4);
            this.tabHour.Location = new System.Drawing.Point(4, 22);
            this.tabHour.Name = "tabHour";
            this.tabHour.Padding = new System.Windows.Forms.Padding(3);
            this.tabHour.Size = new System.Drawing.Size(526, 287);
            this.tabHour.TabIndex = 1;
            this.tabHour.Text = "Hour Ring";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numericHourRadius);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.flowLayoutPanel2);
            this.groupBox3.Controls.Add(this.buttonHourFont);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.buttonHourColor);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(180, 140);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hour Ring";
            // 
            // numericHourRadius
            // 
            this.numericHourRadius.Location = new System.Drawing.Point(88, 30);
            this.numericHourRadius.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericHourRadius.Name = "numericHourRadius";
            this.numericHourRadius.Size = new System.Drawing.Size(58, 20);
            this.numericHourRadius.TabIndex = 55;
            this.numericHourRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericHourRadius.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(18, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 20);
            this.label14.TabIndex = 5;
            this.label14.Text = "Radius:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.labelHourFont);
            this.flowLayoutPanel2.Controls.Add(this.labelHourFontSize);
            this.flowLayoutPanel2.Controls.Add(this.labelHourFontStyle);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(11, 104);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(92, 13);
            this.flowLayoutPanel2.TabIndex = 62;
            // 
            // labelHourFont
            // 
            this.labelHourFont.AutoSize = true;
            this.labelHourFont.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHourFont.Location = new System.Drawing.Point(0, 0);
            this.labelHourFont.Margin = new System.Windows.Forms.Padding(0);
            this.labelHourFont.Name = "labelHourFont";
            this.labelHourFont.Size = new System.Drawing.Size(27, 13);
            this.labelHourFont.TabIndex = 58;
            this.labelHourFont.Text = "Arial";
            this.labelHourFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelHourFontSize
            // 
            this.labelHourFontSize.AutoSize = true;
            this.labelHourFontSize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHourFontSize.Location = new System.Drawing.Point(27, 0);
            this.labelHourFontSize.Margin = new System.Windows.Forms.Padding(0);
            this.labelHourFontSize.Name = "labelHourFontSize";
            this.labelHourFontSize.Size = new System.Drawing.Size(25, 13);
            this.labelHourFontSize.TabIndex = 59;
            this.labelHourFontSize.Text = "120";
            this.labelHourFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHourFontStyle
            // 
            this.labelHourFontStyle.AutoSize = true;
            this.labelHourFontStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHourFontStyle.Location = new System.Drawing.Point(52, 0);
            this.labelHourFontStyle.Margin = new System.Windows.Forms.Padding(0);
            this.labelHourFontStyle.Name = "labelHourFontStyle";
            this.labelHourFontStyle.Size = new System.Drawing.Size(40, 13);
            this.labelHourFontStyle.TabIndex = 60;
            this.labelHourFontStyle.Text = "Normal";
            this.labelHourFontStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonHourFont
            // 
            this.buttonHourFont.Location = new System.Drawing.Point(8, 78);
            this.buttonHourFont.Name = "buttonHourFont";
            this.buttonHourFont.Size = new System.Drawing.Size(155, 20);
            this.buttonHourFont.TabIndex = 57;
            this.buttonHourFont.Text = "Pick Font";
            this.buttonHourFont.Click += new System.EventHandler(this.buttonHourFont_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(143, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 20);
            this.label3.TabIndex = 61;
            this.label3.Text = "%";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(15, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 19);
            this.label10.TabIndex = 2;
            this.label10.Text = "Color:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonHourColor
            // 
            this.buttonHourColor.BackColor = System.Drawing.Color.Black;
            this.buttonHourColor.Location = new System.Drawing.Point(88, 56);
            this.buttonHourColor.Name = "buttonHourColor";
            this.buttonHourColor.Size = new System.Drawing.Size(75, 19);
            this.buttonHourColor.TabIndex = 56;
            this.buttonHourColor.UseVisualStyleBackColor = false;
            this.buttonHourColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboNumeralStyle);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(6, 152);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(517, 129);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Hour Ring Numerals";
            // 
            // comboNumeralStyle
            // 
            this.comboNumeralStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNumeralStyle.Font = new System.Drawing.Font("Arial Unicode MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboNumeralStyle.FormattingEnabled = true;
            this.comboNumeralStyle.Location = new System.Drawing.Point(6, 71);
            this.comboNumeralStyle.Name = "comboNumeralStyle";
            this.comboNumeralStyle.Size = new System.Drawing.Size(499, 36);
            this.comboNumeralStyle.TabIndex = 54;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(499, 52);
            this.label9.TabIndex = 1;
            this.label9.Text = resources.GetString("label9.Text");
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonHourRotateNone);
            this.groupBox4.Controls.Add(this.buttonHourRotateFull);
            this.groupBox4.Controls.Add(this.buttonHourRotateAdjusted);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox4.Location = new System.Drawing.Point(192, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(330, 140);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Hour Numeral Rotation";
            // 
            // buttonHourRotateNone
            // 
            this.buttonHourRotateNone.BackColor = System.Drawing.SystemColors.Highlight;
            this.buttonHourRotateNone.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.buttonHourRotateNone.Image = global::GraphicWorks.Properties.Resources.clockface_numeral_rotate_none;
            this.buttonHourRotateNone.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonHourRotateNone.Location = new System.Drawing.Point(220, 19);
            this.buttonHourRotateNone.Name = "buttonHourRotateNone";
            this.buttonHourRotateNone.Size = new System.Drawing.Size(105, 110);
            this.buttonHourRotateNone.TabIndex = 6;
            this.buttonHourRotateNone.Text = "No Rotation";
            this.buttonHourRotateNone.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonHourRotateNone.UseVisualStyleBackColor = false;
            this.buttonHourRotateNone.Click += new System.EventHandler(this.buttonHourRotateNone_Click);
            // 
            // buttonHourRotateFull
            // 
            this.buttonHourRotateFull.Image = global::GraphicWorks.Properties.Resources.clockface_numeral_rotate_full;
            this.buttonHourRotateFull.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonHourRotateFull.Location = new System.Drawing.Point(114, 19);
            this.buttonHourRotateFull.Name = "buttonHourRotateFull";
            this.buttonHourRotateFull.Size = new System.Drawing.Size(105, 110);
            this.buttonHourRotateFull.TabIndex = 7;
            this.buttonHourRotateFull.Text = "Full Rotation";
            this.buttonHourRotateFull.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonHourRotateFull.UseVisualStyleBackColor = false;
            this.buttonHourRotateFull.Click += new System.EventHandler(this.buttonHourRotateFull_Click);
            // 
            // buttonHourRotateAdjusted
            // 
            this.buttonHourRotateAdjusted.Image = global::GraphicWorks.Properties.Resources.clockface_numeral_rotate_adjusted;
            this.buttonHourRotateAdjusted.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonHourRotateAdjusted.Location = new System.Drawing.Point(8, 19);
            this.buttonHourRotateAdjusted.Name = "buttonHourRotateAdjusted";
            this.buttonHourRotateAdjusted.Size = new System.Drawing.Size(105, 110);
            this.buttonHourRotateAdjusted.TabIndex = 8;
            this.buttonHourRotateAdjusted.Text = "Adjusted Rotation";
            this.buttonHourRotateAdjusted.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonHourRotateAdjusted.Click += new System.EventHandler(this.buttonHourRotateAdjusted_Click);
            // 
            // tabMinute
            // 
            this.tabMinute.Controls.Add(this.groupBox9);
            this.tabMinute.Controls.Add(this.groupBox8);
            this.tabMinute.Controls.Add(this.groupBox1);
            this.tabMinute.Controls.Add(this.groupBox7);
            this.tabMinute.Controls.Add(this.groupBox6);
            this.tabMinute.Location = new System.Drawing.Point(4, 22);
            this.tabMinute.Name = "tabMinute";
            this.tabMinute.Padding = new System.Windows.Forms.Padding(3);
            this.tabMinute.Size = new System.Drawing.Size(526, 287);
            this.tabMinute.TabIndex = 2;
            this.tabMinute.Text = "Minute Ring";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.flowLayoutPanel1);
            this.groupBox9.Controls.Add(this.checkBoxMinutes);
            this.groupBox9.Controls.Add(this.numericMinuteRadius);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.buttonMinuteColor);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.buttonMinuteFont);
            this.groupBox9.Location = new System.Drawing.Point(8, 151);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(223, 130);
            this.groupBox9.TabIndex = 74;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Minute Ring Numerals";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.labelMinuteFont);
            this.flowLayoutPanel1.Controls.Add(this.labelMinuteFontSize);
            this.flowLayoutPanel1.Controls.Add(this.labelMinuteFontStyle);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(87, 103);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(86, 13);
            this.flowLayoutPanel1.TabIndex = 63;
            // 
            // labelMinuteFont
            // 
            this.labelMinuteFont.AutoSize = true;
            this.labelMinuteFont.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMinuteFont.Location = new System.Drawing.Point(0, 0);
            this.labelMinuteFont.Margin = new System.Windows.Forms.Padding(0);
            this.labelMinuteFont.Name = "labelMinuteFont";
            this.labelMinuteFont.Size = new System.Drawing.Size(27, 13);
            this.labelMinuteFont.TabIndex = 58;
            this.labelMinuteFont.Text = "Arial";
            this.labelMinuteFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMinuteFontSize
            // 
            this.labelMinuteFontSize.AutoSize = true;
            this.labelMinuteFontSize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMinuteFontSize.Location = new System.Drawing.Point(27, 0);
            this.labelMinuteFontSize.Margin = new System.Windows.Forms.Padding(0);
            this.labelMinuteFontSize.Name = "labelMinuteFontSize";
            this.labelMinuteFontSize.Size = new System.Drawing.Size(19, 13);
            this.labelMinuteFontSize.TabIndex = 59;
            this.labelMinuteFontSize.Text = "25";
            this.labelMinuteFontSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMinuteFontStyle
            // 
            this.labelMinuteFontStyle.AutoSize = true;
            this.labelMinuteFontStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMinuteFontStyle.Location = new System.Drawing.Point(46, 0);
            this.labelMinuteFontStyle.Margin = new System.Windows.Forms.Padding(0);
            this.labelMinuteFontStyle.Name = "labelMinuteFontStyle";
            this.labelMinuteFontStyle.Size = new System.Drawing.Size(40, 13);
            this.labelMinuteFontStyle.TabIndex = 60;
            this.labelMinuteFontStyle.Text = "Normal";
            this.labelMinuteFontStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxMinutes
            // 
            this.checkBoxMinutes.AutoSize = true;
            this.checkBoxMinutes.Location = new System.Drawing.Point(6, 19);
            this.checkBoxMinutes.Name = "checkBoxMinutes";
            this.checkBoxMinutes.Size = new System.Drawing.Size(128, 17);
            this.checkBoxMinutes.TabIndex = 62;
            this.checkBoxMinutes.Text = "Hide Minute Numbers";
            // 
            // numericMinuteRadius
            // 
            this.numericMinuteRadius.Location = new System.Drawing.Point(87, 51);
            this.numericMinuteRadius.Name = "numericMinuteRadius";
            this.numericMinuteRadius.Size = new System.Drawing.Size(58, 20);
            this.numericMinuteRadius.TabIndex = 55;
            this.numericMinuteRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericMinuteRadius.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(142, 50);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 20);
            this.label27.TabIndex = 61;
            this.label27.Text = "%";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonMinuteColor
            // 
            this.buttonMinuteColor.BackColor = System.Drawing.Color.Black;
            this.buttonMinuteColor.Location = new System.Drawing.Point(87, 77);
            this.buttonMinuteColor.Name = "buttonMinuteColor";
            this.buttonMinuteColor.Size = new System.Drawing.Size(70, 19);
            this.buttonMinuteColor.TabIndex = 56;
            this.buttonMinuteColor.UseVisualStyleBackColor = false;
            this.buttonMinuteColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(21, 51);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 20);
            this.label31.TabIndex = 5;
            this.label31.Text = "Radius:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(38, 77);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(43, 19);
            this.label32.TabIndex = 2;
            this.label32.Text = "Color:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonMinuteFont
            // 
            this.buttonMinuteFont.Location = new System.Drawing.Point(6, 99);
            this.buttonMinuteFont.Name = "buttonMinuteFont";
            this.buttonMinuteFont.Size = new System.Drawing.Size(75, 20);
            this.buttonMinuteFont.TabIndex = 57;
            this.buttonMinuteFont.Text = "Pick Font";
            this.buttonMinuteFont.Click += new System.EventHandler(this.buttonMinuteFont_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioDot12);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.buttonDotColor);
            this.groupBox8.Controls.Add(this.checkBoxTick);
            this.groupBox8.Controls.Add(this.radioDotHour);
            this.groupBox8.Controls.Add(this.numericTickThickness);
            this.groupBox8.Controls.Add(this.radioDot3Hour);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.radioDot);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.buttonTickColor);
            this.groupBox8.Location = new System.Drawing.Point(8, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(280, 140);
            this.groupBox8.TabIndex = 73;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Minute Tick Marks";
            // 
            // radioDot12
            // 
            this.radioDot12.AutoSize = true;
            this.radioDot12.Location = new System.Drawing.Point(146, 72);
            this.radioDot12.Name = "radioDot12";
            this.radioDot12.Size = new System.Drawing.Size(72, 17);
            this.radioDot12.TabIndex = 74;
            this.radioDot12.Text = "Dot on 12";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(144, 108);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 20);
            this.label16.TabIndex = 73;
            this.label16.Text = "Dot Color:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonDotColor
            // 
            this.buttonDotColor.BackColor = System.Drawing.Color.Black;
            this.buttonDotColor.Location = new System.Drawing.Point(206, 107);
            this.buttonDotColor.Name = "buttonDotColor";
            this.buttonDotColor.Size = new System.Drawing.Size(50, 21);
            this.buttonDotColor.TabIndex = 72;
            this.buttonDotColor.UseVisualStyleBackColor = false;
            this.buttonDotColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // checkBoxTick
            // 
            this.checkBoxTick.AutoSize = true;
            this.checkBoxTick.Location = new System.Drawing.Point(6, 19);
            this.checkBoxTick.Name = "checkBoxTick";
            this.checkBoxTick.Size = new System.Drawing.Size(104, 17);
            this.checkBoxTick.TabIndex = 14;
            this.checkBoxTick.Text = "Hide Tick Marks";
            // 
            // radioDotHour
            // 
            this.radioDotHour.AutoSize = true;
            this.radioDotHour.Location = new System.Drawing.Point(146, 32);
            this.radioDotHour.Name = "radioDotHour";
            this.radioDotHour.Size = new System.Drawing.Size(98, 17);
            this.radioDotHour.TabIndex = 69;
            this.radioDotHour.Text = "Dot Every Hour";
            // 
            // numericTickThickness
            // 
            this.numericTickThickness.Location = new System.Drawing.Point(75, 53);
            this.numericTickThickness.Name = "numericTickThickness";
            this.numericTickThickness.Size = new System.Drawing.Size(51, 20);
            this.numericTickThickness.TabIndex = 60;
            this.numericTickThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericTickThickness.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // radioDot3Hour
            // 
            this.radioDot3Hour.AutoSize = true;
            this.radioDot3Hour.Checked = true;
            this.radioDot3Hour.Location = new System.Drawing.Point(146, 52);
            this.radioDot3Hour.Name = "radioDot3Hour";
            this.radioDot3Hour.Size = new System.Drawing.Size(110, 17);
            this.radioDot3Hour.TabIndex = 68;
            this.radioDot3Hour.TabStop = true;
            this.radioDot3Hour.Text = "Dot Every 3 hours";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 53);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 20);
            this.label17.TabIndex = 59;
            this.label17.Text = "Thickness:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioDot
            // 
            this.radioDot.AutoSize = true;
            this.radioDot.Location = new System.Drawing.Point(145, 13);
            this.radioDot.Name = "radioDot";
            this.radioDot.Size = new System.Drawing.Size(96, 17);
            this.radioDot.TabIndex = 15;
            this.radioDot.Text = "Hide Tick Dots";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(5, 110);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(64, 20);
            this.label22.TabIndex = 71;
            this.label22.Text = "Tick Color:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonTickColor
            // 
            this.buttonTickColor.BackColor = System.Drawing.Color.Black;
            this.buttonTickColor.Location = new System.Drawing.Point(75, 108);
            this.buttonTickColor.Name = "buttonTickColor";
            this.buttonTickColor.Size = new System.Drawing.Size(51, 21);
            this.buttonTickColor.TabIndex = 62;
            this.buttonTickColor.UseVisualStyleBackColor = false;
            this.buttonTickColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonMinuteRotateNone);
            this.groupBox1.Controls.Add(this.buttonMinuteRotateFull);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(294, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(229, 140);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Minute Numeral Rotation";
            // 
            // buttonMinuteRotateNone
            // 
            this.buttonMinuteRotateNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMinuteRotateNone.BackColor = System.Drawing.SystemColors.Highlight;
            this.buttonMinuteRotateNone.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.buttonMinuteRotateNone.Image = global::GraphicWorks.Properties.Resources.clockface_numeral_rotate_none;
            this.buttonMinuteRotateNone.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMinuteRotateNone.Location = new System.Drawing.Point(118, 19);
            this.buttonMinuteRotateNone.Name = "buttonMinuteRotateNone";
            this.buttonMinuteRotateNone.Size = new System.Drawing.Size(105, 110);
            this.buttonMinuteRotateNone.TabIndex = 6;
            this.buttonMinuteRotateNone.Text = "No Rotation";
            this.buttonMinuteRotateNone.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonMinuteRotateNone.UseVisualStyleBackColor = false;
            this.buttonMinuteRotateNone.Click += new System.EventHandler(this.buttonMinuteRotateNone_Click);
            // 
            // buttonMinuteRotateFull
            // 
            this.buttonMinuteRotateFull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMinuteRotateFull.Image = global::GraphicWorks.Properties.Resources.clockface_numeral_rotate_full;
            this.buttonMinuteRotateFull.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMinuteRotateFull.Location = new System.Drawing.Point(12, 19);
            this.buttonMinuteRotateFull.Name = "buttonMinuteRotateFull";
            this.buttonMinuteRotateFull.Size = new System.Drawing.Size(105, 110);
            this.buttonMinuteRotateFull.TabIndex = 7;
            this.buttonMinuteRotateFull.Text = "Full Rotation";
            this.buttonMinuteRotateFull.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonMinuteRotateFull.UseVisualStyleBackColor = false;
            this.buttonMinuteRotateFull.Click += new System.EventHandler(this.buttonMinuteRotateFull_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.numericInnerCircleRadius);
            this.groupBox7.Controls.Add(this.buttonInnerCircleColor);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.numericInnerCircleThickness);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Location = new System.Drawing.Point(383, 151);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(140, 130);
            this.groupBox7.TabIndex = 13;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Inner Circle";
            // 
            // numericInnerCircleRadius
            // 
            this.numericInnerCircleRadius.Location = new System.Drawing.Point(66, 73);
            this.numericInnerCircleRadius.Name = "numericInnerCircleRadius";
            this.numericInnerCircleRadius.Size = new System.Drawing.Size(50, 20);
            this.numericInnerCircleRadius.TabIndex = 60;
            this.numericInnerCircleRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericInnerCircleRadius.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // buttonInnerCircleColor
            // 
            this.buttonInnerCircleColor.BackColor = System.Drawing.Color.Black;
            this.buttonInnerCircleColor.Location = new System.Drawing.Point(66, 99);
            this.buttonInnerCircleColor.Name = "buttonInnerCircleColor";
            this.buttonInnerCircleColor.Size = new System.Drawing.Size(60, 20);
            this.buttonInnerCircleColor.TabIndex = 58;
            this.buttonInnerCircleColor.UseVisualStyleBackColor = false;
            this.buttonInnerCircleColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(2, 99);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 20);
            this.label13.TabIndex = 57;
            this.label13.Text = "Color:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(2, 73);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 20);
            this.label12.TabIndex = 59;
            this.label12.Text = "Radius:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericInnerCircleThickness
            // 
            this.numericInnerCircleThickness.Location = new System.Drawing.Point(66, 49);
            this.numericInnerCircleThickness.Name = "numericInnerCircleThickness";
            this.numericInnerCircleThickness.Size = new System.Drawing.Size(50, 20);
            this.numericInnerCircleThickness.TabIndex = 55;
            this.numericInnerCircleThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericInnerCircleThickness.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(2, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 20);
            this.label15.TabIndex = 0;
            this.label15.Text = "Thickness:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(113, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 20);
            this.label8.TabIndex = 62;
            this.label8.Text = "%";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(5, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(111, 31);
            this.label19.TabIndex = 64;
            this.label19.Text = "To hide the circle, set the Thickness to 0.";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.buttonOuterCircleColor);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.numericOuterCircleRadius);
            this.groupBox6.Controls.Add(this.numericOuterCircleThickness);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Location = new System.Drawing.Point(237, 151);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(140, 130);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Outer Circle";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(118, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 20);
            this.label7.TabIndex = 62;
            this.label7.Text = "%";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonOuterCircleColor
            // 
            this.buttonOuterCircleColor.BackColor = System.Drawing.Color.Black;
            this.buttonOuterCircleColor.Location = new System.Drawing.Point(67, 99);
            this.buttonOuterCircleColor.Name = "buttonOuterCircleColor";
            this.buttonOuterCircleColor.Size = new System.Drawing.Size(60, 20);
            this.buttonOuterCircleColor.TabIndex = 58;
            this.buttonOuterCircleColor.UseVisualStyleBackColor = false;
            this.buttonOuterCircleColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 57;
            this.label4.Text = "Color:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericOuterCircleRadius
            // 
            this.numericOuterCircleRadius.Location = new System.Drawing.Point(67, 75);
            this.numericOuterCircleRadius.Name = "numericOuterCircleRadius";
            this.numericOuterCircleRadius.Size = new System.Drawing.Size(50, 20);
            this.numericOuterCircleRadius.TabIndex = 60;
            this.numericOuterCircleRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericOuterCircleRadius.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // numericOuterCircleThickness
            // 
            this.numericOuterCircleThickness.Location = new System.Drawing.Point(67, 49);
            this.numericOuterCircleThickness.Name = "numericOuterCircleThickness";
            this.numericOuterCircleThickness.Size = new System.Drawing.Size(50, 20);
            this.numericOuterCircleThickness.TabIndex = 55;
            this.numericOuterCircleThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericOuterCircleThickness.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.TabIndex = 59;
            this.label6.Text = "Radius:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "Thickness:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(114, 31);
            this.label18.TabIndex = 63;
            this.label18.Text = "To hide the circle, set the Thickness to 0.";
            // 
            // ClockDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(534, 345);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelbuttonbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ClockDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clock Properties";
            this.Load += new System.EventHandler(this.ClockDialog_Load);
            this.panelbuttonbar.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabHour.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHourRadius)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabMinute.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinuteRadius)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTickThickness)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericInnerCircleRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInnerCircleThickness)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericOuterCircleRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOuterCircleThickness)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion component Designer Generated Code
        #region Form Code

        public int sizevalue = 3000;
        /// <summary>
        /// Exact strings "none", "full" or "adjusted" choose the hour-numeral layout in drawClock;
        /// any other value would draw no hour numerals.
        /// </summary>
        string hourrotation = "none";
        /// <summary>
        /// Only "none" and "full" have a minute-number branch in drawClock.
        /// </summary>
        string minuterotation = "none";

        public ClockDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts as FontStyle.Regular and changes only when the hour font dialog returns OK;
        /// drawClock uses it to build the hour font.
        /// </summary>
        System.Drawing.FontStyle HourFontStyle;
        System.Drawing.FontStyle MinuteFontStyle;
        /// <summary>
        /// Builds the numeral-style items from Settings.xml in the application folder. For
        /// font="Arial", title="Roman" and content "I,II,…", the entry becomes "Arial Roman
        /// {I,II,…}". A font of "any" drops the font prefix. Any read error, or a file with no
        /// numerals elements, throws out of Load once the finally block has closed the reader.
        /// </summary>
        private void ClockDialog_Load(object sender, System.EventArgs e)
        {
            XmlTextReader textReader = null;
            string str = "";
            try
            {
                // Load the reader with the data file and ignore all white space nodes.
                textReader = new XmlTextReader(Application.StartupPath + @"\Settings.xml");
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched.
                textReader.XmlResolver = null;
                textReader.WhitespaceHandling = WhitespaceHandling.None;

                comboNumeralStyle.Items.Clear();
                // Every branch must move the reader forward or the loop never ends.
                // ReadElementContentAsString already advances past the numerals element, so only
                // the other branches call Read.
                while (!textReader.EOF)
                {
                    if (textReader.NodeType == XmlNodeType.Element)
                    {
                        if (textReader.Name == "numerals")
                        {
                            // Get the Attributes.
                            str = "" + textReader.GetAttribute("font");
                            // A missing font attribute becomes "" through the string
                            // concatenation, so the entry still gets a leading space.
                            if (str == "any")
                            {
                                str = "";
                            }
                            else
                            {
                                str += " ";
                            }
                            str = str + "" + textReader.GetAttribute("title") + " {" + textReader.ReadElementContentAsString() + "}";
                            comboNumeralStyle.Items.Add(str);
                        }
                        else
                        {
                            textReader.Read();
                        }
                    }
                    else
                    {
                        textReader.Read();
                    }
                }
                // Throws if no numerals element was found, because the list is empty.
                comboNumeralStyle.SelectedIndex = 0;
            }
            finally
            {
                if (textReader != null) textReader.Close();
            }
        }
        /// <summary>
        /// Draws onto IMG in place, using the dialog's current settings. Sizes are percentages of
        /// the larger image side. Each numeric "radius" value gives a diameter, and half of it is
        /// the radius used for drawing. For example, a 3000-pixel image with the outer value at 90
        /// gives a 2700 diameter and a 1350 radius. The Graphics, hour font, matrix and string
        /// format are disposed at the end.
        /// </summary>
        public void drawClock(Image IMG)
        {
            Graphics g = Graphics.FromImage(IMG);
            int IMGsize = 0;
            int x = 0;
            int y = 0;
            int minuteY = 0;
            int minuteX = 0;
            int hourRadius = 0;
            int minuteRadius = 0;
            int innerDiameter = 0;
            int outerDiameter = 0;
            int innerRadius = 0;
            int outerRadius = 0;
            int innerLeft = 0;
            int outerLeft = 0;
            int innerTop = 0;
            int outerTop = 0;
            int minuteOffset = 0;
            int hourOffset = 0;
            int numero = 0;
            Matrix m = new Matrix();
            StringFormat sf = new StringFormat();
            int start = 0;
            int end = 0;
            string numeralList = "";
            string numeral = "";
            string[] numerals = new string[14];
            double hourFontSize;
            Font hourFont;
            double minuteFontSize;
            Font minuteFont;
            double angle;
            double angleStep = 0;

            // Uses the larger dimension, and the centre is placed at half of it on both axes. A
            // 400×300 image therefore centres at (200,200), not at the visual middle.
            if (IMG.Width > IMG.Height)
            {
                IMGsize = IMG.Width;
            }
            else
            {
                IMGsize = IMG.Height;
            }
            y = IMGsize / 2;
            x = y;
            // m is kept so later sections can ResetTransform and reapply it, which clears the
            // rotations built up by earlier loops while keeping the origin at the centre.
            m.Translate(x, y);
            g.MultiplyTransform(m);
            g.CompositingMode = CompositingMode.SourceOver;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // Using circle properties as a percentage of the Image size.
            hourFontSize = Convert.ToDouble("" + labelHourFontSize.Text);
            // Scales the chosen point size by IMGsize/2000; for example, 120 on a 3000-pixel image
            // becomes 180.
            hourFontSize = ((double)IMGsize / 2000.0) * hourFontSize;
            hourFont = new Font(labelHourFont.Text, (float)hourFontSize, HourFontStyle);
            // Save some string processing -- we know that the hour numbers will always be up to two digits
            sf.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
            // Default Arabic numerals; slots 1 to 12 are drawn, and the selected style may
            // overwrite them. Slot 13 is left null.
            numerals.SetValue("0", 0);
            numerals.SetValue("1", 1);
            numerals.SetValue("2", 2);
            numerals.SetValue("3", 3);
            numerals.SetValue("4", 4);
            numerals.SetValue("5", 5);
            numerals.SetValue("6", 6);
            numerals.SetValue("7", 7);
            numerals.SetValue("8", 8);
            numerals.SetValue("9", 9);
            numerals.SetValue("10", 10);
            numerals.SetValue("11", 11);
            numerals.SetValue("12", 12);

            // placeholders for hour numbers
            numeralList = comboNumeralStyle.Items[comboNumeralStyle.SelectedIndex].ToString();
            if ((numeralList.IndexOf("{") > 0) & (numeralList.IndexOf("}") > 0))
            {
                start = numeralList.IndexOf("{");
                end = numeralList.IndexOf("}");
                numeralList = numeralList.Substring(start, numeralList.Length - start - (numeralList.Length - end)) + ",xxx,";
                start = 1;
                numero = 1;
                while (numero < 13)
                {
                    end = numeralList.IndexOf(",", start);
                    numeral = numeralList.Substring(start, end - start);
                    numerals.SetValue(numeral, numero);
                    start = start + numeral.Length + 1;
                    numero = numero + 1;
                }
            }

            // outer circle
            outerDiameter = (int)((double)IMGsize * ((double)numericOuterCircleRadius.Value / 100.0));
            outerRadius = outerDiameter / 2;
            outerLeft = -outerRadius;
            outerTop = -outerRadius;
            // Pen width is the raw thickness in pixels, not scaled by image size; a thickness of 0
            // skips the circle.
            if (numericOuterCircleThickness.Value > 0)
            {
                g.DrawEllipse(new Pen(buttonOuterCircleColor.BackColor, (float)numericOuterCircleThickness.Value), outerLeft, outerTop, outerDiameter, outerDiameter);
            }

            // psuedo inner circle
            innerDiameter = (int)((double)IMGsize * ((double)numericInnerCircleRadius.Value / 100.0));
            innerRadius = innerDiameter / 2;
            innerLeft = -innerRadius;
            innerTop = -innerRadius;
            if (numericInnerCircleThickness.Value > 0)
            {
                g.DrawEllipse(new Pen(buttonInnerCircleColor.BackColor, (float)numericInnerCircleThickness.Value), innerLeft, innerTop, innerDiameter, innerDiameter);
            }

            // Gives the minute interval between dots: 5 means every hour, 15 every third hour, 60
            // only at 12, and 0 means no dots. If no radio is checked, the value stays 0.
            int skipinto60 = 0;
            if (radioDot.Checked)
            {
                skipinto60 = 0;
            }
            else
            if (radioDotHour.Checked)
            {
                skipinto60 = 5;
            }
            else
            if (radioDot3Hour.Checked)
            {
                skipinto60 = 15;
            }
            else
            if (radioDot12.Checked)
            {
                skipinto60 = 60;
            }
            numero = 0;
            // Sixty passes, each followed by a 6-degree turn, so mark 0 is at 12 o'clock and the
            // total comes back to 360. Where a dot is drawn the tick is not. The tick is a radial
            // line from the outer radius to the inner radius.
            while (numero < 60)
            {
                if ((skipinto60 > 0) && (numero % skipinto60 == 0))
                {
                    // The dot is centred on the vertical axis and its width equals the difference
                    // of the two radii. At 3000 pixels with the defaults of 90 and 85, that is
                    // 1350 minus 1275, or 75.
                    g.FillEllipse(new SolidBrush(buttonDotColor.BackColor), -((outerRadius - innerRadius) / 2), innerTop, (outerRadius - innerRadius), (outerTop - innerTop));
                }
                else
                if (!checkBoxTick.Checked)
                {
                    g.DrawLine(new Pen(buttonTickColor.BackColor, (float)numericTickThickness.Value), 0, outerTop, 0, innerTop);
                }

                g.RotateTransform(6);
                numero = numero + 1;
            }

            // Draw minute numbers
            if (!checkBoxMinutes.Checked)
            {
                minuteFontSize = Convert.ToDouble("" + labelMinuteFontSize.Text);
                minuteFontSize = ((double)IMGsize / 2000.0) * minuteFontSize;
                minuteFont = new Font(labelMinuteFont.Text, (float)minuteFontSize, MinuteFontStyle);
                // Clears the tick rotations before placing numbers.
                g.ResetTransform();
                g.MultiplyTransform(m);
                minuteRadius = (int)((double)IMGsize * ((double)numericMinuteRadius.Value / 100.0));
                minuteOffset = minuteRadius / 2;
                minuteX = -minuteOffset;
                minuteY = -minuteOffset;
                if (minuterotation == "none")
                {
                    // all minute numbers are rotated the same
                    angle = 0;
                    // One step is 6 degrees (π/30). The pass at angle 0, number 0, is skipped, so
                    // number 1 sits 6 degrees clockwise from the top.
                    angleStep = (Math.PI / 2) / 15;
                    numero = 0;
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Alignment = StringAlignment.Center;
                    angle = -(angleStep * 0);
                    while (angle < (angleStep * 60))
                    {
                        // Positions each numeral centre on a circle pulled in by one font size and
                        // nudges it down by a tenth. It then draws the numeral in a box four font
                        // sizes wide and two high, centred on that point.
                        minuteX = (int)(Math.Sin(angle) * (minuteOffset - minuteFontSize));
                        minuteY = (int)(Math.Cos(angle) * -1 * (minuteOffset - minuteFontSize));
                        minuteY = minuteY + (int)(minuteFontSize / 10);
                        if (numero > 0)
                        {
                            g.DrawString("" + numero, minuteFont, new SolidBrush(buttonMinuteColor.BackColor), new RectangleF(minuteX - (float)minuteFontSize * 2, minuteY - (float)minuteFontSize, (float)minuteFontSize * 4, (float)minuteFontSize * 2), sf);
                        }
                        numero = numero + 1;
                        angle = angle + angleStep;
                    }
                }
                else
                if (minuterotation == "full")
                {
                    sf.LineAlignment = StringAlignment.Near;
                    sf.Alignment = StringAlignment.Center;
                    numero = 1;
                    while (numero < 61)
                    {
                        // Rotates before each draw, so 1 lands at 6 degrees. Near alignment in the
                        // square starting at (-offset,-offset) puts the text at the top edge,
                        // offset away from the centre, reading outward along the radius.
                        g.RotateTransform(6);
                        g.DrawString("" + numero, minuteFont, new SolidBrush(buttonMinuteColor.BackColor), new RectangleF(minuteX, minuteY, minuteRadius, minuteRadius), sf);
                        numero = numero + 1;
                    }
                }
                // The minute font exists only inside this branch, so it is disposed here rather
                // than with the other objects at the end.
                minuteFont.Dispose();
            }

            // Draw Hours
            g.ResetTransform();
            g.MultiplyTransform(m);
            hourRadius = (int)((double)IMGsize * ((double)numericHourRadius.Value / 100.0));
            hourOffset = hourRadius / 2;
            x = -hourOffset;
            y = -hourOffset;
            if (hourrotation == "none")
            {
                // all hour numbers are rotated the same
                angle = 0;
                // Steps are 30 degrees; number 0 at the top is skipped, so 12 is drawn after
                // twelve steps, back at the top. If rounding lets a thirteenth pass run, slot 13
                // is null and concatenates to an empty string.
                angleStep = (Math.PI / 2) / 3;
                numero = 0;
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                angle = -(angleStep * 0);
                while (angle < (angleStep * 13))
                {
                    // Positions the numeral centre on a circle pulled in by one font size so the
                    // text stays inside the ring. The y value is nudged down by a tenth of the
                    // font size. Example: IMGsize 3000 at 85% gives hourOffset 1275; with a font
                    // size of 180 the centre sits 1095 from the origin.
                    x = (int)(Math.Sin(angle) * (hourOffset - hourFontSize));
                    y = (int)(Math.Cos(angle) * -1 * (hourOffset - hourFontSize));
                    y = y + (int)(hourFontSize / 10);
                    if (numero > 0)
                    {
                        g.DrawString("" + numerals.GetValue(numero), hourFont, new SolidBrush(buttonHourColor.BackColor), new RectangleF(x - (float)hourFontSize * 2, y - (float)hourFontSize, (float)hourFontSize * 4, (float)hourFontSize * 2), sf);
                    }
                    numero = numero + 1;
                    angle = angle + angleStep;
                }
            }
            else
            if (hourrotation == "full")
            {
                sf.LineAlignment = StringAlignment.Near;
                sf.Alignment = StringAlignment.Center;
                numero = 1;
                while (numero < 13)
                {
                    // Same rotated-square method as the full minute layout, using 30-degree steps
                    // for the twelve hours.
                    g.RotateTransform(30);
                    g.DrawString("" + numerals.GetValue(numero), hourFont, new SolidBrush(buttonHourColor.BackColor), new RectangleF(x, y, hourRadius, hourRadius), sf);
                    numero = numero + 1;
                }
            }
            else
            if (hourrotation == "adjusted")
            {
                // 3 and 9 are not rotated
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                // 3 and 9 are drawn upright, before any rotation, at the right and left edges of
                // the hour ring, inset toward the centre by a fifth of the font size.
                g.DrawString("" + numerals.GetValue(3), hourFont, new SolidBrush(buttonHourColor.BackColor), new RectangleF((float)(hourOffset - hourFontSize - hourFontSize / 5), (float)(0 - hourFontSize), (float)hourFontSize, (float)hourFontSize * 2), sf);
                g.DrawString("" + numerals.GetValue(9), hourFont, new SolidBrush(buttonHourColor.BackColor), new RectangleF((float)(0 - (double)hourOffset + hourFontSize / 5), (float)(0 - hourFontSize), (float)hourFontSize, (float)hourFontSize * 2), sf);
                sf.Alignment = StringAlignment.Center;
                // 1, 2, 7 and 8
                numero = 1;
                // Draws two numerals per 30-degree step. The near edge of the rotated square
                // places 1 and 2 at the top. The far edge places 7 and 8 on the opposite side, so
                // the lower numerals read the same way up instead of upside down. The far-edge
                // square is widened by a quarter of the font size and shifted by an eighth of it to
                // sit slightly further out.
                while (numero < 3)
                {
                    g.RotateTransform(30);
                    sf.LineAlignment = StringAlignment.Near;
                    g.DrawString("" + numerals.GetValue(numero), hourFont, new SolidBrush(buttonHourColor.BackColor), new RectangleF(x, y, hourRadius, hourRadius), sf);
                    sf.LineAlignment = StringAlignment.Far;
                    g.DrawString("" + numerals.GetValue(numero + 6), hourFont, new SolidBrush(buttonHourColor.BackColor), new RectangleF((float)(x - hourFontSize / 8), y, (float)(hourRadius + hourFontSize / 4), (float)(hourRadius + hourFontSize / 4)), sf);
                    numero = numero + 1;
                }
                sf.Alignment = StringAlignment.Center;
                // 4, 5, 6, 10, 11 and 12
                g.RotateTransform(210);
                numero = 4;
                while (numero < 7)
                {
                    g.RotateTransform(30);
                    sf.LineAlignment = StringAlignment.Far;
                    g.DrawString("" + numerals.GetValue(numero), hourFont, new SolidBrush(buttonHourColor.BackColor), new RectangleF((float)(x - hourFontSize / 8), y, (float)(hourRadius + hourFontSize / 4), (float)(hourRadius + hourFontSize / 4)), sf);
                    sf.LineAlignment = StringAlignment.Near;
                    g.DrawString("" + numerals.GetValue(numero + 6), hourFont, new SolidBrush(buttonHourColor.BackColor), new RectangleF(x, y, hourRadius, hourRadius), sf);
                    numero = numero + 1;
                }
            }
            // Pens and brushes are created inline per draw call and are not among the objects
            // disposed here.
            g.Dispose();
            hourFont.Dispose();
            m.Dispose();
            sf.Dispose();
        }
        
        /// <summary>
        /// Ok has no DialogResult set in the designer, so this handler supplies it before closing.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Each rotation button sets the mode string and repaints all three buttons. The highlight
        /// is the only on-screen indication of which mode drawClock will use.
        /// </summary>
        private void buttonHourRotateNone_Click(object sender, System.EventArgs e)
        {
            hourrotation = "none";
            buttonHourRotateNone.BackColor = System.Drawing.SystemColors.Highlight;
            buttonHourRotateNone.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonHourRotateFull.BackColor = System.Drawing.SystemColors.Control;
            buttonHourRotateFull.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonHourRotateAdjusted.BackColor = System.Drawing.SystemColors.Control;
            buttonHourRotateAdjusted.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void buttonHourRotateFull_Click(object sender, System.EventArgs e)
        {
            hourrotation = "full";
            buttonHourRotateNone.BackColor = System.Drawing.SystemColors.Control;
            buttonHourRotateNone.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonHourRotateFull.BackColor = System.Drawing.SystemColors.Highlight;
            buttonHourRotateFull.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonHourRotateAdjusted.BackColor = System.Drawing.SystemColors.Control;
            buttonHourRotateAdjusted.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void buttonHourRotateAdjusted_Click(object sender, System.EventArgs e)
        {
            hourrotation = "adjusted";
            buttonHourRotateNone.BackColor = System.Drawing.SystemColors.Control;
            buttonHourRotateNone.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonHourRotateFull.BackColor = System.Drawing.SystemColors.Control;
            buttonHourRotateFull.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonHourRotateAdjusted.BackColor = System.Drawing.SystemColors.Highlight;
            buttonHourRotateAdjusted.ForeColor = System.Drawing.SystemColors.HighlightText;
        }

        /// <summary>
        /// Opens the font dialog preset to the current family and size, parsing the size label with
        /// the current culture. On OK, it writes the choice back into the labels and the style
        /// field, which is where drawClock reads it.
        /// </summary>
        private void buttonHourFont_Click(object sender, System.EventArgs e)
        {
            fontDialogBox.Font = new System.Drawing.Font(labelHourFont.Text, (float)Convert.ToDecimal(labelHourFontSize.Text));
            if (fontDialogBox.ShowDialog() == DialogResult.OK)
            {
                labelHourFont.Text = "" + fontDialogBox.Font.FontFamily.Name;
                labelHourFontSize.Text = "" + fontDialogBox.Font.Size;
                labelHourFontStyle.Text = "" + fontDialogBox.Font.Style.ToString();
                HourFontStyle = fontDialogBox.Font.Style;
            }
        }

        /// <summary>
        /// Shared by every colour button, which arrives as sender. The chosen colour is kept in
        /// BackColor. The caption switches to black text when brightness exceeds 0.4 and to white
        /// otherwise: Black (brightness 0) gets white text, and Yellow (0.5) gets black. The
        /// colour's name is shown as the button text.
        /// </summary>
        private void buttonColor_Click(object sender, System.EventArgs e)
        {
            Button currentButton = (Button)sender;
            colorDialogBox.Color = currentButton.BackColor;
            if (colorDialogBox.ShowDialog() == DialogResult.OK)
            {
                currentButton.BackColor = colorDialogBox.Color;
                Color c1 = colorDialogBox.Color;
                if ((c1.GetBrightness() * 10) > 4)
                {
                    currentButton.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    currentButton.ForeColor = System.Drawing.Color.White;
                }
                currentButton.Text = "" + colorDialogBox.Color.Name;
            }
        }

        /// <summary>
        /// Same round trip as the hour font picker, using the minute labels and the MinuteFontStyle
        /// field.
        /// </summary>
        private void buttonMinuteFont_Click(object sender, System.EventArgs e)
        {
            fontDialogBox.Font = new System.Drawing.Font(labelMinuteFont.Text, (float)Convert.ToDecimal(labelMinuteFontSize.Text));
            if (fontDialogBox.ShowDialog() == DialogResult.OK)
            {
                labelMinuteFont.Text = "" + fontDialogBox.Font.FontFamily.Name;
                labelMinuteFontSize.Text = "" + fontDialogBox.Font.Size;
                labelMinuteFontStyle.Text = "" + fontDialogBox.Font.Style.ToString();
                MinuteFontStyle = fontDialogBox.Font.Style;
            }
        }

        /// <summary>
        /// The minute mode has only two buttons, matching the two minute branches in drawClock.
        /// </summary>
        private void buttonMinuteRotateNone_Click(object sender, System.EventArgs e)
        {
            minuterotation = "none";
            buttonMinuteRotateNone.BackColor = System.Drawing.SystemColors.Highlight;
            buttonMinuteRotateNone.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonMinuteRotateFull.BackColor = System.Drawing.SystemColors.Control;
            buttonMinuteRotateFull.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void buttonMinuteRotateFull_Click(object sender, System.EventArgs e)
        {
            minuterotation = "full";
            buttonMinuteRotateNone.BackColor = System.Drawing.SystemColors.Control;
            buttonMinuteRotateNone.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonMinuteRotateFull.BackColor = System.Drawing.SystemColors.Highlight;
            buttonMinuteRotateFull.ForeColor = System.Drawing.SystemColors.HighlightText;
        }
        #endregion Form Code
    }
}
