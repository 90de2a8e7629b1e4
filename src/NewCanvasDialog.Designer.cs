namespace GraphicWorks
{
    partial class NewCanvasDialog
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
            this.numericWidth = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericHeight = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonBackgroundColor = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numericTrans = new System.Windows.Forms.NumericUpDown();
            this.panelbuttonbar = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.colorDialogBox = new System.Windows.Forms.ColorDialog();
            this.panelbuttonbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTrans)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Width (pixels):";
            // 
            // numericWidth
            // 
            this.numericWidth.Location = new System.Drawing.Point(170, 14);
            this.numericWidth.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericWidth.Name = "numericWidth";
            this.numericWidth.Size = new System.Drawing.Size(80, 20);
            this.numericWidth.TabIndex = 1;
            this.numericWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericWidth.Value = new decimal(new int[] {
            800,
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
            this.label2.Text = "Height (pixels):";
            // 
            // numericHeight
            // 
            this.numericHeight.Location = new System.Drawing.Point(170, 44);
            this.numericHeight.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericHeight.Name = "numericHeight";
            this.numericHeight.Size = new System.Drawing.Size(80, 20);
            this.numericHeight.TabIndex = 3;
            this.numericHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericHeight.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Background Color:";
            // 
            // buttonBackgroundColor
            // 
            this.buttonBackgroundColor.BackColor = System.Drawing.Color.White;
            this.buttonBackgroundColor.Location = new System.Drawing.Point(170, 72);
            this.buttonBackgroundColor.Name = "buttonBackgroundColor";
            this.buttonBackgroundColor.Size = new System.Drawing.Size(80, 23);
            this.buttonBackgroundColor.TabIndex = 5;
            this.buttonBackgroundColor.Text = "White";
            this.buttonBackgroundColor.UseVisualStyleBackColor = false;
            this.buttonBackgroundColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 106);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Opacity (0 clear, 255 opaque):";
            // 
            // numericTrans
            // 
            this.numericTrans.Location = new System.Drawing.Point(170, 104);
            this.numericTrans.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericTrans.Name = "numericTrans";
            this.numericTrans.Size = new System.Drawing.Size(80, 20);
            this.numericTrans.TabIndex = 7;
            this.numericTrans.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericTrans.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // panelbuttonbar
            // 
            this.panelbuttonbar.BackgroundImage = global::GraphicWorks.Properties.Resources.grass;
            this.panelbuttonbar.Controls.Add(this.buttonOk);
            this.panelbuttonbar.Controls.Add(this.buttonCancel);
            this.panelbuttonbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbuttonbar.Name = "panelbuttonbar";
            this.panelbuttonbar.Size = new System.Drawing.Size(270, 32);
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
            // NewCanvasDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::GraphicWorks.Properties.Resources.clouds;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(270, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericWidth);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericHeight);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonBackgroundColor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericTrans);
            this.Controls.Add(this.panelbuttonbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewCanvasDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Canvas";
            this.panelbuttonbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTrans)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericHeight;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button buttonBackgroundColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericTrans;
        private System.Windows.Forms.Panel panelbuttonbar;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ColorDialog colorDialogBox;
    }
}
