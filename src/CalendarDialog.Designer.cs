namespace GraphicWorks
{
    partial class CalendarDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.numericYear = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.comboLanguage = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelFont = new System.Windows.Forms.Label();
            this.labelFontSize = new System.Windows.Forms.Label();
            this.labelFontStyle = new System.Windows.Forms.Label();
            this.buttonFont = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonColor = new System.Windows.Forms.Button();
            this.panelbuttonbar = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.fontDialogBox = new System.Windows.Forms.FontDialog();
            this.colorDialogBox = new System.Windows.Forms.ColorDialog();
            this.panelbuttonbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericYear)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Year:";
            // 
            // numericYear
            // 
            this.numericYear.Location = new System.Drawing.Point(100, 14);
            this.numericYear.Maximum = new decimal(new int[] {
            9998,
            0,
            0,
            0});
            this.numericYear.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericYear.Name = "numericYear";
            this.numericYear.Size = new System.Drawing.Size(80, 20);
            this.numericYear.TabIndex = 1;
            this.numericYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericYear.Value = new decimal(new int[] {
            2027,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Names:";
            // 
            // comboLanguage
            // 
            this.comboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLanguage.Location = new System.Drawing.Point(100, 43);
            this.comboLanguage.Name = "comboLanguage";
            this.comboLanguage.Size = new System.Drawing.Size(170, 21);
            this.comboLanguage.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 80);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Font:";
            // 
            // labelFont
            // 
            this.labelFont.AutoSize = true;
            this.labelFont.BackColor = System.Drawing.Color.Transparent;
            this.labelFont.Location = new System.Drawing.Point(100, 80);
            this.labelFont.Name = "labelFont";
            this.labelFont.TabIndex = 5;
            this.labelFont.Text = "Arial";
            // 
            // labelFontSize
            // 
            this.labelFontSize.AutoSize = true;
            this.labelFontSize.BackColor = System.Drawing.Color.Transparent;
            this.labelFontSize.Location = new System.Drawing.Point(170, 80);
            this.labelFontSize.Name = "labelFontSize";
            this.labelFontSize.TabIndex = 6;
            this.labelFontSize.Text = "30";
            // 
            // labelFontStyle
            // 
            this.labelFontStyle.AutoSize = true;
            this.labelFontStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelFontStyle.Location = new System.Drawing.Point(200, 80);
            this.labelFontStyle.Name = "labelFontStyle";
            this.labelFontStyle.TabIndex = 7;
            this.labelFontStyle.Text = "Regular";
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(100, 100);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(80, 23);
            this.buttonFont.TabIndex = 8;
            this.buttonFont.Text = "Font...";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 140);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "Color:";
            // 
            // buttonColor
            // 
            this.buttonColor.BackColor = System.Drawing.Color.Black;
            this.buttonColor.Location = new System.Drawing.Point(100, 136);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(80, 23);
            this.buttonColor.TabIndex = 10;
            this.buttonColor.Text = "Black";
            this.buttonColor.ForeColor = System.Drawing.Color.White;
            this.buttonColor.UseVisualStyleBackColor = false;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // panelbuttonbar
            // 
            this.panelbuttonbar.BackgroundImage = global::GraphicWorks.Properties.Resources.grass;
            this.panelbuttonbar.Controls.Add(this.buttonOk);
            this.panelbuttonbar.Controls.Add(this.buttonCancel);
            this.panelbuttonbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbuttonbar.Name = "panelbuttonbar";
            this.panelbuttonbar.Size = new System.Drawing.Size(290, 32);
            this.panelbuttonbar.TabIndex = 20;
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 32);
            this.buttonOk.TabIndex = 21;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 32);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // CalendarDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::GraphicWorks.Properties.Resources.clouds;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(290, 210);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericYear);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboLanguage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelFont);
            this.Controls.Add(this.labelFontSize);
            this.Controls.Add(this.labelFontStyle);
            this.Controls.Add(this.buttonFont);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonColor);
            this.Controls.Add(this.panelbuttonbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalendarDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calendar Properties";
            this.Load += new System.EventHandler(this.CalendarDialog_Load);
            this.panelbuttonbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboLanguage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelFont;
        private System.Windows.Forms.Label labelFontSize;
        private System.Windows.Forms.Label labelFontStyle;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.Panel panelbuttonbar;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.FontDialog fontDialogBox;
        private System.Windows.Forms.ColorDialog colorDialogBox;
    }
}
