namespace GraphicWorks
{
    partial class SettingsDialog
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
            this.gridEntries = new System.Windows.Forms.DataGridView();
            this.panelbuttonbar = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelbuttonbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEntries)).BeginInit();
            this.SuspendLayout();
            // 
            // gridEntries
            // 
            this.gridEntries.BackgroundColor = System.Drawing.Color.White;
            this.gridEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEntries.Name = "gridEntries";
            this.gridEntries.TabIndex = 0;
            // 
            // panelbuttonbar
            // 
            this.panelbuttonbar.BackgroundImage = global::GraphicWorks.Properties.Resources.grass;
            this.panelbuttonbar.Controls.Add(this.buttonOk);
            this.panelbuttonbar.Controls.Add(this.buttonCancel);
            this.panelbuttonbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbuttonbar.Name = "panelbuttonbar";
            this.panelbuttonbar.Size = new System.Drawing.Size(600, 32);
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
            // SettingsDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::GraphicWorks.Properties.Resources.clouds;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.gridEntries);
            this.Controls.Add(this.panelbuttonbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.SettingsDialog_Load);
            this.panelbuttonbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEntries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridEntries;
        private System.Windows.Forms.Panel panelbuttonbar;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
