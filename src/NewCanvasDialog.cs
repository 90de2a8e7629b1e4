using System;
using System.Windows.Forms;

namespace GraphicWorks
{
    /// <summary>
    /// Asks for the size, background colour and opacity of a new blank image. The values are
    /// stored when Ok is clicked.
    /// </summary>
    public partial class NewCanvasDialog : Form
    {
        public int widthvalue = 800;
        public int heightvalue = 600;
        public int transvalue = 255;

        public NewCanvasDialog()
        {
            InitializeComponent();
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            FunctionLibrary.pickColor(colorDialogBox, (Button)sender);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            widthvalue = (int)numericWidth.Value;
            heightvalue = (int)numericHeight.Value;
            transvalue = (int)numericTrans.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
