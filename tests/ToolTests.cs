/*
 * Checks the mug, clockface and simple-text tools. Each test checks which graphics the tool
 * refuses with a message box, the size and layout of what it produces, and that the result opens
 * in a new window. Dialogs and boxes are answered through handlers armed before the click. Pixels
 * of the red-left, blue-right test pictures are sampled to find where the graphic landed.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GraphicWorks.Tests
{
    public class ToolTests
    {
        [Fact]
        public void MugIsRefusedWithoutAGraphicOfAtLeast600Pixels()
        {
            MainWindow main = Ui.Start();
            var none = Ui.Answer("OK");
            Ui.Click(main, "menuMug");
            Assert.Equal("Create Two-Sided Mug", none());
            // A 600 x 599 picture is still refused, so the height must reach 600; only the opened
            // picture remains afterwards.
            Ui.Open(main, 600, 599);
            var small = Ui.Answer("OK");
            Ui.Click(main, "menuMug");
            Assert.Equal("Create Two-Sided Mug", small());
            Assert.Single(Ui.Children(main));
            main.Dispose();
        }

        [Fact]
        public void MugLaysTheGraphicOutTwice()
        {
            MainWindow main = Ui.Start();
            Ui.Open(main, 300, 600);
            Ui.Click(main, "menuMug");
            Bitmap mug = Ui.Image(Ui.Active(main));
            // 1662 is 2.77 times 600 and 2493 is 2.77 times 900, so the mug's width follows the
            // graphic's height, not its width.
            Assert.Equal(new Size(1662, 600), mug.Size);
            // One row at half height: white margins at both ends, with two red-then-blue copies of
            // the graphic between them.
            var row = new[] { 100, 210, 490, 1160, 1440, 1600 }.Select(x => mug.GetPixel(x, 300).ToArgb());
            Assert.Equal(new[] { Color.White, Color.Red, Color.Blue, Color.Red, Color.Blue, Color.White }.Select(c => c.ToArgb()), row);
            Ui.Open(main, 600, 900);
            Ui.Click(main, "menuMug");
            Assert.Equal(new Size(2493, 900), Ui.Active(main).canvas.Image.Size);
            main.Dispose();
        }

        [Fact]
        public void ClockfaceOnAGraphicNeedsASquareOneAndDrawsOnACopy()
        {
            MainWindow main = Ui.Start();
            Ui.Open(main, 300, 200);
            var refused = Ui.Answer("OK");
            Ui.Click(main, "menuClock");
            Assert.Equal("Create Clockface", refused());
            ChildWindow square = Ui.Open(main, 300, 300);
            Ui.OnDialog(d => Ui.Press(d, "Ok"));
            Ui.Click(main, "menuClock");
            ChildWindow clock = Ui.Active(main);
            Assert.Equal(square.Text + " Clockface", clock.Text);
            // Pixel (150,15) is in the blue half of the square picture; it stays blue there and is
            // black on the clockface, so the face is drawn on a copy.
            Assert.Equal(Color.Blue.ToArgb(), Ui.Image(square).GetPixel(150, 15).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), Ui.Image(clock).GetPixel(150, 15).ToArgb());
            main.Dispose();
        }

        [Fact]
        public void ClockfaceWithNoWindowMakesANewFace()
        {
            MainWindow main = Ui.Start();
            Ui.OnDialog(d => Ui.Press(d, "Ok"));
            Ui.Click(main, "toolStripButtonClock");
            ChildWindow clock = Ui.Active(main);
            Assert.Equal("Clockface", clock.Text);
            Assert.Equal(new Size(3000, 3000), clock.canvas.Image.Size);
            // With no active graphic, the face gets its own 3000 x 3000 canvas, sampled here near
            // the top centre.
            Assert.Equal(Color.Black.ToArgb(), Ui.Image(clock).GetPixel(1500, 150).ToArgb());
            main.Dispose();
        }

        [Fact]
        public void SimpleTextOpensTheTextGraphic()
        {
            MainWindow main = Ui.Start();
            Ui.OnDialog(d =>
            {
                Ui.Get<TextBox>(d, "textBoxSay").Text = "Hello";
                Ui.Press(d, "OK");
            });
            Ui.Click(main, "menuSimpleText");
            ChildWindow text = Ui.Active(main);
            Assert.Equal("Simple Text Graphic", text.Text);
            Bitmap b = Ui.Image(text);
            Assert.Equal(new Size(3150, 1050), b.Size);
            // Row 525 is half of 1050; at least one sample every tenth pixel must differ from the
            // corner colour, showing the text was drawn.
            Assert.Contains(Enumerable.Range(0, 300).Select(x => b.GetPixel(x * 10, 525).ToArgb()), c => c != b.GetPixel(0, 0).ToArgb());
            Func<string> caption = null;
            Ui.OnDialog(d =>
            {
                Ui.Get<MaskedTextBox>(d, "boxOuterWidth").Text = "abc";
                // Armed inside the handler, before OK is pressed, because the press shows the
                // validation box modally and blocks.
                caption = Ui.Answer("OK");
                Ui.Press(d, "OK");
            });
            Ui.Click(main, "menuSimpleText");
            Assert.Equal("Simple Text", caption());
            Assert.Single(Ui.Children(main));
            main.Dispose();
            // Where the decimal separator is a comma, the preset's 10.5 inches stay 10.5.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // The culture is swapped before the window is built and restored in finally, so later
            // tests keep the original culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                main = Ui.Start();
                Assert.Equal("10,5", Ui.Get<MaskedTextBox>(Ui.Get<TextGraphicDialog>(main, "textgraphbox"), "boxOuterWidth").Text);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                main.Dispose();
            }
        }
    }
}
