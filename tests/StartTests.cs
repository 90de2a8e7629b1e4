using System;
using System.Windows.Forms;
using Xunit;

namespace GraphicWorks.Tests
{
    public class StartTests
    {
        [Fact]
        public void Experiment()
        {
            Console.WriteLine("startup " + Application.StartupPath);
            MainWindow main = Ui.Start();
            Console.WriteLine("title " + main.Text);
            var said = Ui.Answer("No");
            Ui.Click(main, "menuExit");
            Console.WriteLine("said " + said());
            Assert.True(main.Visible);
            main.Dispose();
        }
    }
}
