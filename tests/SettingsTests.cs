/*
 * Edits the convolution, clock-numeral and calendar tables through their settings dialogs and
 * checks that each change reaches menus and tool dialogs in the same session. The Edit helper arms
 * a handler that gets the grid's bound DataTable, changes its rows and presses a button, then
 * clicks the item that opens the dialog. Later dialogs are answered the same way, armed before the
 * click that shows them.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GraphicWorks.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Opens the settings item, lets edit change its entries, and answers with button.
        /// </summary>
        static void Edit(MainWindow main, string item, System.Action<DataTable> edit, string button = "Ok")
        {
            Ui.OnDialog(d =>
            {
                // The grid's DataSource is the table the dialog keeps on Ok; rows changed here are
                // what the button decides on.
                edit((DataTable)Ui.Get<DataGridView>(d, "gridEntries").DataSource);
                Ui.Press(d, button);
            });
            Ui.Click(main, item);
        }

        [Fact]
        public void AnAddedConvolutionIsInTheMenuAtOnceAndConvolves()
        {
            MainWindow main = Ui.Start();
            ChildWindow child = Ui.Open(main, 40, 20);
            Edit(main, "menuConvolutionSettings", t => t.Rows.Add("Negative", "3", "1", "255", "0,0,0;0,-1,0;0,0,0"));
            // The new filter is expected as the last item under Convolve straight after Ok, with
            // no restart.
            MenuItem added = Ui.Get<MenuItem>(main, "menuConvolve").MenuItems.Cast<MenuItem>().Last();
            Assert.Equal("Negative", added.Text);
            added.PerformClick();
            // Pixel (5,10) of the 40 x 20 test picture lies in its red half; after the added
            // filter it must read cyan.
            Assert.Equal(Color.Cyan.ToArgb(), Ui.Image(child).GetPixel(5, 10).ToArgb());
            main.Dispose();
        }

        [Fact]
        public void ARenamedConvolutionShowsItsNewTitleAndCancelWritesNothing()
        {
            MainWindow main = Ui.Start();
            Edit(main, "menuConvolutionSettings", t => t.Rows[0]["title"] = "Crisp");
            Assert.Equal("Crisp", Ui.Get<MenuItem>(main, "menuConvolve").MenuItems[0].Text);
            // Snapshot of the file after the Ok edit, so the cancelled edit can be shown to leave
            // it unchanged, along with the menu.
            string saved = File.ReadAllText(Ui.Settings);
            Edit(main, "menuConvolutionSettings", t => t.Rows[0]["title"] = "Lost", "Cancel");
            Assert.Equal(saved, File.ReadAllText(Ui.Settings));
            Assert.Equal("Crisp", Ui.Get<MenuItem>(main, "menuConvolve").MenuItems[0].Text);
            main.Dispose();
        }

        [Fact]
        public void AnAddedNumeralsEntryIsOfferedAndDrawnByTheClockface()
        {
            MainWindow main = Ui.Start();
            // The third value is twelve dots joined by commas; the offered entry shows the title
            // followed by that list in braces.
            Edit(main, "menuClockSettings", t => t.Rows.Add("any", "Dots", string.Join(",", Enumerable.Repeat(".", 12))));
            string[] offered = null;
            Ui.OnDialog(d =>
            {
                ComboBox styles = Ui.Get<ComboBox>(d, "comboNumeralStyle");
                offered = styles.Items.Cast<string>().ToArray();
                styles.SelectedIndex = offered.Length - 1;
                Ui.Press(d, "Ok");
            });
            Ui.Click(main, "menuClock");
            Assert.Equal("Dots {.,.,.,.,.,.,.,.,.,.,.,.}", offered.Last());
            Bitmap dots = Ui.Image(Ui.Active(main));
            Ui.Active(main).Close();
            Ui.OnDialog(d =>
            {
                Ui.Get<ComboBox>(d, "comboNumeralStyle").SelectedIndex = 0;
                Ui.Press(d, "Ok");
            });
            Ui.Click(main, "menuClock");
            Bitmap arabic = Ui.Image(Ui.Active(main));
            // Samples every tenth pixel, x from 0 to 2990, along row 400 (1500 - 1100); at least
            // one must differ between the face drawn with the dotted entry and the one drawn with
            // the first entry.
            Assert.Contains(Enumerable.Range(0, 300), x => dots.GetPixel(x * 10, 1500 - 1100) != arabic.GetPixel(x * 10, 1500 - 1100));
            main.Dispose();
        }

        [Fact]
        public void AnAddedCalendarEntryIsOfferedByTheCalendar()
        {
            MainWindow main = Ui.Start();
            Edit(main, "menuCalendarSettings", t =>
            {
                // NewRow cells are set by column name, so the table must have title, months and
                // days columns.
                DataRow row = t.NewRow();
                row["title"] = "Français";
                row["months"] = "janvier,février,mars,avril,mai,juin,juillet,août,septembre,octobre,novembre,décembre";
                row["days"] = "di,lu,ma,me,je,ve,sa";
                t.Rows.Add(row);
            });
            string[] offered = null;
            Ui.OnDialog(d =>
            {
                offered = Ui.Get<ComboBox>(d, "comboLanguage").Items.Cast<string>().ToArray();
                Ui.Press(d, "Cancel");
            });
            Ui.Click(main, "menuCalendar");
            Assert.Equal("Français", offered.Last());
            main.Dispose();
        }
    }
}
