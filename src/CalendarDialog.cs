using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace GraphicWorks
{
    /// <summary>
    /// Collects the calendar settings and renders them with drawCalendar. The caller shows the
    /// dialog and then passes in the image to draw on.
    /// </summary>
    public partial class CalendarDialog : Form
    {
        /// <summary>
        /// The month and weekday names of each calendar entry in Settings.xml, in the order of
        /// comboLanguage.
        /// </summary>
        private ArrayList monthnames = new ArrayList();
        private ArrayList daynames = new ArrayList();
        private FontStyle CalendarFontStyle = FontStyle.Regular;

        public CalendarDialog()
        {
            InitializeComponent();
            numericYear.Value = DateTime.Now.Year;
        }

        /// <summary>
        /// Lists the calendar entries of Settings.xml: title, months (twelve names) and days
        /// (seven names from Sunday), each split on ','.
        /// </summary>
        private void CalendarDialog_Load(object sender, EventArgs e)
        {
            XmlTextReader textReader = null;
            try
            {
                textReader = new XmlTextReader(Path.Combine(Application.StartupPath, "Settings.xml"));
                textReader.XmlResolver = null;
                textReader.WhitespaceHandling = WhitespaceHandling.None;
                comboLanguage.Items.Clear();
                monthnames.Clear();
                daynames.Clear();
                while (textReader.Read())
                {
                    if (textReader.NodeType == XmlNodeType.Element && textReader.Name == "calendar")
                    {
                        comboLanguage.Items.Add("" + textReader.GetAttribute("title"));
                        monthnames.Add(("" + textReader.GetAttribute("months")).Split(','));
                        daynames.Add(("" + textReader.GetAttribute("days")).Split(','));
                    }
                }
                // Needs at least one calendar element, as ClockDialog needs a numerals one.
                comboLanguage.SelectedIndex = 0;
            }
            finally
            {
                if (textReader != null) textReader.Close();
            }
        }

        /// <summary>
        /// Draws the year poster onto IMG in place, text and lines only: the year over a grid of
        /// twelve months, 3 across and 4 down. Each month has its name, a row of weekday names and
        /// up to six weeks of day numbers.
        /// </summary>
        public void drawCalendar(Image IMG)
        {
            int year = (int)numericYear.Value;
            string[] months = (string[])monthnames[comboLanguage.SelectedIndex];
            string[] days = (string[])daynames[comboLanguage.SelectedIndex];
            Graphics g = Graphics.FromImage(IMG);
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // Like drawClock, the picked size is relative to a standard image: 2400 pixels wide.
            float f = (float)(Convert.ToDouble(labelFontSize.Text) * IMG.Width / 2400.0);
            Font font = new Font(labelFont.Text, f, CalendarFontStyle, GraphicsUnit.Pixel);
            Font title = new Font(labelFont.Text, f * 4, CalendarFontStyle, GraphicsUnit.Pixel);
            Brush brush = new SolidBrush(buttonColor.BackColor);
            Pen pen = new Pen(buttonColor.BackColor, f / 10);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            // The year takes the top eighth; each month cell is split into 7 columns and 9 rows.
            float top = IMG.Height / 8f;
            float cellw = IMG.Width / 3f;
            float cellh = (IMG.Height - top) / 4f;
            float colw = cellw * 0.9f / 7;
            float rowh = cellh / 9;
            g.DrawString("" + year, title, brush, new RectangleF(0, 0, IMG.Width, top), sf);
            for (int m = 0; m < 12; m++)
            {
                float x = (m % 3) * cellw + cellw * 0.05f;
                float y = top + (m / 3) * cellh;
                g.DrawString(months[m], font, brush, new RectangleF(x, y, colw * 7, rowh), sf);
                for (int d = 0; d < 7; d++)
                {
                    g.DrawString(days[d], font, brush, new RectangleF(x + d * colw, y + rowh, colw, rowh), sf);
                }
                g.DrawLine(pen, x, y + rowh * 2, x + colw * 7, y + rowh * 2);
                // The first day sits under its weekday, counted from Sunday.
                int first = (int)new DateTime(year, m + 1, 1).DayOfWeek;
                for (int day = 0; day < DateTime.DaysInMonth(year, m + 1); day++)
                {
                    int cell = first + day;
                    g.DrawString("" + (day + 1), font, brush, new RectangleF(x + (cell % 7) * colw, y + (2 + cell / 7) * rowh, colw, rowh), sf);
                }
            }
            g.Dispose();
            font.Dispose();
            title.Dispose();
            brush.Dispose();
            pen.Dispose();
            sf.Dispose();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonFont_Click(object sender, EventArgs e)
        {
            fontDialogBox.Font = new Font(labelFont.Text, (float)Convert.ToDecimal(labelFontSize.Text));
            if (fontDialogBox.ShowDialog() == DialogResult.OK)
            {
                labelFont.Text = "" + fontDialogBox.Font.FontFamily.Name;
                labelFontSize.Text = "" + fontDialogBox.Font.Size;
                labelFontStyle.Text = "" + fontDialogBox.Font.Style;
                CalendarFontStyle = fontDialogBox.Font.Style;
            }
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            FunctionLibrary.pickColor(colorDialogBox, (Button)sender);
        }
    }
}
