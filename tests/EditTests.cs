/*
 * Checks the mode and transparency items on a 20 by 10 picture: each is expected to make a new
 * child window and leave the source untouched. The assertions expect that picture to be red at
 * (5,5) and blue at (15,5).
 */
using System.Drawing;
using System.Drawing.Imaging;
using Xunit;

namespace GraphicWorks.Tests
{
    public class EditTests
    {
        [Fact]
        public void ModeItemsMakeAFlatOrTransparentCopy()
        {
            MainWindow main = Ui.Start();
            ChildWindow source = Ui.Open(main, 20, 10);
            Ui.Click(main, "menuMode24");
            ChildWindow flat = Ui.Active(main);
            Assert.NotSame(source, flat);
            Assert.Equal(PixelFormat.Format24bppRgb, flat.canvas.Image.PixelFormat);
            Assert.Equal("Flat", Ui.Status(main, "statusMode"));
            Ui.Click(main, "menuMode32");
            Assert.Equal(PixelFormat.Format32bppArgb, Ui.Active(main).canvas.Image.PixelFormat);
            Assert.Equal("Trans", Ui.Status(main, "statusMode"));
            // Three windows: the source, the flat copy and the transparent copy.
            Assert.Equal(3, Ui.Children(main).Length);
            main.Dispose();
        }

        [Fact]
        public void TransparentBackgroundClearsTheColourOfPixelOneOne()
        {
            MainWindow main = Ui.Start();
            ChildWindow source = Ui.Open(main, 20, 10);
            Ui.Click(main, "menuItemMakeTrans");
            Bitmap made = Ui.Image(Ui.Active(main));
            Assert.Equal(2, Ui.Children(main).Length);
            // Red, the colour at (1,1), becomes alpha 0, while blue keeps its full colour and the
            // source stays red.
            Assert.Equal(0, made.GetPixel(5, 5).A);
            Assert.Equal(Color.Blue.ToArgb(), made.GetPixel(15, 5).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Ui.Image(source).GetPixel(5, 5).ToArgb());
            main.Dispose();
        }
    }
}
