namespace GraphicWorks
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// String helpers shared by the windows and dialogs.
    /// </summary>
    public class FunctionLibrary
    {
        /// <summary>
        /// Returns the text after the first start up to the next end, or up to the end of the
        /// text when end is empty or not found. A start that is not found gives an empty string.
        /// </summary>
        public static string inbetween(string source, string start, string end)
        {
            int from = source.IndexOf(start);
            if (from < 0)
                return "";
            from += start.Length;
            int to = (end == "") ? -1 : source.IndexOf(end, from);
            if (to < 0)
                to = source.Length;
            return source.Substring(from, to - from);
        }

        /// <summary>
        /// Shared by the colour buttons of the newer dialogs: the picked colour becomes the
        /// button's BackColor, shown with its name in black or white, as in ClockDialog.
        /// </summary>
        public static void pickColor(ColorDialog colorDialogBox, Button button)
        {
            colorDialogBox.Color = button.BackColor;
            if (colorDialogBox.ShowDialog() == DialogResult.OK)
            {
                button.BackColor = colorDialogBox.Color;
                button.ForeColor = (colorDialogBox.Color.GetBrightness() * 10 > 4) ? Color.Black : Color.White;
                button.Text = "" + colorDialogBox.Color.Name;
            }
        }
    }
}
