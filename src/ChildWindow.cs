using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace GraphicWorks
{
    /// <summary>
    /// The MDI window holding one image. The canvas shows it at zoom percent and the window
    /// scrolls when it is larger.
    /// </summary>
    public partial class ChildWindow : Form
    {
        /// <summary>
        /// The file the image was loaded from; empty for an image made in the program.
        /// </summary>
        public string filename = "";
        public int zoom = 100;

        public ChildWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new 32-bit image of the given size filled with color, alpha included.
        /// </summary>
        public void newCanvas(int width, int height, Color color)
        {
            Bitmap fresh = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(fresh);
            g.Clear(color);
            g.Dispose();
            canvas.Image = fresh;
            redraw();
        }

        public void setCanvas(Bitmap image, string title)
        {
            canvas.Image = image;
            this.Text = title;
            redraw();
        }

        /// <summary>
        /// Mode 32 stores a 32-bit ARGB copy of the image, any other mode a 24-bit RGB one.
        /// </summary>
        public void setCanvas(Bitmap image, string title, int mode)
        {
            Bitmap copy = new Bitmap(image.Width, image.Height, mode == 32 ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(copy);
            g.DrawImage(image, 0, 0, image.Width, image.Height);
            g.Dispose();
            setCanvas(copy, title);
        }

        /// <summary>
        /// Throws when the file is not an image; the window is then left as it was.
        /// </summary>
        public void loadCanvas(string path)
        {
            Bitmap loaded = (Bitmap)Image.FromFile(path);
            filename = path;
            setCanvas(loaded, Path.GetFileName(path));
        }

        public Bitmap getCanvas()
        {
            return (Bitmap)canvas.Image;
        }

        public void zoomto(int percent)
        {
            zoom = percent;
            redraw();
        }

        /// <summary>
        /// Doubles or halves the zoom within the 1 to 400 range of the zoom track bar.
        /// </summary>
        public void zoomin()
        {
            zoomto(Math.Min(zoom * 2, 400));
        }

        public void zoomout()
        {
            zoomto(Math.Max(zoom / 2, 1));
        }

        /// <summary>
        /// Sizes the canvas to the image at the current zoom and paints it again.
        /// </summary>
        public void redraw()
        {
            canvas.Size = new Size(canvas.Image.Width * zoom / 100, canvas.Image.Height * zoom / 100);
            canvas.Invalidate();
        }
    }
}
