namespace GraphicWorks
{
    partial class AboutDialog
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
            this.labelAbout = new System.Windows.Forms.Label();
            this.panelbuttonbar = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.panelbuttonbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAbout
            // 
            this.labelAbout.BackColor = System.Drawing.Color.Transparent;
            this.labelAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAbout.Name = "labelAbout";
            this.labelAbout.Padding = new System.Windows.Forms.Padding(10);
            this.labelAbout.TabIndex = 0;
            this.labelAbout.Text = "GraphicWorks 2.0 DEMO VERSION\n\nMakes text graphics, clock faces, calendar posters and two-sided mug layouts, and opens, filters, convolves, resizes and transforms images.\n\nSave, Save As and Copy need the full version.";
            // 
            // panelbuttonbar
            // 
            this.panelbuttonbar.BackgroundImage = global::GraphicWorks.Properties.Resources.grass;
            this.panelbuttonbar.Controls.Add(this.buttonOk);
            this.panelbuttonbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbuttonbar.Name = "panelbuttonbar";
            this.panelbuttonbar.Size = new System.Drawing.Size(340, 32);
            this.panelbuttonbar.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 32);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = false;
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::GraphicWorks.Properties.Resources.clouds;
            this.CancelButton = this.buttonOk;
            this.ClientSize = new System.Drawing.Size(340, 180);
            this.Controls.Add(this.labelAbout);
            this.Controls.Add(this.panelbuttonbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About GraphicWorks";
            this.panelbuttonbar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelAbout;
        private System.Windows.Forms.Panel panelbuttonbar;
        private System.Windows.Forms.Button buttonOk;
    }
}
