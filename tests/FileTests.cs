/*
 * Exercises the File menu and drag and drop on a started main window: opening two files through
 * the open dialog, dropping files of which one is no image, duplicating, reverting, and the save
 * and copy items. Message box captions are checked through a function obtained before the action
 * and called after it. The private handlers MainWindow_DragDrop and MainWindow_Activated are
 * invoked through reflection with hand-built event arguments.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GraphicWorks.Tests
{
    public class FileTests
    {
        [Fact]
        public void OpenDialogOpensSeveralFiles()
        {
            MainWindow main = Ui.Start();
            string a = Ui.Picture(20, 10), b = Ui.Picture(30, 10);
            // Mono's dialog falls back to the Desktop folder when the one it remembers is gone.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            Ui.OnDialog(d =>
            {
                // Both paths, quoted and separated by a space, go into the first combo box whose
                // text is empty.
                d.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = "\"" + a + "\" \"" + b + "\"";
                Ui.Press(d, "Open");
            });
            Ui.Click(main, "menuOpen");
            // OrderBy on a bool puts false first, so the window for a sorts before the one for b
            // whatever order they opened in.
            Assert.Equal(new[] { a, b }, Ui.Children(main).Select(c => c.filename).OrderBy(f => f == b));
            main.Dispose();
        }

        [Fact]
        public void DroppedFilesOpenAndOneThatIsNoImageIsReported()
        {
            MainWindow main = Ui.Start();
            // GetTempFileName creates an empty file, which cannot load as an image.
            string bad = System.IO.Path.GetTempFileName();
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { Ui.Picture(20, 10), bad, Ui.Picture(30, 10) });
            var caption = Ui.Answer("OK");
            // The handler is private, so it gets a DragEventArgs carrying the three paths in the
            // FileDrop format through reflection.
            typeof(MainWindow).GetMethod("MainWindow_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(main, new object[] { main, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
            // Processes pending window messages before the caption and the children are checked.
            Application.DoEvents();
            // The empty file is expected to raise one message captioned open Canvas, while the 20
            // and 30 pixel wide pictures still open.
            Assert.Equal("open Canvas", caption());
            Assert.Equal(new[] { 20, 30 }, Ui.Children(main).Select(c => c.canvas.Image.Width).OrderBy(w => w));
            main.Dispose();
        }

        [Fact]
        public void DuplicateCopiesTheGraphicIntoANewWindow()
        {
            MainWindow main = Ui.Start();
            ChildWindow source = Ui.Open(main, 20, 10);
            Ui.Click(main, "menuDuplicate");
            ChildWindow copy = Ui.Active(main);
            Assert.NotSame(source, copy);
            Assert.Equal("Duplicate of " + source.Text, copy.Text);
            Assert.Equal(Color.Lime.ToArgb(), Ui.Image(copy).GetPixel(0, 0).ToArgb());
            main.Dispose();
        }

        [Fact]
        public void RevertReloadsTheFile()
        {
            MainWindow main = Ui.Start();
            ChildWindow child = Ui.Open(main, 20, 10);
            // A 90 degree turn makes the 20 by 10 picture 10 by 20, so the width shows the change
            // before Revert restores it.
            Ui.Click(main, "menuRotate90");
            Assert.Equal(10, child.canvas.Image.Width);
            Ui.Click(main, "menuRevert");
            Assert.Equal(20, child.canvas.Image.Width);
            Assert.Equal(Color.Lime.ToArgb(), Ui.Image(child).GetPixel(0, 0).ToArgb());
            // On the duplicate, Revert is expected to show a message captioned Revert rather than
            // reload.
            Ui.Click(main, "menuDuplicate");
            Func<string> caption = Ui.Answer("OK");
            Ui.Click(main, "menuRevert");
            Assert.Equal("Revert", caption());
            main.Dispose();
        }

        [Fact]
        public void SaveSaveAsAndCopyOnlyShowTheDemoNotice()
        {
            MainWindow main = Ui.Start();
            ChildWindow child = Ui.Open(main, 20, 10);
            string file = child.filename;
            // The write time and an emptied clipboard are taken first, so the final checks show no
            // item wrote the file or placed an image.
            DateTime written = System.IO.File.GetLastWriteTimeUtc(file);
            Clipboard.Clear();
            string[] captions = new[] { "menuSave", "menuSaveAs", "menuCopy" }.Select(item =>
            {
                var caption = Ui.Answer("OK");
                Ui.Click(main, item);
                return caption();
            }).ToArray();
            Assert.Equal(new[] { "Save File", "Save File", "Copy to Clipboard" }, captions);
            Assert.Equal(written, System.IO.File.GetLastWriteTimeUtc(file));
            Assert.False(Clipboard.ContainsImage());
            main.Dispose();
        }

        /// <summary>
        /// Mono's X11 clipboard carries text only, so no bitmap can be put on it here: this checks
        /// that the paste items follow the clipboard and are off without a bitmap.
        /// </summary>
        [Fact]
        public void PasteIsOfferedOnlyWithABitmapOnTheClipboard()
        {
            MainWindow main = Ui.Start();
            Clipboard.SetText("no picture");
            // After text is placed, the Activated handler is invoked; with no bitmap on the
            // clipboard both paste entries are expected off.
            typeof(MainWindow).GetMethod("MainWindow_Activated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, EventArgs.Empty });
            Assert.False(Ui.Get<MenuItem>(main, "menuPasteNew").Enabled);
            Assert.False(Ui.Get<ToolStripButton>(main, "pasteToolStripButton").Enabled);
            main.Dispose();
        }
    }
}
