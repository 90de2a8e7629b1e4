/*
 * Tests transform, adjust, convolve and image size, partly through menu clicks on an opened 20 by
 * 10 picture and partly by calling Filters directly on bitmaps built here. The menu-wide tests
 * reset the picture before each item, click it and collect the texts of items that left it
 * unchanged, expecting none. Find locates the lime pixel the opened picture starts with at (0,0),
 * so its position shows how the image moved.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GraphicWorks.Tests
{
    public class FilterTests
    {
        static Color Lime(Bitmap b)
        {
            return b.GetPixel(0, 0);
        }

        /// <summary>
        /// Scans column by column and returns the first pixel whose ARGB matches, or (-1,-1);
        /// comparing ToArgb avoids Color equality treating a named colour and the same ARGB value
        /// as different.
        /// </summary>
        static Point Find(Bitmap b, Color c)
        {
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                    if (b.GetPixel(x, y).ToArgb() == c.ToArgb())
                        return new Point(x, y);
            return new Point(-1, -1);
        }

        [Fact]
        public void TransformFlipsAndTurns()
        {
            MainWindow main = Ui.Start();
            ChildWindow child = Ui.Open(main, 20, 10);
            var steps = new[] { "menuRotateFlipH", "menuRotateFlipV", "menuRotate180", "menuRotate90", "menuRotate270" };
            var found = steps.Select(item => { Ui.Click(main, item); return Find(Ui.Image(child), Color.Lime); }).ToArray();
            // Each step acts on the previous result: flip H moves lime to (19,0), flip V to
            // (19,9), 180 back to (0,0), 90 clockwise to (9,0) in the now 10 by 20 image, and 270
            // back to (0,0).
            Assert.Equal(new[] { new Point(19, 0), new Point(19, 9), new Point(0, 0), new Point(9, 0), new Point(0, 0) }, found);
            main.Dispose();
        }

        [Fact]
        public void EveryAdjustItemChangesTheColoursIntoAFlatImage()
        {
            MainWindow main = Ui.Start();
            ChildWindow child = Ui.Open(main, 20, 10);
            Bitmap start = new Bitmap(20, 10, PixelFormat.Format24bppRgb);
            Graphics.FromImage(start).Clear(Color.FromArgb(100, 150, 200));
            start.SetPixel(0, 0, Color.FromArgb(20, 40, 60));
            // Separators, whose Text is a dash, are skipped; an item counts as unchanged if pixel
            // (5,5) keeps its colour or the result is not 24-bit.
            var unchanged = Ui.Get<MenuItem>(main, "menuAdjust").MenuItems.Cast<MenuItem>().Where(m => m.Text != "-").Where(m =>
            {
                child.setCanvas((Bitmap)start.Clone(), "adjust");
                m.PerformClick();
                return Ui.Image(child).GetPixel(5, 5).ToArgb() == start.GetPixel(5, 5).ToArgb()
                    || child.canvas.Image.PixelFormat != PixelFormat.Format24bppRgb;
            }).Select(m => m.Text).ToArray();
            Assert.Empty(unchanged);
            child.setCanvas((Bitmap)start.Clone(), "adjust");
            Ui.Click(main, "menuInvert");
            // Invert takes each channel from 255: (100,150,200) gives (155,105,55).
            Assert.Equal(Color.FromArgb(155, 105, 55).ToArgb(), Ui.Image(child).GetPixel(5, 5).ToArgb());
            main.Dispose();
        }

        /// <summary>
        /// On a picture made in the program (0 dpi under libgdiplus), as ImageSizeDialog.ResizeGraphic
        /// runs around every kernel.
        /// </summary>
        [Fact]
        public void EveryConvolveItemChangesTheImageAndKeepsItsSize()
        {
            MainWindow main = Ui.Start();
            ChildWindow child = Ui.Open(main, 20, 10);
            Bitmap start = new Bitmap(20, 10, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(start);
            g.Clear(Color.FromArgb(100, 150, 200));
            // The right half in a darker colour gives an edge at x = 10, so smoothing and edge
            // kernels both have contrast to act on.
            g.FillRectangle(new SolidBrush(Color.FromArgb(60, 90, 120)), 10, 0, 10, 10);
            var unchanged = Ui.Get<MenuItem>(main, "menuConvolve").MenuItems.Cast<MenuItem>().Where(m =>
            {
                child.canvas.Image = (Bitmap)start.Clone();
                m.PerformClick();
                Bitmap result = Ui.Image(child);
                // All 200 pixels are compared; an item is listed if none changed or the size
                // differs.
                bool differs = Enumerable.Range(0, 20).Any(x => Enumerable.Range(0, 10).Any(y => result.GetPixel(x, y) != start.GetPixel(x, y)));
                return !differs || result.Size != start.Size;
            }).Select(m => m.Text).ToArray();
            Assert.Empty(unchanged);
            // 50 pixels of 3 bytes leave padding at each row's end.
            Bitmap flat = new Bitmap(50, 10, PixelFormat.Format24bppRgb);
            Graphics.FromImage(flat).Clear(Color.Navy);
            child.canvas.Image = flat;
            Ui.Get<MenuItem>(main, "menuConvolve").MenuItems.Cast<MenuItem>().First(m => m.Text == "Edge Detect").PerformClick();
            // A uniform picture is expected to give black everywhere but the one-pixel border, x 1
            // to 48 and y 1 to 8.
            Assert.All(Enumerable.Range(1, 48).SelectMany(x => Enumerable.Range(1, 8).Select(y => Ui.Image(child).GetPixel(x, y).ToArgb())),
                argb => Assert.Equal(Color.Black.ToArgb(), argb));
            main.Dispose();
        }

        [Fact]
        public void SharpenKernelKeepsTheBrightnessOfAFlatPicture()
        {
            Bitmap flat = new Bitmap(10, 10, PixelFormat.Format24bppRgb);
            Graphics.FromImage(flat).Clear(Color.FromArgb(100, 100, 100));
            Filters.convolute(flat, Filters.Sharpen(1));
            Assert.Equal(Color.FromArgb(100, 100, 100).ToArgb(), flat.GetPixel(5, 5).ToArgb());
        }

        [Fact]
        public void BlowupMakesADotOfEachPixelUpToAMillionPixels()
        {
            // At factor 10 the 2 by 1 picture becomes 20 by 10, and (15,5) lies in the block of
            // the red pixel (1,0).
            Bitmap small = new Bitmap(2, 1);
            small.SetPixel(1, 0, Color.Red);
            Bitmap big = Filters.blowup(small, 10);
            Assert.Equal(new Size(20, 10), big.Size);
            Assert.Equal(Color.Red.ToArgb(), big.GetPixel(15, 5).ToArgb());
            // 200 by 100 at factor 10 would be 2000 by 1000, two million pixels, so the same
            // bitmap is expected back.
            Bitmap large = new Bitmap(200, 100);
            Assert.Same(large, Filters.blowup(large, 10));
        }

        /// <summary>
        /// Fills width and height as text, scale or crop, one of nine anchor buttons named by edge,
        /// and the fill colour as the colour button's BackColor, then presses OK.
        /// </summary>
        static void Resize(MainWindow main, string width, string height, bool scale, string edge, Color background)
        {
            Ui.OnDialog(d =>
            {
                Ui.Get<TextBox>(d, "textBoxNewWidth").Text = width;
                Ui.Get<TextBox>(d, "textBoxNewHeight").Text = height;
                Ui.Get<RadioButton>(d, scale ? "radioButtonScale" : "radioButtonCrop").Checked = true;
                Ui.Get<Button>(d, edge).PerformClick();
                Ui.Get<Button>(d, "buttonBackgroundColor").BackColor = background;
                Ui.Press(d, "OK");
            });
            Ui.Click(main, "menuImageSize");
        }

        [Fact]
        public void ImageSizeScalesAPictureMadeInTheProgram()
        {
            MainWindow main = Ui.Start();
            Ui.Open(main, 20, 10);
            Ui.Click(main, "menuMode24");
            ChildWindow child = Ui.Active(main);
            Resize(main, "40", "30", true, "buttonMC", Color.White);
            Bitmap result = Ui.Image(child);
            Assert.Equal(new Size(40, 30), result.Size);
            // Scaling 20 by 10 to 40 by 30 doubles x and triples y, so red (5,5) lands at (10,15)
            // and blue (15,5) at (30,15).
            Assert.Equal(Color.Red.ToArgb(), result.GetPixel(10, 15).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), result.GetPixel(30, 15).ToArgb());
            Func<string> caption = null;
            Ui.OnDialog(d =>
            {
                // An unreadable width is expected to raise a message captioned Image Size and keep
                // the dialog open, so Cancel closes it and the size stays 40 by 30.
                Ui.Get<TextBox>(d, "textBoxNewWidth").Text = "abc";
                caption = Ui.Answer("OK");
                Ui.Press(d, "OK");
                Ui.Press(d, "Cancel");
            });
            Ui.Click(main, "menuImageSize");
            Assert.Equal("Image Size", caption());
            Assert.Equal(new Size(40, 30), Ui.Image(child).Size);
            main.Dispose();
        }

        [Fact]
        public void ImageSizeGrowsTheCanvasAroundTheChosenEdgeInTheBackgroundColour()
        {
            MainWindow main = Ui.Start();
            Ui.Open(main, 20, 10);
            Ui.Click(main, "menuMode24");
            ChildWindow child = Ui.Active(main);
            Bitmap start = (Bitmap)Ui.Image(child).Clone();
            var edges = new[] { "buttonTL", "buttonTC", "buttonTR", "buttonML", "buttonMC", "buttonMR", "buttonBL", "buttonBC", "buttonBR" };
            var found = edges.Select(edge =>
            {
                child.canvas.Image = (Bitmap)start.Clone();
                Resize(main, "30", "20", false, edge, Color.Yellow);
                return Find(Ui.Image(child), Color.Lime);
            }).ToArray();
            // Growing 20 by 10 to 30 by 20 leaves 10 spare columns and rows; left, centre and
            // right put the picture at x 0, 5 and 10, top, middle and bottom at y 0, 5 and 10.
            Assert.Equal(new[] { new Point(0, 0), new Point(5, 0), new Point(10, 0), new Point(0, 5), new Point(5, 5), new Point(10, 5), new Point(0, 10), new Point(5, 10), new Point(10, 10) }, found);
            // After the last case, bottom right, the top left corner is new area filled with the
            // yellow background.
            Assert.Equal(Color.Yellow.ToArgb(), Ui.Image(child).GetPixel(0, 0).ToArgb());
            main.Dispose();
        }
    }
}
