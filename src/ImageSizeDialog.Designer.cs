namespace GraphicWorks
{
    partial class ImageSizeDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageSizeDialog));
            this.radioButtonScale = new System.Windows.Forms.RadioButton();
            this.radioButtonCrop = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonBR = new System.Windows.Forms.Button();
            this.buttonBC = new System.Windows.Forms.Button();
            this.buttonBackgroundColor = new System.Windows.Forms.Button();
            this.buttonBL = new System.Windows.Forms.Button();
            this.buttonMR = new System.Windows.Forms.Button();
            this.textBoxNewHeight = new System.Windows.Forms.TextBox();
            this.buttonMC = new System.Windows.Forms.Button();
            this.buttonML = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonTR = new System.Windows.Forms.Button();
            this.buttonTC = new System.Windows.Forms.Button();
            this.textBoxNewWidth = new System.Windows.Forms.TextBox();
            this.buttonTL = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxOldHeight = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxOldWidth = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.colorDialogBox = new System.Windows.Forms.ColorDialog();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonScale
            // 
            this.radioButtonScale.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonScale.Location = new System.Drawing.Point(185, 16);
            this.radioButtonScale.Name = "radioButtonScale";
            this.radioButtonScale.Size = new System.Drawing.Size(145, 31);
            this.radioButtonScale.TabIndex = 0;
            this.radioButtonScale.Text = "Stretch or shrink image to fit desired size.";
            this.radioButtonScale.UseVisualStyleBackColor = false;
            // 
            // radioButtonCrop
            // 
            this.radioButtonCrop.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonCrop.Checked = true;
            this.radioButtonCrop.Location = new System.Drawing.Point(185, 53);
            this.radioButtonCrop.Name = "radioButtonCrop";
            this.radioButtonCrop.Size = new System.Drawing.Size(145, 39);
            this.radioButtonCrop.TabIndex = 1;
            this.radioButtonCrop.TabStop = true;
            this.radioButtonCrop.Text = "Crop or expand image to fit desired size.";
            this.radioButtonCrop.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(10, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Primary Corner or Edge:";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(184, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(155, 194);
            this.label7.TabIndex = 9;
            this.label7.Text = resources.GetString("label7.Text");
            // 
            // buttonBR
            // 
            this.buttonBR.BackColor = System.Drawing.Color.Transparent;
            this.buttonBR.Image = global::GraphicWorks.Properties.Resources.crop_lr;
            this.buttonBR.Location = new System.Drawing.Point(140, 209);
            this.buttonBR.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBR.Name = "buttonBR";
            this.buttonBR.Size = new System.Drawing.Size(27, 27);
            this.buttonBR.TabIndex = 8;
            this.buttonBR.UseVisualStyleBackColor = false;
            this.buttonBR.Click += new System.EventHandler(this.buttonBR_Click);
            // 
            // buttonBC
            // 
            this.buttonBC.BackColor = System.Drawing.Color.Transparent;
            this.buttonBC.Image = global::GraphicWorks.Properties.Resources.crop_down;
            this.buttonBC.Location = new System.Drawing.Point(113, 209);
            this.buttonBC.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBC.Name = "buttonBC";
            this.buttonBC.Size = new System.Drawing.Size(27, 27);
            this.buttonBC.TabIndex = 7;
            this.buttonBC.UseVisualStyleBackColor = false;
            this.buttonBC.Click += new System.EventHandler(this.buttonBC_Click);
            // 
            // buttonBackgroundColor
            // 
            this.buttonBackgroundColor.BackColor = System.Drawing.Color.White;
            this.buttonBackgroundColor.Location = new System.Drawing.Point(107, 249);
            this.buttonBackgroundColor.Name = "buttonBackgroundColor";
            this.buttonBackgroundColor.Size = new System.Drawing.Size(60, 23);
            this.buttonBackgroundColor.TabIndex = 7;
            this.buttonBackgroundColor.UseVisualStyleBackColor = false;
            this.buttonBackgroundColor.Click += new System.EventHandler(this.buttonBackgroundColor_Click);
            // 
            // buttonBL
            // 
            this.buttonBL.BackColor = System.Drawing.Color.Transparent;
            this.buttonBL.Image = global::GraphicWorks.Properties.Resources.crop_ll;
            this.buttonBL.Location = new System.Drawing.Point(86, 209);
            this.buttonBL.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBL.Name = "buttonBL";
            this.buttonBL.Size = new System.Drawing.Size(27, 27);
            this.buttonBL.TabIndex = 6;
            this.buttonBL.UseVisualStyleBackColor = false;
            this.buttonBL.Click += new System.EventHandler(this.buttonBL_Click);
            // 
            // buttonMR
            // 
            this.buttonMR.BackColor = System.Drawing.Color.Transparent;
            this.buttonMR.Image = global::GraphicWorks.Properties.Resources.crop_right;
            this.buttonMR.Location = new System.Drawing.Point(140, 182);
            this.buttonMR.Margin = new System.Windows.Forms.Padding(0);
            this.buttonMR.Name = "buttonMR";
            this.buttonMR.Size = new System.Drawing.Size(27, 27);
            this.buttonMR.TabIndex = 5;
            this.buttonMR.UseVisualStyleBackColor = false;
            this.buttonMR.Click += new System.EventHandler(this.buttonMR_Click);
            // 
            // textBoxNewHeight
            // 
            this.textBoxNewHeight.Location = new System.Drawing.Point(109, 106);
            this.textBoxNewHeight.Name = "textBoxNewHeight";
            this.textBoxNewHeight.Size = new System.Drawing.Size(60, 20);
            this.textBoxNewHeight.TabIndex = 8;
            // 
            // buttonMC
            // 
            this.buttonMC.BackColor = System.Drawing.Color.Transparent;
            this.buttonMC.Image = global::GraphicWorks.Properties.Resources.crop_middle;
            this.buttonMC.Location = new System.Drawing.Point(113, 182);
            this.buttonMC.Margin = new System.Windows.Forms.Padding(0);
            this.buttonMC.Name = "buttonMC";
            this.buttonMC.Size = new System.Drawing.Size(27, 27);
            this.buttonMC.TabIndex = 4;
            this.buttonMC.UseVisualStyleBackColor = false;
            this.buttonMC.Click += new System.EventHandler(this.buttonMC_Click);
            // 
            // buttonML
            // 
            this.buttonML.BackColor = System.Drawing.Color.Transparent;
            this.buttonML.Image = global::GraphicWorks.Properties.Resources.crop_left;
            this.buttonML.Location = new System.Drawing.Point(86, 182);
            this.buttonML.Margin = new System.Windows.Forms.Padding(0);
            this.buttonML.Name = "buttonML";
            this.buttonML.Size = new System.Drawing.Size(27, 27);
            this.buttonML.TabIndex = 3;
            this.buttonML.UseVisualStyleBackColor = false;
            this.buttonML.Click += new System.EventHandler(this.buttonML_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(27, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Desired Height:";
            // 
            // buttonTR
            // 
            this.buttonTR.BackColor = System.Drawing.Color.Transparent;
            this.buttonTR.Image = global::GraphicWorks.Properties.Resources.crop_ur;
            this.buttonTR.Location = new System.Drawing.Point(140, 155);
            this.buttonTR.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTR.Name = "buttonTR";
            this.buttonTR.Size = new System.Drawing.Size(27, 27);
            this.buttonTR.TabIndex = 2;
            this.buttonTR.UseVisualStyleBackColor = false;
            this.buttonTR.Click += new System.EventHandler(this.buttonTR_Click);
            // 
            // buttonTC
            // 
            this.buttonTC.BackColor = System.Drawing.Color.Transparent;
            this.buttonTC.Image = global::GraphicWorks.Properties.Resources.crop_up;
            this.buttonTC.Location = new System.Drawing.Point(113, 155);
            this.buttonTC.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTC.Name = "buttonTC";
            this.buttonTC.Size = new System.Drawing.Size(27, 27);
            this.buttonTC.TabIndex = 1;
            this.buttonTC.UseVisualStyleBackColor = false;
            this.buttonTC.Click += new System.EventHandler(this.buttonTC_Click);
            // 
            // textBoxNewWidth
            // 
            this.textBoxNewWidth.Location = new System.Drawing.Point(109, 81);
            this.textBoxNewWidth.Name = "textBoxNewWidth";
            this.textBoxNewWidth.Size = new System.Drawing.Size(60, 20);
            this.textBoxNewWidth.TabIndex = 7;
            // 
            // buttonTL
            // 
            this.buttonTL.BackColor = System.Drawing.SystemColors.Highlight;
            this.buttonTL.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.buttonTL.Image = global::GraphicWorks.Properties.Resources.crop_ul;
            this.buttonTL.Location = new System.Drawing.Point(86, 155);
            this.buttonTL.Margin = new System.Windows.Forms.Padding(0);
            this.buttonTL.Name = "buttonTL";
            this.buttonTL.Size = new System.Drawing.Size(27, 27);
            this.buttonTL.TabIndex = 0;
            this.buttonTL.UseVisualStyleBackColor = false;
            this.buttonTL.Click += new System.EventHandler(this.buttonTL_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(30, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Desired Width:";
            // 
            // textBoxOldHeight
            // 
            this.textBoxOldHeight.Cursor = System.Windows.Forms.Cursors.No;
            this.textBoxOldHeight.Enabled = false;
            this.textBoxOldHeight.Location = new System.Drawing.Point(109, 41);
            this.textBoxOldHeight.Name = "textBoxOldHeight";
            this.textBoxOldHeight.Size = new System.Drawing.Size(60, 20);
            this.textBoxOldHeight.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(29, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Current Height:";
            // 
            // textBoxOldWidth
            // 
            this.textBoxOldWidth.Cursor = System.Windows.Forms.Cursors.No;
            this.textBoxOldWidth.Enabled = false;
            this.textBoxOldWidth.Location = new System.Drawing.Point(109, 16);
            this.textBoxOldWidth.Name = "textBoxOldWidth";
            this.textBoxOldWidth.Size = new System.Drawing.Size(60, 20);
            this.textBoxOldWidth.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(32, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Current Width:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 254);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Background Color:";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(266, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(185, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackgroundImage = global::GraphicWorks.Properties.Resources.grass;
            this.flowLayoutPanel1.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel1.Controls.Add(this.buttonOK);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 291);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(354, 44);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // ImageSizeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::GraphicWorks.Properties.Resources.clouds;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(354, 335);
            this.ControlBox = false;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonTR);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxOldHeight);
            this.Controls.Add(this.radioButtonScale);
            this.Controls.Add(this.buttonMR);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxNewHeight);
            this.Controls.Add(this.buttonBR);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonTC);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonML);
            this.Controls.Add(this.buttonBL);
            this.Controls.Add(this.buttonBC);
            this.Controls.Add(this.buttonMC);
            this.Controls.Add(this.textBoxNewWidth);
            this.Controls.Add(this.textBoxOldWidth);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonTL);
            this.Controls.Add(this.radioButtonCrop);
            this.Controls.Add(this.buttonBackgroundColor);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ImageSizeDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image Size";
            this.Load += new System.EventHandler(this.ImageSizeDialog_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RadioButton radioButtonScale;
        private System.Windows.Forms.RadioButton radioButtonCrop;
        private System.Windows.Forms.TextBox textBoxNewHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxNewWidth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxOldHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxOldWidth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonBackgroundColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonTL;
        private System.Windows.Forms.Button buttonBR;
        private System.Windows.Forms.Button buttonBC;
        private System.Windows.Forms.Button buttonBL;
        private System.Windows.Forms.Button buttonMR;
        private System.Windows.Forms.Button buttonMC;
        private System.Windows.Forms.Button buttonML;
        private System.Windows.Forms.Button buttonTR;
        private System.Windows.Forms.Button buttonTC;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColorDialog colorDialogBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
