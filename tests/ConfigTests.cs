/*
 * Checks Config.Load against small XML files written to the temp folder, each holding a Language
 * and a Defaults Width plus whatever body a test adds inside Defaults. One test also saves a
 * bitmap into the startup folder, because the first BrushList path is read as an image, and
 * deletes it afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GraphicWorks.Tests
{
    public class ConfigTests
    {
        static string Write(string body)
        {
            // A new Guid per call keeps repeated or parallel runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "GraphicWorks-" + Guid.NewGuid() + ".config");
            File.WriteAllText(path, "<?xml version=\"1.0\"?>\n<GraphicWorks.config>\n  <Language>en</Language>\n  <Defaults>\n    <Width>12.5</Width>\n" + body + "  </Defaults>\n</GraphicWorks.config>\n");
            return path;
        }

        [Fact]
        public void LoadReadsTheFileAndTheFirstBrushImage()
        {
            string brush = "brush-" + Guid.NewGuid() + ".png";
            // A 7 by 5 bitmap under a unique name, so its size can be recognised in
            // Config.missing.
            new Bitmap(7, 5).Save(Path.Combine(Application.StartupPath, brush));
            try
            {
                Config c = Config.Load(Write("    <BrushList id=\"1\">\n      <Element><Path>" + brush + "</Path></Element>\n      <Element><Path>second.png</Path></Element>\n    </BrushList>\n"));
                Assert.Equal("en", c.Language);
                Assert.Equal(12.5m, c.Defaults.Width);
                Assert.Equal(2, c.Defaults.BrushList.Length);
                Assert.Equal("second.png", c.Defaults.BrushList.GetElement(1).Path);
                Assert.Equal(new Size(7, 5), c.missing.Size);
            }
            finally
            {
                File.Delete(Path.Combine(Application.StartupPath, brush));
            }
        }

        [Fact]
        public void LoadWithoutABrushListThrows()
        {
            // With an empty body there is no BrushList element, and Load is expected to throw
            // NullReferenceException.
            Assert.Throws<NullReferenceException>(() => Config.Load(Write("")));
        }
    }
}
