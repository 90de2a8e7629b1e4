/*
 * A fixed-size about box whose one Ok button both accepts and cancels it.
 */
using System.Windows.Forms;

namespace GraphicWorks
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
        }
    }
}
