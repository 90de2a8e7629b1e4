using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GraphicWorks.Tests
{
    /// <summary>
    /// Drives the program as a user would: the main window, its menu items by reflection, and the
    /// dialogs and message boxes it opens, answered from a timer.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The program reads Settings.xml beside the executable, which under the test host is the
        /// test host's folder: each start puts a fresh copy of the shipped file there.
        /// </summary>
        public static readonly string Settings = Path.Combine(Application.StartupPath, "Settings.xml");

        static Ui()
        {
            AppDomain.CurrentDomain.DomainUnload += delegate { File.Delete(Settings); };
        }

        public static void FreshSettings()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.xml"), Settings, true);
        }

        public static MainWindow Start()
        {
            FreshSettings();
            MainWindow main = new MainWindow();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static T Get<T>(object owner, string name)
        {
            FieldInfo field = null;
            for (Type type = owner.GetType(); field == null; type = type.BaseType)
                field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is MenuItem)
                ((MenuItem)item).PerformClick();
            else
                ((ToolStripButton)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs answer on the next modal window (dialog or message box) once it is up, the newest
        /// where one has opened another.
        /// </summary>
        public static void OnDialog(Action<Form> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !(f is Splash));
                if (dialog == null)
                    return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box with the button of that text; the result gives its caption.
        /// </summary>
        public static Func<string> Answer(string button)
        {
            string caption = null;
            OnDialog(box =>
            {
                caption = box.Text;
                Press(box, button);
            });
            return () => caption;
        }

        public static void Press(Form dialog, string button)
        {
            Button b = All(dialog).OfType<Button>().First(c => c.Text.Replace("&", "") == button);
            b.PerformClick();
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        /// <summary>
        /// A w x h test picture saved as PNG: red on the left half, blue on the right, with a
        /// green top-left pixel, so every flip and turn shows.
        /// </summary>
        public static string Picture(int w, int h)
        {
            Bitmap b = new Bitmap(w, h);
            Graphics g = Graphics.FromImage(b);
            g.FillRectangle(Brushes.Red, 0, 0, w / 2, h);
            g.FillRectangle(Brushes.Blue, w / 2, 0, w - w / 2, h);
            g.Dispose();
            b.SetPixel(0, 0, Color.Lime);
            string path = Path.Combine(Path.GetTempPath(), "gw-" + Guid.NewGuid() + ".png");
            b.Save(path);
            return path;
        }

        /// <summary>
        /// Opens the picture as the program opens a file, and returns its window.
        /// </summary>
        public static ChildWindow Open(MainWindow main, int w, int h)
        {
            ChildWindow child = (ChildWindow)typeof(MainWindow).GetMethod("openCanvas", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { Picture(w, h) });
            Application.DoEvents();
            return child;
        }

        public static Bitmap Image(ChildWindow child)
        {
            return (Bitmap)child.canvas.Image;
        }

        public static string Status(MainWindow main, string panel)
        {
            return Get<StatusBar>(main, "Prompt").Panels[panel].Text;
        }

        public static ChildWindow Active(MainWindow main)
        {
            return (ChildWindow)main.ActiveMdiChild;
        }

        public static ChildWindow[] Children(MainWindow main)
        {
            return main.MdiChildren.Where(c => c.Visible).Cast<ChildWindow>().ToArray();
        }
    }
}
