/*
 * Acts as the MDI parent window for image editing, and every open image lives in its own
 * ChildWindow. The constructor shows a splash and then builds the Convolve menu from Settings.xml;
 * startup stops if that file cannot be read. Menu and toolbar clicks go to four dispatch handlers,
 * which find their action by comparing the sender with each menu item or button. Most actions work
 * on the canvas.Image of ActiveMdiChild, so the result depends on which window is active at click
 * time. MainWindow_MdiChildActivate keeps the menus, toolbar and status panels in step with that
 * window. The dialog fields and the DEMO flag are shared by every handler.
 */
namespace GraphicWorks
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// When true, the title gets a suffix, the help panel opens 200 pixels wide, and Save and
        /// Copy show a message instead of doing anything.
        /// </summary>
        private bool DEMO = true;

        /// <summary>
        /// Each dialog is created once with the window and shown again on every use, so whatever
        /// one holds after a showing is still there the next time.
        /// </summary>
        private NewCanvasDialog newcanvasbox = new NewCanvasDialog();
        private CalendarDialog calbox = new CalendarDialog();
        private TextGraphicDialog textgraphbox = new TextGraphicDialog();
        private ClockDialog clockbox = new ClockDialog();
        private ConvolveDialog convolvebox = new ConvolveDialog();
        private ImageSizeDialog imagesizebox = new ImageSizeDialog();
        private AboutDialog aboutbox = new AboutDialog();
        private ClockSettingsDialog clocksettingsbox = new ClockSettingsDialog();
        private CalendarSettingsDialog calendarsettingsbox = new CalendarSettingsDialog();

        // Static Main
        [STAThread]
        static void Main(String[] args) 
        {
            // Building the window shows the splash and loads the filter menu before any file is
            // opened.
            MainWindow frmMain = new MainWindow();
            // Without Settings.xml the constructor has shown its message and closed the window.
            if (frmMain.IsDisposed)
                return;
            // Each command-line argument opens as its own child window; openCanvas reports a bad
            // path itself and returns null, so the remaining arguments are still tried.
            if (args.Length > 0)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    frmMain.openCanvas(args[i]);
                }
            }
            // The children opened above already belong to the window when the message loop starts.
            Application.Run(frmMain);
        }

        // Constructor
        public MainWindow()
        {
            // Must come first: loadConvolutionFilters fills menuConvolve and the help text goes
            // into webBrowser1, and both are created here.
            InitializeComponent();

            // show the splash screen in a thread
            System.Threading.Thread t = new System.Threading.Thread(doSplash);
            // The splash gets its own thread so that its blocking ShowDialog does not hold up
            // loading here; the thread is ended with Abort further down.
            t.Start();
                        
            // wait
            System.Threading.Thread.Sleep(3000);

            // slurp up resourced html text for help
            string htmltemp;
            // Only the part of this page between <div> and </div> is used; it is spliced into the
            // how-to page below.
            htmltemp = GraphicWorks.Properties.Resources.textgraphic;
            // This is the page that is shown in the help panel.
            string htmltext;
            htmltext = GraphicWorks.Properties.Resources.howto;

            // load convolution filters from xml settings values
            this.loadConvolutionFilters();
            // A failed load closes, and so disposes, the window: only the splash is left to end.
            if (this.IsDisposed)
            {
                t.Abort();
                return;
            }

            // make help file
            htmltemp = FunctionLibrary.inbetween(htmltemp, "<div>", "</div>");
            // 23 is the length of the text <p class="textgraphic">, so the extract goes in
            // directly after that opening tag.
            htmltext = htmltext.Insert(htmltext.IndexOf("<p class=\"textgraphic\">") + 23, htmltemp);
            // Setting DocumentText makes the browser navigate to about:blank, which
            // webBrowser1_Navigating lets through.
            webBrowser1.DocumentText = htmltext;
            webBrowser1.Update();

            // mark demo version and show help panel
            if (DEMO)
            {
                // The designer gives the help panel a width of 1, which hides it; 200 is one of
                // the widths in the help button's cycle in menuItemClicked.
                this.Text += " DEMO VERSION";
                this.webBrowser1.Width = 200;
            }
            // Ends the splash, waits one second, then brings the main window to the front.
            t.Abort();
            System.Threading.Thread.Sleep(1000);
            Activate();
        }

        /// <summary>
        /// Runs on the splash thread; ShowDialog blocks that thread until it ends. The abort
        /// leaves the window on screen under Mono, so the splash is disposed on the way out.
        /// </summary>
        private void doSplash()
        {
            Splash frmSplash = new Splash();
            try
            {
                frmSplash.ShowDialog();
            }
            finally
            {
                frmSplash.Dispose();
            }
        }

        /// <summary>
        /// Builds the Convolve menu from Settings.xml in the program folder, adding one item per
        /// &lt;matrix&gt; element. It runs at startup and again after the convolution settings
        /// dialog closes, so the menu follows the file. Any exception while reading, such as a
        /// missing file or bad XML, shows an error and closes the window.
        /// </summary>
        private void loadConvolutionFilters()
        {
            XmlTextReader reader = null;

            try
            {
                // load setup file
	            reader = new XmlTextReader(Application.StartupPath + "\\Settings.xml");
	            // With WhitespaceHandling.None no whitespace nodes come back, so the loop only
	            // sees elements and other markup; a null XmlResolver means no external resources
	            // are fetched.
	            reader.WhitespaceHandling = WhitespaceHandling.None;
	            reader.XmlResolver = null;

                // empty out existing filters
                if (menuConvolve.MenuItems.Count > 0)
                    menuConvolve.MenuItems.Clear();

                // convert filter XML file to filter menu
	            while(!reader.EOF) 
	            {
		            // ReadElementContentAsString moves past the end of the matrix element, so that
		            // branch advances the reader itself. Every other node advances through Read;
		            // without that the loop would never reach EOF.
		            if (reader.NodeType == XmlNodeType.Element) 
		            {
                        // matrix
			            if (reader.Name == "matrix") 
			            {
                            // The title attribute becomes the menu text, and every filter item is
                            // handled by menuConvolveItemClicked.
                            MenuItem tmp = new MenuItem(reader.GetAttribute("title"), new System.EventHandler(this.menuConvolveItemClicked));
                            // Packs the filter into one string, which menuConvolveItemClicked
                            // takes apart again. For size 3, scale 1, offset 0 and content
                            // 0,-1,0;-1,5,-1;0,-1,0 the Tag is
                            // d=3;s=1;o=0;m=0,-1,0;-1,5,-1;0,-1,0. A missing attribute adds
                            // nothing after its key.
                            tmp.Tag = "d=" + reader.GetAttribute("size") + ";" +
                                                    "s=" + reader.GetAttribute("scale") + ";" +
                                                    "o=" + reader.GetAttribute("offset") + ";" +
                                                    "m=" + reader.ReadElementContentAsString();
				            menuConvolve.MenuItems.Add(tmp);
			            } 
			            else 
			            {
				            reader.Read();
			            }
		            } 
		            else 
		            {
			            reader.Read();
		            }
	            }

                
	        }
	        catch 
	        {
		        // The message names a different file from the one the reader opens.
		        MessageBox.Show("GraphicWorks requires it's setup.xml file to run.", "setup.xml not found:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
	        }
	        finally 
	        {
		        // The reader is closed whether the load worked or failed.
		        if (reader != null) 
		            reader.Close();
	        }
        }

        // Confirm before closing
        protected override void OnClosing(CancelEventArgs e)
        {
            // Runs for every close, including Exit in the File menu, because that item calls
            // Close. Answering No cancels the close and the program keeps running.
            if (MessageBox.Show("Are you sure you want to Exit this Program?", "Confirm:",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Each dropped file path opens in its own child window; a failure on one is reported by
        /// openCanvas and does not stop the rest.
        /// </summary>
        private void MainWindow_DragDrop(object sender, DragEventArgs e)
        {
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop);
            for (int i = 0; i < s.Length; i++)
                openCanvas(s[i]);
        }

        /// <summary>
        /// Bound to both DragEnter and DragOver. Only file drops get an effect; anything else keeps
        /// the default, so the cursor shows it cannot be dropped.
        /// </summary>
        private void MainWindow_Draging(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// While a menu item is highlighted, its text is shown in the status prompt panel. Panels
        /// are found by their Name, so renaming statusPrompt breaks this lookup.
        /// </summary>
        private void menuItemSelected(Object sender, EventArgs e)
        {
            MenuItem mnu = (MenuItem)sender;
            Prompt.Panels["statusPrompt"].Text = mnu.Text;
        }

        /// <summary>
        /// On hover a toolbar button shows its tooltip text in the status prompt, just as menu
        /// items show their text.
        /// </summary>
        private void toolButtonSelected(Object sender, EventArgs e)
        {
            ToolStripButton mnu = (ToolStripButton)sender;
            Prompt.Panels["statusPrompt"].Text = mnu.ToolTipText;
        }

        /// <summary>
        /// Handles the Tools items and their toolbar buttons. Each result appears in a new child
        /// window at the active child's zoom, or 25 percent if no child is open. Clock and calendar
        /// draw on a copy of the active graphic when there is one and on a blank canvas otherwise.
        /// The mug needs an open graphic.
        /// </summary>
        private void menuToolClicked(Object sender, EventArgs e)
        {
            ChildWindow activeChild = null;
            ChildWindow child = null;
            int zoom = 25;
            if (this.ActiveMdiChild != null)
            {
                activeChild = (ChildWindow)this.ActiveMdiChild;
                zoom = activeChild.zoom;
            }

            // A menu item and its toolbar button share one branch, so they behave the same.
            if (sender.Equals(this.menuSimpleText) || sender.Equals(toolStripButtonText))
            {
                if (this.textgraphbox.ShowDialog() == DialogResult.OK)
                {
                    // drawSimpleText throws on a size box that is empty, not a number, or gives
                    // no pixels.
                    try
                    {
                        child = new ChildWindow();
                        // The child receives a clone, so it does not share the bitmap the dialog
                        // returned.
                        Bitmap text = this.textgraphbox.drawSimpleText();
                        child.MdiParent = this;
                        child.setCanvas((Bitmap)text.Clone(), "Simple Text Graphic");
                        child.zoomto(zoom);
                        child.Show();
                    }
                    catch
                    {
                        MessageBox.Show("Failed to create the Simple Text Graphic.\nEach size must be a number that gives at least one pixel.", "Simple Text", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            else if (sender.Equals(this.menuClock) || sender.Equals(toolStripButtonClock))
            {
                // Checked before the dialog is shown, so an 800 x 600 graphic is refused at once.
                if (activeChild != null && activeChild.canvas.Image.Height != activeChild.canvas.Image.Width)
                {
                    MessageBox.Show("To create a clockface on an existing graphic,\nthe graphic must be completely square.", "Create Clockface", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this.clockbox.ShowDialog() == DialogResult.OK)
                {
                    child = new ChildWindow();
                    if (activeChild == null)
                    {
                        // With no window open, the clock gets a new opaque white square canvas as
                        // large as the size chosen in the dialog.
                        child.newCanvas(this.clockbox.sizevalue, this.clockbox.sizevalue, Color.FromArgb(255, Color.White));
                        child.Text = "Clockface";
                    }
                    else
                    {
                        // Cloning leaves the source window's image untouched while the clock is
                        // drawn on the new window.
                        child.setCanvas((Bitmap)activeChild.canvas.Image.Clone(), activeChild.Text + " Clockface");
                    }
                    // drawClock draws straight onto the child's image; it returns nothing that is
                    // used.
                    this.clockbox.drawClock(child.canvas.Image);
                    child.MdiParent = this;
                    child.zoomto(zoom);
                    child.Show();
                }
            }

            else if (sender.Equals(this.menuCalendar) || sender.Equals(this.toolStripButtonCalendar))
            {
                if (this.calbox.ShowDialog() == DialogResult.OK)
                {
                    if (activeChild == null)
                    {
                        child = new ChildWindow();
                        // A fresh calendar is always 2400 x 3600 pixels, opaque white.
                        child.newCanvas(2400, 3600, Color.FromArgb(255, Color.White));
                        child.Text = "Calendar";
                    }
                    else
                    {
                        child = new ChildWindow();
                        child.setCanvas((Bitmap)activeChild.canvas.Image.Clone(), activeChild.Text + " Calendar");
                    }
                    // Like the clock, the calendar is drawn in place on the new window's image.
                    this.calbox.drawCalendar(child.canvas.Image);
                    child.MdiParent = this;
                    child.zoomto(zoom);
                    child.Show();
                }
            }

            else if (sender.Equals(this.menuMug))
            {
                if (activeChild == null)
                {
                    MessageBox.Show("To create a two sided mug,\nyou must have an existing graphic.", "Create Two-Sided Mug", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Graphics shorter than 600 pixels are refused before any window is made.
                if (activeChild.canvas.Image.Height < 600)
                {
                    MessageBox.Show("To create a two sided mug,\nyour graphic must be at least 600 pixels tall.", "Create Two-Sided Mug", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                child = new ChildWindow();
                int sx;
                int cx;
                int sy;
                // There are two layouts. A source at least 900 tall gives a 2493 x 900 canvas with
                // side centres at 525 and 1950. A shorter one gives 1662 x 600 with centres at 350
                // and 1300, which is the larger layout scaled by 2/3.
                if (activeChild.canvas.Image.Height >= 900)
                {
                    child.newCanvas(2493, 900, Color.FromArgb(255, Color.White));
                    sx = 525;
                    cx = 1950;
                    sy = 900;
                }
                else
                {
                    child.newCanvas(1662, 600, Color.FromArgb(255, Color.White));
                    sx = 350;
                    cx = 1300;
                    sy = 600;
                }
                Graphics g = Graphics.FromImage(child.canvas.Image);
                int ch = child.canvas.Image.Height;
                // The source width is scaled to the canvas height with the aspect ratio kept. For
                // example, 1200 x 1000 on a 900 canvas gives 1000/900 ≈ 1.111, and 1200/1.111 =
                // 1080.
                int sw = (int)((double)activeChild.canvas.Image.Width / ((double)activeChild.canvas.Image.Height / (double)ch));
                // The canvas is cleared to white first; the quality settings apply to the bicubic
                // scaling in both DrawImage calls.
                g.Clear(Color.White);
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                // Centres the left copy on sx and clamps it at 0. With sw = 1080: 525 - 540 = -15,
                // which becomes 0.
                sx = sx - (sw/2);
                sx = sx < 0 ? 0 : sx;
                g.DrawImage(activeChild.canvas.Image, sx, 0, sw, sy);
                cx = cx - (sw / 2);
                // Centres the right copy on cx and stops it at the right edge. With sw = 1080:
                // 1950 - 540 = 1410, under the limit of 2493 - 1080 = 1413, so it stays at 1410.
                cx = cx > (child.canvas.Image.Width - sw) ? (child.canvas.Image.Width - sw) : cx;
                g.DrawImage(activeChild.canvas.Image, cx, 0, sw, sy);
                child.MdiParent = this;
                child.Text = activeChild.Text + " Mug";
                child.zoomto(zoom);
                child.Show();
            }

            else
            {
                // Shown for any sender that no branch above matches.
                MessageBox.Show(sender.ToString(), "menu Tool Clicked", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs the filter held in the clicked item's Tag on the active image. The d=, s=, o= and
        /// m= parts are parsed, and the matrix is centred in a 7 x 7 kernel before
        /// Filters.convolute is applied. Nothing happens when no child is open.
        /// </summary>
        private void menuConvolveItemClicked(Object sender, EventArgs e)
        {
            if (this.ActiveMdiChild == null)
                return;

            ChildWindow activeChild = (ChildWindow)this.ActiveMdiChild;
            MenuItem clicked = (MenuItem)sender;
            // Puts the whole packed filter string in the status prompt.
            Prompt.Panels["statusPrompt"].Text = (string)clicked.Tag;

            int i = 0;
            int j = 0;
            // The kernel size from the "d=" part selects the switch case below.
            int kernelSize = System.Convert.ToInt32("" + FunctionLibrary.inbetween((string)clicked.Tag, "d=", ";"));
            // Scale and offset are parsed the same way; an empty or non-numeric value makes
            // Convert.ToInt32 throw.
            int scale = System.Convert.ToInt32("" + FunctionLibrary.inbetween((string)clicked.Tag, "s=", ";"));
            int offset = System.Convert.ToInt32("" + FunctionLibrary.inbetween((string)clicked.Tag, "o=", ";"));
            string[] values;
            // Rows 0 to 6 are the 7 x 7 kernel, which starts as the identity with 1 only in the
            // centre. Row 7 holds scale and offset, starting at 1 and 0.
            int[][] matrix = new int[][] {
                new int[7],
                new int[7],
                new int[7],
                new int[7] { 0, 0, 0, 1, 0, 0, 0 },
                new int[7],
                new int[7],
                new int[7],
                new int[2] { 1, 0 }
            };

            // Has the same shape as the matrix, with text defaults. The loop below replaces one
            // row for each parsed row.
            String[][] valueValues = new string[8][];
            valueValues[0] = new string[7] { "0", "0", "0", "0", "0", "0", "0" };
            valueValues[1] = new string[7] { "0", "0", "0", "0", "0", "0", "0" };
            valueValues[2] = new string[7] { "0", "0", "0", "0", "0", "0", "0" };
            valueValues[3] = new string[7] { "0", "0", "0", "1", "0", "0", "0" };
            valueValues[4] = new string[7] { "0", "0", "0", "0", "0", "0", "0" };
            valueValues[5] = new string[7] { "0", "0", "0", "0", "0", "0", "0" };
            valueValues[6] = new string[7] { "0", "0", "0", "0", "0", "0", "0" };
            valueValues[7] = new string[2] { "1", "0" };

            // The matrix text is split into rows at ';' and each row into values at ','. For
            // 0,-1,0;-1,5,-1;0,-1,0 this gives three rows of three values.
            values = ("" + FunctionLibrary.inbetween((string)clicked.Tag, "m=", "")).Split(';');
            for (i = 0; i < values.GetLength(0); i++)
            {
                valueValues[i] = values[i].Split(',');
            }

            // Smaller kernels sit in the centre of the 7 x 7. For size 3, value [0][0] lands at
            // matrix[2][2]; for size 5 it lands at [1][1]. Any other size leaves the identity
            // kernel in place.
            switch (kernelSize)
            {
                case 3:
                    for (i = 2; i < 5; i++)
                    {
                        for (j = 2; j < 5; j++)
                        {
                            matrix[i][j] = System.Convert.ToInt32("" + valueValues[i - 2][j - 2]);
                        }
                    }
                    break;
                case 5:
                    for (i = 1; i < 6; i++)
                    {
                        for (j = 1; j < 6; j++)
                        {
                            matrix[i][j] = System.Convert.ToInt32("" + valueValues[i - 1][j - 1]);
                        }
                    }
                    break;
                case 7:
                    for (i = 0; i < 7; i++)
                    {
                        for (j = 0; j < 7; j++)
                        {
                            matrix[i][j] = System.Convert.ToInt32("" + valueValues[i][j]);
                        }
                    }
                    break;
            }
            // The last row passes the scale and offset to Filters.convolute together with the
            // kernel.
            matrix[7][0] = scale;
            matrix[7][1] = offset;

            Bitmap temp = (Bitmap)activeChild.canvas.Image;

            // The canvas grows by 20 pixels in each dimension with MiddleCenter alignment, then
            // shrinks back after convolution. This puts room round the image for the kernel to
            // reach into. convolute works on temp in place; its return value is not used.
            temp = imagesizebox.ResizeGraphic(temp, temp.Width + 20, temp.Height + 20, false, ImageSizeDialog.align.MiddleCenter);
            Filters.convolute(temp, matrix);
            temp = imagesizebox.ResizeGraphic(temp, temp.Width - 20, temp.Height - 20, false, ImageSizeDialog.align.MiddleCenter);

            // The cropped result replaces the child's image, and redraw shows it.
            activeChild.canvas.Image = temp;
            activeChild.redraw();
        }

        /// <summary>
        /// Handles file, clipboard, mode, transform and zoom actions on the active child. It does
        /// nothing when no child is open, and every branch, including the fallback message, ends
        /// with a redraw of that child.
        /// </summary>
        private void menuEditItemClicked(Object sender, EventArgs e)
        {
            if (this.ActiveMdiChild == null)
                return;

            ChildWindow activeChild = (ChildWindow)this.ActiveMdiChild;
            if (sender.Equals(this.menuSaveAs) || sender.Equals(this.menuSave) || sender.Equals(this.saveToolStripButton))
            {
                if (DEMO)
                {
                    MessageBox.Show("Saving Files is not available in DEMO mode.\nBuy the full version to be able to Save Files.", "Save File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DialogResult result = DialogResult.OK;
                    // Save As always asks for a name. Save asks only when the current filename
                    // contains no '.'; otherwise result stays OK and the file is written straight
                    // away.
                    if (sender.Equals(this.menuSaveAs) || activeChild.filename.IndexOf(".") < 0)
                    {
                        this.saveFileDialogBox.FileName = activeChild.filename;
                        this.saveFileDialogBox.Filter = "All Image Files (PNG;BMP;JPG;TIF;GIF)|*.PNG;*.BMP;*.JPG;*.TIF;*.GIF|PNG|*.PNG|BMP|*.BMP|JPEG|*.JPG|TIFF|*.TIF|GIF|*.GIF|All files (*.*)|*.*";
                        this.saveFileDialogBox.AddExtension = true;
                        this.saveFileDialogBox.DefaultExt = "png";
                        this.saveFileDialogBox.CheckFileExists = false;
                        this.saveFileDialogBox.CheckPathExists = true;
                        this.saveFileDialogBox.ValidateNames = true;
                        result = saveFileDialogBox.ShowDialog();
                        activeChild.filename = this.saveFileDialogBox.FileName;
                    }
                    if (result == DialogResult.OK)
                    {
                        // LastIndexOf returns -1 when there is no dot, so the position is 0 and
                        // ".png" is added. C:\pics\cat becomes C:\pics\cat.png.
                        int extensionStartPos = activeChild.filename.LastIndexOf(".") + 1;
                        if (extensionStartPos == 0)
                        {
                            activeChild.filename += ".png";
                            extensionStartPos = activeChild.filename.LastIndexOf(".") + 1;
                        }
                        // The extension is lowercased, so PHOTO.JPG matches jpg. Only png, bmp,
                        // jpg, tif and gif are saved; jpeg or tiff fall through to the
                        // unknown-extension message.
                        string extension = activeChild.filename.Substring(extensionStartPos, activeChild.filename.Length - extensionStartPos).ToLower();
                        Image temp = activeChild.getCanvas();
                        if (extension == "gif")
                        {
                            temp.Save(activeChild.filename, ImageFormat.Gif);
                        }
                        else if (extension == "tif")
                        {
                            temp.Save(activeChild.filename, ImageFormat.Tiff);
                        }
                        else if (extension == "jpg")
                        {
                            temp.Save(activeChild.filename, ImageFormat.Jpeg);
                        }
                        else if (extension == "bmp")
                        {
                            temp.Save(activeChild.filename, ImageFormat.Bmp);
                        }
                        else if (extension == "png")
                        {
                            // PNG alone is written through a FileStream and is the only format
                            // that confirms the save with a message.
                            FileStream fs = new FileStream(activeChild.filename, System.IO.FileMode.Create);
                            temp.Save(fs, ImageFormat.Png);
                            fs.Close();
                            MessageBox.Show("File " + activeChild.filename + " Saved.", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Unknown File Extension '" + extension + "'.\nThis application can save graphics in the following formats only:\nPNG, BMP, JPG, TIF and GIF.", "File not Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // The window title becomes the text after the last backslash, so
                        // C:\pics\cat.png shows as cat.png.
                        extensionStartPos = activeChild.filename.LastIndexOf("\\") + 1;
                        activeChild.Text = activeChild.filename.Substring(extensionStartPos, activeChild.filename.Length - extensionStartPos);
                    }
                }
            }
            else if (sender.Equals(this.menuRevert) || sender.Equals(toolStripButtonRevert))
            {
                // Reloads from the window's filename, discarding changes made since. A window made
                // in the program has no file, and a file may be gone: the window is then kept.
                try
                {
                    activeChild.loadCanvas(activeChild.filename);
                }
                catch
                {
                    MessageBox.Show("There is no graphic file to revert to.", "Revert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (sender.Equals(this.menuDuplicate))
            {
                // The new window gets a cloned bitmap, so edits in one window do not reach the
                // other; its zoom is not copied.
                ChildWindow fresh = new ChildWindow();
                fresh.MdiParent = this;
                fresh.setCanvas((Bitmap)activeChild.canvas.Image.Clone(), "Duplicate of " + activeChild.Text);
                fresh.Show();
            }
            else if (sender.Equals(this.menuImageSize))
            {
                // The dialog works on its original field. On OK the same field holds the resized
                // graphic, which is then put back into the child.
                imagesizebox.original = activeChild.getCanvas();
                if (imagesizebox.ShowDialog() == DialogResult.OK)
                    activeChild.canvas.Image = imagesizebox.original;
            }
            else if (sender.Equals(this.menuCopy) || sender.Equals(this.copyToolStripButton))
            {
                if (DEMO)
                {
                    MessageBox.Show("Copy to Clipboard is not available in DEMO mode.\nBuy the full version to be able to Copy to Clipboard.", "Copy to Clipboard", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // A clone goes to the clipboard; true keeps the data there after the program
                    // exits. Paste is enabled at once because the clipboard now holds a bitmap.
                    Clipboard.SetDataObject((Bitmap)activeChild.canvas.Image.Clone(), true);
                    this.menuPasteNew.Enabled = true;
                    this.menuPasteInto.Enabled = true;
                    this.pasteToolStripButton.Enabled = true;
                }
            }
            else if (sender.Equals(this.menuMode24))
            {
                ChildWindow fresh = new ChildWindow();
                fresh.MdiParent = this;
                // Changing the mode opens a new window with the passed bit depth, 24 here and 32
                // in the next branch; the source window keeps its image.
                fresh.setCanvas((Bitmap)activeChild.canvas.Image.Clone(), activeChild.Text, 24);
                fresh.Show();
            }
            else if (sender.Equals(this.menuMode32))
            {
                ChildWindow fresh = new ChildWindow();
                fresh.MdiParent = this;
                fresh.setCanvas((Bitmap)activeChild.canvas.Image.Clone(), activeChild.Text, 32);
                fresh.Show();
            }
            else if (sender.Equals(this.menuItemMakeTrans))
            {
                ChildWindow fresh = new ChildWindow();
                fresh.MdiParent = this;
                fresh.setCanvas((Bitmap)activeChild.canvas.Image.Clone(), activeChild.Text);
                // Every pixel that has the same colour as the one at (1, 1) becomes transparent,
                // in the new window only.
                Bitmap temp = (Bitmap)fresh.canvas.Image;
                temp.MakeTransparent(temp.GetPixel(1, 1));
                fresh.Show();
            }
            else if (sender.Equals(this.menuRotateFlipH))
            {
                // libgdiplus ignores a flip without a turn on an image that has been drawn, so
                // each flip is two turns: 90 with the other flip, then 270.
                activeChild.canvas.Image.RotateFlip(RotateFlipType.Rotate90FlipY);
                activeChild.canvas.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }
            else if (sender.Equals(this.menuRotateFlipV))
            {
                // Uses the same two-turn method as the horizontal flip above, with the other flip
                // axis.
                activeChild.canvas.Image.RotateFlip(RotateFlipType.Rotate90FlipX);
                activeChild.canvas.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }
            else if (sender.Equals(this.menuRotate90))
            {
                // The rotations change the child's image in place; the redraw at the end shows the
                // result.
                activeChild.canvas.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            else if (sender.Equals(this.menuRotate180))
            {
                activeChild.canvas.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            }
            else if (sender.Equals(this.menuRotate270))
            {
                activeChild.canvas.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }
            else if (sender.Equals(this.menuZoomIn))
            {
                // ChildWindow does the stepping, and the redraw at the end shows the new size.
                activeChild.zoomin();
            }
            else if (sender.Equals(this.menuZoomOut))
            {
                activeChild.zoomout();
            }
            else if (sender.Equals(this.menuZoom10))
            {
                activeChild.zoomto(10);
            }
            else if (sender.Equals(this.menuZoom20))
            {
                activeChild.zoomto(20);
            }
            else if (sender.Equals(this.menuZoom50))
            {
                activeChild.zoomto(50);
            }
            else if (sender.Equals(this.menuZoom100))
            {
                activeChild.zoomto(100);
            }
            else if (sender.Equals(this.menuZoom200))
            {
                activeChild.zoomto(200);
            }
            else if (sender.Equals(this.menuZoom300))
            {
                activeChild.zoomto(300);
            }
            else if (sender.Equals(this.menuZoom400))
            {
                activeChild.zoomto(400);
            }
            else
            {
                MessageBox.Show(sender.ToString(), "menuEditItemClicked", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Runs after every branch, including the ones that only show a message.
            activeChild.redraw();
        }

        /// <summary>
        /// Applies one colour filter. Each Filters method gets a clone of the image and returns the
        /// result. If a filter throws, a message is shown and temp keeps the last value it was
        /// given, so the unfiltered clone goes back.
        /// </summary>
        private void menuFilterClicked(Object sender, EventArgs e)
        {
            if (this.ActiveMdiChild == null)
                return;

            ChildWindow activeChild = (ChildWindow)this.ActiveMdiChild;

            Bitmap temp = (Bitmap) activeChild.canvas.Image.Clone();
            try
            {
                if (sender.Equals(this.menuInvert))
                {
                    temp = Filters.invert(temp);
                }
                else if (sender.Equals(this.menuInvertHue))
                {
                    temp = Filters.inverthue(temp);
                }
                else if (sender.Equals(this.menuInvertValue))
                {
                    temp = Filters.invertvalue(temp);
                }
                else if (sender.Equals(this.menuGrayscale))
                {
                    temp = Filters.grayscale(temp);
                }
                else if (sender.Equals(this.menuMinGrayscale))
                {
                    temp = Filters.mingrayscale(temp);
                }
                else if (sender.Equals(this.menuMaxGrayscale))
                {
                    temp = Filters.maxgrayscale(temp);
                }
                else if (sender.Equals(this.menuDesaturate))
                {
                    temp = Filters.desaturate(temp);
                }
                else if (sender.Equals(this.menuWarmTone))
                {
                    temp = Filters.warmtone(temp);
                }
                else if (sender.Equals(this.menuColdTone))
                {
                    temp = Filters.coldtone(temp);
                }
                else if (sender.Equals(this.menuAutoContrast))
                {
                    temp = Filters.autoContrast(temp);
                }
                else if (sender.Equals(this.menuOverSaturate))
                {
                    temp = Filters.oversaturate(temp);
                }
                else if (sender.Equals(this.menuDarkGhost))
                {
                    temp = Filters.darkghost(temp);
                }
                else if (sender.Equals(this.menuLightGhost))
                {
                    temp = Filters.lightghost(temp);
                }
                else if (sender.Equals(this.menuItemPosterize2))
                {
                    temp = Filters.posterize(temp, 2);
                }
                else if (sender.Equals(this.menuItemPosterize3))
                {
                    temp = Filters.posterize(temp, 3);
                }
                else if (sender.Equals(this.menuItemPosterize6))
                {
                    temp = Filters.posterize(temp, 6);
                }
                else
                {
                    MessageBox.Show(sender.ToString(), "menuFilterClicked", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch 
            {
                MessageBox.Show("Failed to perform Filter.", "Memory Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The result is stored with 24, the same value the Flat mode menu uses.
            activeChild.setCanvas(temp, activeChild.Text, 24);
            activeChild.redraw();
        }

        /// <summary>
        /// Handles actions that do not need an open image: new, open, exit, paste, settings
        /// dialogs, window layout and help.
        /// </summary>
        private void menuItemClicked(Object sender, EventArgs e)
        {

            if (sender.Equals(this.menuNewBlank) || sender.Equals(this.newToolStripButton))
            {
                if (this.newcanvasbox.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        ChildWindow fresh = new ChildWindow();
                        // The dialog's transparency value becomes the alpha of the colour taken
                        // from the button's back colour.
                        Color color = Color.FromArgb(this.newcanvasbox.transvalue, this.newcanvasbox.buttonBackgroundColor.BackColor);
                        fresh.newCanvas(this.newcanvasbox.widthvalue, this.newcanvasbox.heightvalue, color);
                        fresh.MdiParent = this;
                        fresh.Text = "New Canvas: (" + this.newcanvasbox.widthvalue + "x" + this.newcanvasbox.heightvalue + ")";
                        fresh.Show();
                    }
                    catch
                    {
                        MessageBox.Show("Failed to create new Canvas window.", "new Canvas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else if (sender.Equals(this.menuOpen) || sender.Equals(this.openToolStripButton))
            {
                this.openFileDialogBox.InitialDirectory = @"c:\";
                this.openFileDialogBox.Filter = "All Image Files (PNG;BMP;JPG;TIF;GIF)|*.PNG;*.BMP;*.JPG;*.TIF;*.GIF|PNG|*.PNG|BMP|*.BMP|JPEG|*.JPG|TIFF|*.TIF|GIF|*.GIF|All files (*.*)|*.*";
                this.openFileDialogBox.DefaultExt = "png";
                this.openFileDialogBox.RestoreDirectory = true;
                this.openFileDialogBox.CheckFileExists = true;
                this.openFileDialogBox.Multiselect = true;
                // With Multiselect set, every chosen file is opened in turn.
                if (this.openFileDialogBox.ShowDialog() == DialogResult.OK)
                {
                    for (int i = 0; i < this.openFileDialogBox.FileNames.Length; i++)
                    {
                        // openCanvas returns null on failure, so only windows that opened get the
                        // file name part of the path as title.
                        ChildWindow c = this.openCanvas(this.openFileDialogBox.FileNames[i]);
                        if (c != null)
                        {
                            int extensionStartPos = c.filename.LastIndexOf("\\") + 1;
                            c.Text = c.filename.Substring(extensionStartPos, c.filename.Length - extensionStartPos);
                        }
                    }
                }
            }
            else if (sender.Equals(this.menuExit))
            {
                // Close goes through OnClosing, so the exit prompt still appears.
                this.Close();
            }
            else if ((sender.Equals(this.menuPasteInto) || sender.Equals(this.menuPasteNew) || sender.Equals(this.pasteToolStripButton)))
            {
                // Paste Into with an open child replaces that child's image and title. Paste New
                // and the toolbar button, or Paste Into with no child open, create a new window.
                IDataObject data = Clipboard.GetDataObject();
                if ((data != null) && (data.GetDataPresent(DataFormats.Bitmap)))
                {
                    Bitmap bmp = (Bitmap)data.GetData(DataFormats.Bitmap, true);
                    ChildWindow fresh = null;
                    if (this.ActiveMdiChild != null && sender.Equals(this.menuPasteInto))
                    {
                        fresh = (ChildWindow)this.ActiveMdiChild;
                    }
                    else
                    {
                        fresh = new ChildWindow();
                    }
                    fresh.MdiParent = this;
                    fresh.setCanvas((Bitmap)bmp.Clone(), "Pasted from Clipboard: (" + bmp.Width + "x" + bmp.Height + ")");
                    fresh.Show();
                }
            }
            else if (sender.Equals(this.menuConvolutionSettings))
            {
                // The filter menu is reloaded after the dialog so it matches Settings.xml.
                this.convolvebox.ShowDialog();
                this.loadConvolutionFilters();
            }
            else if (sender.Equals(this.menuClockSettings))
            {
                this.clocksettingsbox.ShowDialog();
            }
            else if (sender.Equals(this.menuCalendarSettings))
            {
                this.calendarsettingsbox.ShowDialog();
            }
            else if (sender.Equals(this.menuWindowCascade))
            {
                this.LayoutMdi(MdiLayout.Cascade);
            }
            else if (sender.Equals(this.menuWindowTileHorizontal))
            {
                this.LayoutMdi(MdiLayout.TileHorizontal);
            }
            else if (sender.Equals(this.menuWindowTileVertical))
            {
                this.LayoutMdi(MdiLayout.TileVertical);
            }
            else if (sender.Equals(this.menuWindowArrangeIcons))
            {
                this.LayoutMdi(MdiLayout.ArrangeIcons);
            }
            else if (sender.Equals(this.menuWindowMin))
            {
                // The window state is applied to every child; Restore and Maximize below work the
                // same way.
                for (int i = 0; i < MdiChildren.Length; i++)
                {
                    MdiChildren[i].WindowState = FormWindowState.Minimized;
                }
            }
            else if (sender.Equals(this.menuWindowRestore))
            {
                for (int i = 0; i < MdiChildren.Length; i++)
                {
                    MdiChildren[i].WindowState = FormWindowState.Normal;
                }
            }
            else if (sender.Equals(this.menuWindowMax))
            {
                for (int i = 0; i < MdiChildren.Length; i++)
                {
                    MdiChildren[i].WindowState = FormWindowState.Maximized;
                }
            }
            else if (sender.Equals(this.menuItemCloseAll))
            {
                // Backwards, since each close takes its window out of MdiChildren.
                for (int i = MdiChildren.Length - 1; i >= 0; i--)
                {
                    if (MdiChildren[i] != ActiveMdiChild)
                    {
                        MdiChildren[i].Close();
                    }
                }
            }

            else if (sender.Equals(this.menuHowTo) || sender.Equals(this.helpToolStripButton))
            {
                // The help panel's width runs through a cycle: 1 → 200 → 500 → 199 → 1. Using 199
                // instead of 200 lets the cycle tell that it is on the way down. Any other width,
                // such as one left after a splitter drag, jumps to 500.
                int x = this.webBrowser1.Width;
                switch (x)
                {
                    case 1:
                        x = 200;
                        break;
                    case 200:
                        x = 500;
                        break;
                    case 500:
                        x = 199;
                        break;
                    case 199:
                        x = 1;
                        break;
                    default:
                        x = 500;
                        break;
                }
                this.webBrowser1.Width = x;
            }
            else if (sender.Equals(this.menuAbout))
            {
                this.aboutbox.ShowDialog();
            }
            else if (sender.Equals(this.menuWeb))
            {
                // Opens the address with Help.ShowHelp instead of in the help panel.
                Help.ShowHelp(this, "http://www.SyraDor.example/");
            }
            else
            {
                MessageBox.Show(sender.ToString(), "menuItemClicked", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Keeps the menus, toolbar and status panels in step with the active child. With a visible
        /// active child, the editing items are enabled and the file name, size, zoom and mode are
        /// shown. Otherwise all are disabled and cleared, and the zoom bar goes back to 100.
        /// </summary>
        private void MainWindow_MdiChildActivate(object sender, EventArgs e)
        {
            if ((ActiveMdiChild != null) && (ActiveMdiChild.Visible))
            {
                this.menuDuplicate.Enabled = true;
                this.menuRevert.Enabled = true;
                this.menuSave.Enabled = true;
                this.menuSaveAs.Enabled = true;
                this.menuPasteInto.Enabled = true;
                this.menuCopy.Enabled = true;
                this.menuTransform.Enabled = true;
                this.menuAdjust.Enabled = true;
                this.menuConvolve.Enabled = true;
                this.menuImageSize.Enabled = true;
                this.menuFilter.Enabled = true;
                this.menuZoom.Enabled = true;
                this.menuWindow.Enabled = true;
                this.saveToolStripButton.Enabled = true;
                this.toolStripButtonRevert.Enabled = true;
                this.copyToolStripButton.Enabled = true;
                ChildWindow activeChild = (ChildWindow)this.ActiveMdiChild;
                this.Prompt.Panels["statusFilename"].Text = "" + activeChild.filename;
                this.Prompt.Panels["statusResolution"].Text = "" + activeChild.canvas.Image.Width + " x " + activeChild.canvas.Image.Height;
                this.Prompt.Panels["statusZoom"].Text = "" + activeChild.zoom + "%";
                this.menuMode.Enabled = true;
                this.menuMode24.Enabled = true;
                this.menuMode32.Enabled = true;
                // 32 bits per pixel with alpha is shown as Trans; every other pixel format counts
                // as Flat.
                if (activeChild.canvas.Image.PixelFormat == PixelFormat.Format32bppArgb)
                {
                    this.menuMode24.Checked = false;
                    this.menuMode32.Checked = true;
                    this.Prompt.Panels["statusMode"].Text = "Trans";
                }
                else
                {
                    this.menuMode24.Checked = true;
                    this.menuMode32.Checked = false;
                    this.Prompt.Panels["statusMode"].Text = "Flat";
                }
                // The trackbar range is 1 to 400, set in the designer.
                this.trackBarZoom.Value = activeChild.zoom;
            }
            else
            {
                this.menuDuplicate.Enabled = false;
                this.menuRevert.Enabled = false;
                this.menuSave.Enabled = false;
                this.menuSaveAs.Enabled = false;
                this.menuPasteInto.Enabled = false;
                this.menuCopy.Enabled = false;
                this.menuTransform.Enabled = false;
                this.menuAdjust.Enabled = false;
                this.menuConvolve.Enabled = false;
                this.menuImageSize.Enabled = false;
                this.menuFilter.Enabled = false;
                this.menuZoom.Enabled = false;
                this.menuWindow.Enabled = false;
                this.saveToolStripButton.Enabled = false;
                this.toolStripButtonRevert.Enabled = false;
                this.copyToolStripButton.Enabled = false;
                this.Prompt.Panels["statusFilename"].Text = "";
                this.Prompt.Panels["statusResolution"].Text = "";
                this.Prompt.Panels["statusZoom"].Text = "";
                this.Prompt.Panels["statusMode"].Text = "";
                this.menuMode.Enabled = false;
                this.menuMode24.Enabled = false;
                this.menuMode32.Enabled = false;
                this.trackBarZoom.Value = 100;
            }
        }

        /// <summary>
        /// Opens a file in a new child window and returns it, or shows a message and returns null
        /// if any step throws, such as an unreadable or non-image file. The parent is set before
        /// loading.
        /// </summary>
        private ChildWindow openCanvas(string filename)
        {
            try
            {
                ChildWindow fresh = new ChildWindow();
                fresh.MdiParent = this;
                fresh.loadCanvas(filename);
                fresh.Show();
                return fresh;
            }
            catch
            {
                MessageBox.Show("Failed to load new Canvas window.", "open Canvas", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return null;
        }

        /// <summary>
        /// Zooms the active child to the slider value, from 1 to 400, and shows it in both the
        /// prompt and zoom panels.
        /// </summary>
        private void trackBarZoom_Scroll(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild == null)
                return;

            ChildWindow activeChild = (ChildWindow)this.ActiveMdiChild;
            activeChild.zoomto(this.trackBarZoom.Value);
            activeChild.redraw();
            this.Prompt.Panels["statusPrompt"].Text = "Zoom to: " + this.trackBarZoom.Value + "%";
            this.Prompt.Panels["statusZoom"].Text = "" + this.trackBarZoom.Value + "%";
        }

        /// <summary>
        /// Enables Paste each time the main window gets focus, depending on whether the clipboard
        /// holds a bitmap at that moment, because another program may have changed it in the
        /// meantime.
        /// </summary>
        private void MainWindow_Activated(object sender, EventArgs e)
        {
            IDataObject data = Clipboard.GetDataObject();
            if ((data != null) && (data.GetDataPresent(DataFormats.Bitmap)))
            {
                this.menuPasteNew.Enabled = true;
                this.menuPasteInto.Enabled = true;
                this.pasteToolStripButton.Enabled = true;
            }
            else
            {
                this.menuPasteNew.Enabled = false;
                this.menuPasteInto.Enabled = false;
                this.pasteToolStripButton.Enabled = false;
            }
        }

        /// <summary>
        /// about:blank is let through because it comes from setting DocumentText. Every other link
        /// is shown in a message and cancelled, so the help panel always stays on the help text.
        /// </summary>
        private void webBrowser1_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
        {
            System.Windows.Forms.WebBrowser browser = (System.Windows.Forms.WebBrowser)sender;

            string url = e.Url.ToString();
            if (url == "about:blank")
                return;
                
            MessageBox.Show(url, "Link Clicked:", MessageBoxButtons.OK, MessageBoxIcon.Information);
            e.Cancel = true;
        }

        /// <summary>
        /// A click on the zoom panel resets the active child and the slider to 100 percent; clicks
        /// on other panels do nothing.
        /// </summary>
        private void Prompt_PanelClick(object sender, StatusBarPanelClickEventArgs e)
        {
            if (this.ActiveMdiChild == null)
                return;

            ChildWindow activeChild = (ChildWindow)this.ActiveMdiChild;
            if (e.StatusBarPanel == statusZoom)
            {
                this.trackBarZoom.Value = 100;
                activeChild.zoomto(100);
                activeChild.redraw();
                this.Prompt.Panels["statusPrompt"].Text = "Zoom to: 100%";
                this.Prompt.Panels["statusZoom"].Text = "100%";
            }
        }
    }
}
