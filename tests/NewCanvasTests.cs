/*
 * Drives the blank-canvas dialog through the New item and checks the result. The helper arms a
 * dialog handler that sets size, transparency and an orange background and then presses a button.
 * The tests then check the window that opens, or that none does.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GraphicWorks.Tests
{
    public class NewCanvasTests
    {
        static void New(MainWindow main, int width, int height, int alpha, string button, System.Action before = null)
        {
            // The handler must be armed before the click, because PerformClick shows the dialog
            // modally and does not return until it closes; the timer fires inside the dialog's own
            // loop.
            Ui.OnDialog(d =>
            {
                Ui.Get<NumericUpDown>(d, "numericWidth").Value = width;
                Ui.Get<NumericUpDown>(d, "numericHeight").Value = height;
                Ui.Get<NumericUpDown>(d, "numericTrans").Value = alpha;
                ((NewCanvasDialog)d).buttonBackgroundColor.BackColor = Color.Orange;
                // Runs just before the press, so a test can arm an answer for a message box that
                // pressing the button opens modally.
                before?.Invoke();
                Ui.Press(d, button);
            });
            Ui.Click(main, "menuNewBlank");
        }

        [Fact]
        public void NewMakesACanvasOfTheSizeColourAndAlpha()
        {
            MainWindow main = Ui.Start();
            New(main, 64, 48, 128, "Ok");
            ChildWindow fresh = Ui.Active(main);
            Assert.Equal("New Canvas: (64x48)", fresh.Text);
            Assert.Equal(new Size(64, 48), fresh.canvas.Image.Size);
            // With alpha 128 over orange, the sampled pixel must carry both the chosen colour and
            // the chosen transparency.
            Assert.Equal(Color.FromArgb(128, Color.Orange).ToArgb(), Ui.Image(fresh).GetPixel(10, 10).ToArgb());
            main.Dispose();
        }

        [Fact]
        public void NewWithNoWidthIsReportedAndOpensNothing()
        {
            MainWindow main = Ui.Start();
            System.Func<string> caption = null;
            New(main, 0, 48, 255, "Ok", () => caption = Ui.Answer("OK"));
            Assert.Equal("new Canvas", caption());
            Assert.Empty(Ui.Children(main));
            main.Dispose();
        }

        [Fact]
        public void CancelOpensNothing()
        {
            MainWindow main = Ui.Start();
            New(main, 64, 48, 255, "Cancel");
            Assert.Empty(Ui.Children(main));
            main.Dispose();
        }
    }
}
