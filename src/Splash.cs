using System.Windows.Forms;

namespace GraphicWorks
{
    /// <summary>
    /// Shown on its own thread while the main window starts up.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }
    }
}
