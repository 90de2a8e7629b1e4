/*
 * Resizes a bitmap passed in through the public original field to a width and height the user
 * types, either stretching it to fit or placing it unscaled on a new canvas at one of nine anchor
 * positions. The caller sets original before showing the dialog, and the Load handler copies its
 * size into the text boxes. The nine anchor buttons store the chosen position in alignment and
 * highlight themselves. The colour button keeps the fill colour in its own BackColor. On OK, the
 * typed values, the scale/crop choice, alignment and that colour go through ResizeGraphic, and the
 * result replaces original, which the caller reads back after the dialog closes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GraphicWorks
{
    public partial class ImageSizeDialog : Form
    {
        /// <summary>
        /// Input and output of the dialog: read by the Load handler to fill the size boxes, then
        /// reassigned on a successful OK to the newly built bitmap; the bitmap it held before is
        /// not disposed here and stays with whoever else references it.
        /// </summary>
        public Bitmap original;
        /// <summary>
        /// One value per button in the 3x3 anchor grid; in crop mode it chooses which corner, edge
        /// midpoint or centre of the old image lines up with the same point of the new canvas.
        /// </summary>
        public enum align
        {
            TopLeft,
            TopCenter,
            TopRight,
            MiddleLeft,
            MiddleCenter,
            MiddleRight,
            BottomLeft,
            BottomCenter,
            BottomRight,
        };
        /// <summary>
        /// Current anchor, read by the OK handler; it starts as TopLeft to match buttonTL, the one
        /// button the designer draws highlighted.
        /// </summary>
        public align alignment;
        public ImageSizeDialog()
        {
            InitializeComponent();
            alignment = align.TopLeft;
        }

        /// <summary>
        /// The chosen colour is kept only as this button's BackColor, which ResizeGraphic reads
        /// when it fills the canvas of an image without alpha; the dialog is seeded with that
        /// colour so cancelling leaves it unchanged.
        /// </summary>
        private void buttonBackgroundColor_Click(object sender, EventArgs e)
        {
            Button b=(Button)sender;
            colorDialogBox.Color = b.BackColor;
            if (colorDialogBox.ShowDialog() == DialogResult.OK)
            {
                b.BackColor = colorDialogBox.Color;
                // GetBrightness is HSL lightness from 0 to 1, so text turns black above 0.4: pure
                // red gives 0.5, so 5 > 4 and black; navy (0,0,128) gives about 0.25, so 2.5 and
                // white.
                if (colorDialogBox.Color.GetBrightness()*10 > 4)
                {
                    b.ForeColor = Color.Black;
                }
                else
                {
                    b.ForeColor = Color.White;
                }
                b.Text = "" + colorDialogBox.Color.Name;
            }
        }

        /// <summary>
        /// Each of the nine anchor handlers follows one pattern: set alignment, give its own button
        /// the highlight colours and reset the other eight, so exactly one button is highlighted
        /// and it matches alignment; a change to the grid must be made in all nine.
        /// </summary>
        private void buttonTL_Click(object sender, EventArgs e)
        {
            alignment = align.TopLeft;
            buttonTL.BackColor = SystemColors.Highlight;
            buttonTL.ForeColor = SystemColors.HighlightText;
            buttonTC.BackColor = Color.Transparent;
            buttonTC.ForeColor = SystemColors.ControlText;
            buttonTR.BackColor = Color.Transparent;
            buttonTR.ForeColor = SystemColors.ControlText;

            buttonML.BackColor = Color.Transparent;
            buttonML.ForeColor = SystemColors.ControlText;
            buttonMC.BackColor = Color.Transparent;
            buttonMC.ForeColor = SystemColors.ControlText;
            buttonMR.BackColor = Color.Transparent;
            buttonMR.ForeColor = SystemColors.ControlText;

            buttonBL.BackColor = Color.Transparent;
            buttonBL.ForeColor = SystemColors.ControlText;
            buttonBC.BackColor = Color.Transparent;
            buttonBC.ForeColor = SystemColors.ControlText;
            buttonBR.BackColor = Color.Transparent;
            buttonBR.ForeColor = SystemColors.ControlText;

        }
        /// <summary>
        /// Same pattern as buttonTL_Click, selecting the top edge midpoint.
        /// </summary>
        private void buttonTC_Click(object sender, EventArgs e)
        {
            alignment = align.TopCenter;
            buttonTL.BackColor = Color.Transparent;
            buttonTL.ForeColor = SystemColors.ControlText;
            buttonTC.BackColor = SystemColors.Highlight;
            buttonTC.ForeColor = SystemColors.HighlightText;
            buttonTR.BackColor = Color.Transparent;
            buttonTR.ForeColor = SystemColors.ControlText;

            buttonML.BackColor = Color.Transparent;
            buttonML.ForeColor = SystemColors.ControlText;
            buttonMC.BackColor = Color.Transparent;
            buttonMC.ForeColor = SystemColors.ControlText;
            buttonMR.BackColor = Color.Transparent;
            buttonMR.ForeColor = SystemColors.ControlText;

            buttonBL.BackColor = Color.Transparent;
            buttonBL.ForeColor = SystemColors.ControlText;
            buttonBC.BackColor = Color.Transparent;
            buttonBC.ForeColor = SystemColors.ControlText;
            buttonBR.BackColor = Color.Transparent;
            buttonBR.ForeColor = SystemColors.ControlText;

        }
        /// <summary>
        /// Same pattern, selecting the top right corner.
        /// </summary>
        private void buttonTR_Click(object sender, EventArgs e)
        {
            alignment = align.TopRight;
            buttonTL.BackColor = Color.Transparent;
            buttonTL.ForeColor = SystemColors.ControlText;
            buttonTC.BackColor = Color.Transparent;
            buttonTC.ForeColor = SystemColors.ControlText;
            buttonTR.BackColor = SystemColors.Highlight;
            buttonTR.ForeColor = SystemColors.HighlightText;

            buttonML.BackColor = Color.Transparent;
            buttonML.ForeColor = SystemColors.ControlText;
            buttonMC.BackColor = Color.Transparent;
            buttonMC.ForeColor = SystemColors.ControlText;
            buttonMR.BackColor = Color.Transparent;
            buttonMR.ForeColor = SystemColors.ControlText;

            buttonBL.BackColor = Color.Transparent;
            buttonBL.ForeColor = SystemColors.ControlText;
            buttonBC.BackColor = Color.Transparent;
            buttonBC.ForeColor = SystemColors.ControlText;
            buttonBR.BackColor = Color.Transparent;
            buttonBR.ForeColor = SystemColors.ControlText;

        }
        /// <summary>
        /// Same pattern, selecting the left edge midpoint.
        /// </summary>
        private void buttonML_Click(object sender, EventArgs e)
        {
            alignment = align.MiddleLeft;
            buttonTL.BackColor = Color.Transparent;
            buttonTL.ForeColor = SystemColors.ControlText;
            buttonTC.BackColor = Color.Transparent;
            buttonTC.ForeColor = SystemColors.ControlText;
            buttonTR.BackColor = Color.Transparent;
            buttonTR.ForeColor = SystemColors.ControlText;

            buttonML.BackColor = SystemColors.Highlight;
            buttonML.ForeColor = SystemColors.HighlightText;
            buttonMC.BackColor = Color.Transparent;
            buttonMC.ForeColor = SystemColors.ControlText;
            buttonMR.BackColor = Color.Transparent;
            buttonMR.ForeColor = SystemColors.ControlText;

            buttonBL.BackColor = Color.Transparent;
            buttonBL.ForeColor = SystemColors.ControlText;
            buttonBC.BackColor = Color.Transparent;
            buttonBC.ForeColor = SystemColors.ControlText;
            buttonBR.BackColor = Color.Transparent;
            buttonBR.ForeColor = SystemColors.ControlText;

        }
        /// <summary>
        /// Same pattern, selecting the centre.
        /// </summary>
        private void buttonMC_Click(object sender, EventArgs e)
        {
            alignment = align.MiddleCenter;
            buttonTL.BackColor = Color.Transparent;
            buttonTL.ForeColor = SystemColors.ControlText;
            buttonTC.BackColor = Color.Transparent;
            buttonTC.ForeColor = SystemColors.ControlText;
            buttonTR.BackColor = Color.Transparent;
            buttonTR.ForeColor = SystemColors.ControlText;

            buttonML.BackColor = Color.Transparent;
            buttonML.ForeColor = SystemColors.ControlText;
            buttonMC.BackColor = SystemColors.Highlight;
            buttonMC.ForeColor = SystemColors.HighlightText;
            buttonMR.BackColor = Color.Transparent;
            buttonMR.ForeColor = SystemColors.ControlText;

            buttonBL.BackColor = Color.Transparent;
            buttonBL.ForeColor = SystemColors.ControlText;
            buttonBC.BackColor = Color.Transparent;
            buttonBC.ForeColor = SystemColors.ControlText;
            buttonBR.BackColor = Color.Transparent;
            buttonBR.ForeColor = SystemColors.ControlText;

        }
        /// <summary>
        /// Same pattern, selecting the right edge midpoint.
        /// </summary>
        private void buttonMR_Click(object sender, EventArgs e)
        {
            alignment = align.MiddleRight;
            buttonTL.BackColor = Color.Transparent;
            buttonTL.ForeColor = SystemColors.ControlText;
            buttonTC.BackColor = Color.Transparent;
            buttonTC.ForeColor = SystemColors.ControlText;
            buttonTR.BackColor = Color.Transparent;
            buttonTR.ForeColor = SystemColors.ControlText;

            buttonML.BackColor = Color.Transparent;
            buttonML.ForeColor = SystemColors.ControlText;
            buttonMC.BackColor = Color.Transparent;
            buttonMC.ForeColor = SystemColors.ControlText;
            buttonMR.BackColor = SystemColors.Highlight;
            buttonMR.ForeColor = SystemColors.HighlightText;

            buttonBL.BackColor = Color.Transparent;
            buttonBL.ForeColor = SystemColors.ControlText;
            buttonBC.BackColor = Color.Transparent;
            buttonBC.ForeColor = SystemColors.ControlText;
            buttonBR.BackColor = Color.Transparent;
            buttonBR.ForeColor = SystemColors.ControlText;

        }
        /// <summary>
        /// Same pattern, selecting the bottom left corner.
        /// </summary>
        private void buttonBL_Click(object sender, EventArgs e)
        {
            alignment = align.BottomLeft;
            buttonTL.BackColor = Color.Transparent;
            buttonTL.ForeColor = SystemColors.ControlText;
            buttonTC.BackColor = Color.Transparent;
            buttonTC.ForeColor = SystemColors.ControlText;
            buttonTR.BackColor = Color.Transparent;
            buttonTR.ForeColor = SystemColors.ControlText;

            buttonML.BackColor = Color.Transparent;
            buttonML.ForeColor = SystemColors.ControlText;
            buttonMC.BackColor = Color.Transparent;
            buttonMC.ForeColor = SystemColors.ControlText;
            buttonMR.BackColor = Color.Transparent;
            buttonMR.ForeColor = SystemColors.ControlText;

            buttonBL.BackColor = SystemColors.Highlight;
            buttonBL.ForeColor = SystemColors.HighlightText;
            buttonBC.BackColor = Color.Transparent;
            buttonBC.ForeColor = SystemColors.ControlText;
            buttonBR.BackColor = Color.Transparent;
            buttonBR.ForeColor = SystemColors.ControlText;

        }
        /// <summary>
        /// Same pattern, selecting the bottom edge midpoint.
        /// </summary>
        private void buttonBC_Click(object sender, EventArgs e)
        {
            alignment = align.BottomCenter;
            buttonTL.BackColor = Color.Transparent;
            buttonTL.ForeColor = SystemColors.ControlText;
            buttonTC.BackColor = Color.Transparent;
            buttonTC.ForeColor = SystemColors.ControlText;
            buttonTR.BackColor = Color.Transparent;
            buttonTR.ForeColor = SystemColors.ControlText;

            buttonML.BackColor = Color.Transparent;
            buttonML.ForeColor = SystemColors.ControlText;
            buttonMC.BackColor = Color.Transparent;
            buttonMC.ForeColor = SystemColors.ControlText;
            buttonMR.BackColor = Color.Transparent;
            buttonMR.ForeColor = SystemColors.ControlText;

            buttonBL.BackColor = Color.Transparent;
            buttonBL.ForeColor = SystemColors.ControlText;
            buttonBC.BackColor = SystemColors.Highlight;
            buttonBC.ForeColor = SystemColors.HighlightText;
            buttonBR.BackColor = Color.Transparent;
            buttonBR.ForeColor = SystemColors.ControlText;

        }
        /// <summary>
        /// Same pattern, selecting the bottom right corner.
        /// </summary>
        private void buttonBR_Click(object sender, EventArgs e)
        {
            alignment = align.BottomRight;
            buttonTL.BackColor = Color.Transparent;
            buttonTL.ForeColor = SystemColors.ControlText;
            buttonTC.BackColor = Color.Transparent;
            buttonTC.ForeColor = SystemColors.ControlText;
            buttonTR.BackColor = Color.Transparent;
            buttonTR.ForeColor = SystemColors.ControlText;

            buttonML.BackColor = Color.Transparent;
            buttonML.ForeColor = SystemColors.ControlText;
            buttonMC.BackColor = Color.Transparent;
            buttonMC.ForeColor = SystemColors.ControlText;
            buttonMR.BackColor = Color.Transparent;
            buttonMR.ForeColor = SystemColors.ControlText;

            buttonBL.BackColor = Color.Transparent;
            buttonBL.ForeColor = SystemColors.ControlText;
            buttonBC.BackColor = Color.Transparent;
            buttonBC.ForeColor = SystemColors.ControlText;
            buttonBR.BackColor = SystemColors.Highlight;
            buttonBR.ForeColor = SystemColors.HighlightText;
        }
        /// <summary>
        /// buttonOK has DialogResult.OK set in the designer, so the form's result is already OK
        /// when this handler runs and the dialog closes after it unless the handler changes it.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Prefixing "" turns a null Text into an empty string. Convert.ToInt32 throws
            // FormatException on empty or non-numeric text and OverflowException past Int32 range,
            // and ResizeGraphic throws on a size of zero or less: the user is told, and original
            // is left as it was.
            try
            {
                int newwidth = Convert.ToInt32("" + textBoxNewWidth.Text);
                int newheight = Convert.ToInt32("" + textBoxNewHeight.Text);
                // radioButtonScale checked means stretch; otherwise the image is cropped or padded
                // around alignment. The radio pair starts in crop mode.
                original=ResizeGraphic(original, newwidth, newheight, radioButtonScale.Checked, alignment);
            }
            catch
            {
                MessageBox.Show("The desired width and height must be whole numbers of 1 or more.", "Image Size", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Overrides the OK result already set by the button, so the modal dialog stays
                // open for the user to correct the numbers.
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Builds a new nw by nh bitmap from input and returns it; input itself is only read, never
        /// changed or disposed. With rescale the whole image is squeezed or stretched to the new
        /// size, ignoring aspect ratio; otherwise it is drawn at its own pixel size at an offset
        /// chosen by edge, so parts outside the canvas are cut off and uncovered canvas keeps the
        /// fill.
        /// </summary>
        public Bitmap ResizeGraphic(Bitmap input, int nw, int nh, bool rescale, align edge)
        {
            int x=0;
            int y=0;
            int w=input.Width;
            int h=input.Height;
            Bitmap output;
            Graphics graph;
            // Formats in this list can carry alpha (Canonical included), so the canvas is 32bpp
            // ARGB cleared to transparent and padding stays see-through; any other format,
            // including indexed and 24bpp, gets a 24bpp RGB canvas filled with the background
            // button's colour.
            if (input.PixelFormat == System.Drawing.Imaging.PixelFormat.Canonical ||
                input.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb ||
                input.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppPArgb ||
                input.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppRgb ||
                input.PixelFormat == System.Drawing.Imaging.PixelFormat.PAlpha ||
                input.PixelFormat == System.Drawing.Imaging.PixelFormat.Alpha ||
                input.PixelFormat == System.Drawing.Imaging.PixelFormat.Format64bppArgb ||
                input.PixelFormat == System.Drawing.Imaging.PixelFormat.Format64bppPArgb
                )
            {
                output = new Bitmap(nw, nh, PixelFormat.Format32bppArgb);
                graph = Graphics.FromImage(output);
                graph.Clear(Color.Transparent);
            }
            else
            {
                output = new Bitmap(nw, nh, PixelFormat.Format24bppRgb);
                graph = Graphics.FromImage(output);
                graph.Clear(buttonBackgroundColor.BackColor);
            }
            // Copies the input's DPI so the result carries the same resolution metadata. Under
            // Mono a bitmap made in the program has none (0 dpi), which SetResolution refuses.
            if (input.HorizontalResolution > 0)
                output.SetResolution(input.HorizontalResolution, input.VerticalResolution);
            // SourceOver blends the drawn image over the cleared canvas, so semi-transparent input
            // pixels mix with the fill colour on the RGB canvas; the bicubic and quality settings
            // matter most in the stretch path, where pixels are resampled.
            graph.CompositingMode = CompositingMode.SourceOver;
            graph.CompositingQuality = CompositingQuality.HighQuality;
            graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graph.SmoothingMode = SmoothingMode.HighQuality;
            graph.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            if (rescale)
            {
                // Drawing into the full nw by nh rectangle stretches each axis on its own: 200x100
                // into 100x100 halves the width only.
                graph.DrawImage(input, 0, 0, nw, nh);
            }
            else
			{
	            // x and y are where input's top-left corner lands on the canvas. A negative offset
	            // crops, a positive one pads. With w=100 and nw=60, TopRight gives x=-40, keeping
	            // the rightmost 60 columns; centre gives (60-100)/2.0 = -20, keeping columns 20 to
	            // 79.
	            switch (edge)                         
				{                         
                    case align.TopLeft:
                        x = 0;
                        y = 0;
                        break;
                    case align.MiddleLeft:
                        x = 0;
                        y = (int)((nh-h)/2.0);
                        break;
                    case align.BottomLeft:
                        x=0;
                        y=nh-h;
                        break;
                    case align.TopRight:
				        x = nw - w;
                        y = 0;
                        break;
                    case align.MiddleRight:
                        x = nw - w;
                        y = (int)((nh - h) / 2.0);
                        break;
                    case align.BottomRight:
                        x = nw - w;
                        y = nh - h;
                        break;
                    case align.TopCenter:
		                // The int cast truncates toward zero, so an odd difference loses half a
		                // pixel: nw-w = 61 gives x=30 with the spare column on the right, and -41
		                // gives x=-20.
		                x=(int)((nw-w)/2.0);
		                y=0;
				        break;
                    case align.MiddleCenter:
				        x=(int)((nw-w)/2.0);
				        y=(int)((nh-h)/2.0);
				        break;
                    case align.BottomCenter:
				        x=(int)((nw-w)/2.0);
				        y=nh-h;
				        break;
	            } 
                // Passing w and h draws input at exactly its pixel size in crop mode, rather than
                // letting DrawImage scale it by resolution.
                graph.DrawImage(input, x, y, w, h);
			}
			graph.Dispose();
			// The caller receives a copy of output, and output itself is disposed right after
			// copying; the parameter variable is reused to hold the copy.
			input = (Bitmap)output.Clone();
			output.Dispose();
            return input;
        }

        /// <summary>
        /// Both current-size boxes are disabled and only show the size; the desired boxes start
        /// with the same values, so pressing OK unchanged rebuilds the image at its present size.
        /// If original is null every box stays empty and OK shows the message instead.
        /// </summary>
        private void ImageSizeDialog_Load(object sender, EventArgs e)
        {
            if (original != null)
            {
                textBoxOldHeight.Text=""+original.Height;
                textBoxOldWidth.Text=""+original.Width;
                textBoxNewHeight.Text=""+original.Height;
                textBoxNewWidth.Text=""+original.Width;
            }
        }
    }
}
