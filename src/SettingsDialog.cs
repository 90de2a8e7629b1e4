using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace GraphicWorks
{
    /// <summary>
    /// Shows the Settings.xml entries of one element name in a grid. Ok writes the whole file
    /// back, the other entries as they were; Cancel writes nothing.
    /// </summary>
    public partial class SettingsDialog : Form
    {
        private string element;
        private DataSet settings;
        private string file = Path.Combine(Application.StartupPath, "Settings.xml");

        public SettingsDialog(string element, string title)
        {
            InitializeComponent();
            this.element = element;
            this.Text = title;
        }

        /// <summary>
        /// Reads the file anew each time, so the grid starts from what is saved.
        /// </summary>
        private void SettingsDialog_Load(object sender, EventArgs e)
        {
            settings = new DataSet();
            settings.ReadXml(file);
            gridEntries.DataSource = settings.Tables[element];
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            gridEntries.EndEdit();
            settings.WriteXml(file);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

    /// <summary>
    /// The matrix entries: the Convolve menu.
    /// </summary>
    public class ConvolveDialog : SettingsDialog
    {
        public ConvolveDialog() : base("matrix", "Convolution Settings") { }
    }

    /// <summary>
    /// The numerals entries that ClockDialog lists.
    /// </summary>
    public class ClockSettingsDialog : SettingsDialog
    {
        public ClockSettingsDialog() : base("numerals", "Clock Settings") { }
    }

    /// <summary>
    /// The calendar entries that CalendarDialog lists.
    /// </summary>
    public class CalendarSettingsDialog : SettingsDialog
    {
        public CalendarSettingsDialog() : base("calendar", "Calendar Settings") { }
    }
}
