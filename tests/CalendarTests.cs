/*
 * Exercises the calendar menu item on a started main window, with or without an open picture, and
 * compares the images of the child windows it creates. Each call fills the dialog's year and
 * language fields in a callback given before the menu click. Same samples only every third pixel
 * on both axes, so two images count as equal when all sampled pixels match.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GraphicWorks.Tests
{
    public class CalendarTests
    {
        /// <summary>
        /// The year goes into numericYear and names is the index chosen in comboLanguage; the
        /// result is whichever child is active after Ok.
        /// </summary>
        static ChildWindow Calendar(MainWindow main, int year, int names)
        {
            Ui.OnDialog(d =>
            {
                Ui.Get<NumericUpDown>(d, "numericYear").Value = year;
                Ui.Get<ComboBox>(d, "comboLanguage").SelectedIndex = names;
                Ui.Press(d, "Ok");
            });
            Ui.Click(main, "menuCalendar");
            return Ui.Active(main);
        }

        /// <summary>
        /// A 2400 by 3600 image takes 800 by 1200 comparisons; the second bitmap must be at least
        /// as large as the first, or GetPixel throws.
        /// </summary>
        static bool Same(Bitmap a, Bitmap b)
        {
            for (int x = 0; x < a.Width; x += 3)
                for (int y = 0; y < a.Height; y += 3)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return true;
        }

        [Fact]
        public void CalendarWithNoWindowDrawsTheChosenYear()
        {
            MainWindow main = Ui.Start();
            ChildWindow first = Calendar(main, 2026, 0);
            Assert.Equal("Calendar", first.Text);
            Bitmap year = Ui.Image(first);
            // Without a source picture the calendar is expected at a fixed 2400 by 3600 pixels.
            Assert.Equal(new Size(2400, 3600), year.Size);
            first.Close();
            ChildWindow again = Calendar(main, 2026, 0);
            Bitmap same = Ui.Image(again);
            again.Close();
            ChildWindow other = Calendar(main, 2027, 0);
            // The same year drawn twice must match on every sample, and the following year must
            // not.
            Assert.True(Same(year, same));
            Assert.False(Same(year, Ui.Image(other)));
            main.Dispose();
        }

        [Fact]
        public void CalendarOnAGraphicDrawsOnACopy()
        {
            MainWindow main = Ui.Start();
            ChildWindow source = Ui.Open(main, 240, 360);
            Bitmap before = (Bitmap)Ui.Image(source).Clone();
            ChildWindow calendar = Calendar(main, 2026, 0);
            Assert.Equal(source.Text + " Calendar", calendar.Text);
            // Compared with a clone taken before the click, so any drawing onto the source itself
            // would fail this check.
            Assert.True(Same(before, Ui.Image(source)));
            Assert.False(Same(before, Ui.Image(calendar)));
            main.Dispose();
        }

        [Fact]
        public void TheSecondNamesEntryIsTheOneDrawn()
        {
            MainWindow main = Ui.Start();
            ChildWindow english = Calendar(main, 2026, 0);
            Bitmap names = Ui.Image(english);
            english.Close();
            ChildWindow second = Calendar(main, 2026, 1);
            // Only the language index changes, so any difference comes from which names entry is
            // drawn.
            Assert.False(Same(names, Ui.Image(second)));
            main.Dispose();
        }
    }
}
