/*
 * Starts the program through its own entry point and checks start-up, help, about, web, exit and
 * the status prompt. Main runs its own message loop and does not return until the window closes.
 * So the first test reads the window from a polling timer and closes it from there. The other
 * tests build the window with Ui.Start and answer dialogs through timers armed before each click.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GraphicWorks.Tests
{
    public class StartTests
    {
        static void Main(params string[] args)
        {
            // Main is private and static, so it is reached by reflection; the string array is
            // wrapped in an object array so it arrives as the single args parameter.
            typeof(MainWindow).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
        }

        [Fact]
        public void StartOpensEachFileWithTheDemoTitleAndTheConvolveMenu()
        {
            Ui.FreshSettings();
            string title = null;
            int filters = 0;
            string[] children = null;
            int splashes = -1;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // Ticks every 200 ms; until a main window is visible the tick returns and polling
                // goes on.
                MainWindow main = Application.OpenForms.OfType<MainWindow>().FirstOrDefault(f => f.Visible);
                if (main == null)
                    return;
                timer.Stop();
                title = main.Text;
                filters = Ui.Get<MenuItem>(main, "menuConvolve").MenuItems.Count;
                children = Ui.Children(main).Select(c => c.filename).ToArray();
                splashes = Application.OpenForms.OfType<Splash>().Count();
                // Armed before Close so that, should closing ask for confirmation, the box is
                // answered Yes and Main can return.
                Ui.Answer("Yes");
                main.Close();
            };
            timer.Start();
            string a = Ui.Picture(20, 10), b = Ui.Picture(30, 10);
            Main(a, b);
            Assert.EndsWith(" DEMO VERSION", title);
            // Splitting on the opening matrix tag yields one piece more than there are tags, so
            // this counts the matrix entries in the settings file.
            Assert.Equal(File.ReadAllText(Ui.Settings).Split(new[] { "<matrix " }, StringSplitOptions.None).Length - 1, filters);
            // Ordering by c == b puts a first and b second, whatever order the windows were opened
            // in.
            Assert.Equal(new[] { a, b }, children.OrderBy(c => c == b));
            Assert.Equal(0, splashes);
        }

        [Fact]
        public void StartWithoutSettingsShowsItsMessageAndEnds()
        {
            File.Delete(Ui.Settings);
            var caption = Ui.Answer("OK");
            Main();
            Assert.Equal("setup.xml not found:", caption());
            Assert.DoesNotContain(Application.OpenForms.OfType<MainWindow>(), f => f.Visible);
        }

        [Fact]
        public void HowToCyclesTheHelpPanelWidth()
        {
            MainWindow main = Ui.Start();
            WebBrowser help = Ui.Get<WebBrowser>(main, "webBrowser1");
            Assert.Equal(200, help.Width);
            int[] widths = new int[4];
            for (int i = 0; i < 4; i++)
            {
                Ui.Click(main, i % 2 == 0 ? "menuHowTo" : "helpToolStripButton");
                widths[i] = help.Width;
            }
            // Alternating the menu item and the toolbar button walks one sequence back to 200, so
            // both step the same width cycle.
            Assert.Equal(new[] { 500, 199, 1, 200 }, widths);
            main.Dispose();
        }

        [Fact]
        public void AboutOpensTheAboutBox()
        {
            MainWindow main = Ui.Start();
            Form shown = null;
            Ui.OnDialog(d => { shown = d; Ui.Press(d, "Ok"); });
            Ui.Click(main, "menuAbout");
            Assert.IsType<AboutDialog>(shown);
            main.Dispose();
        }

        /// <summary>
        /// Mono hands the address to the help viewer named by MONO_HELP_VIEWER: here a script
        /// that writes it down.
        /// </summary>
        [Fact]
        public void WebHandsTheSiteToTheHelpViewer()
        {
            string said = Path.GetTempFileName();
            string viewer = said + ".sh";
            // The script writes its first argument into the temp file, which GetTempFileName has
            // already created empty.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + said + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            MainWindow main = Ui.Start();
            Ui.Click(main, "menuWeb");
            // Polls up to 50 times at 100 ms, about five seconds, until the viewer has written
            // something.
            for (int i = 0; i < 50 && new FileInfo(said).Length == 0; i++)
                System.Threading.Thread.Sleep(100);
            Assert.Contains("http://www.SyraDor.example/", File.ReadAllText(said));
            main.Dispose();
        }

        [Fact]
        public void ExitAsksFirstAndNoKeepsItRunning()
        {
            MainWindow main = Ui.Start();
            var caption = Ui.Answer("No");
            Ui.Click(main, "menuExit");
            Assert.Equal("Confirm:", caption());
            Assert.True(main.Visible);
            main.Dispose();
        }

        [Fact]
        public void PromptFollowsTheSelectedMenuItemAndTheHoveredButton()
        {
            MainWindow main = Ui.Start();
            Ui.Get<MenuItem>(main, "menuMug").PerformSelect();
            Assert.Equal(Ui.Get<MenuItem>(main, "menuMug").Text, Ui.Status(main, "statusPrompt"));
            ToolStripButton clock = Ui.Get<ToolStripButton>(main, "toolStripButtonClock");
            // OnMouseHover is protected on ToolStripItem, so the hover is raised by reflection to
            // run the button's hover handling.
            typeof(ToolStripItem).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(clock, new object[] { EventArgs.Empty });
            Assert.Equal(clock.ToolTipText, Ui.Status(main, "statusPrompt"));
            main.Dispose();
        }
    }
}
