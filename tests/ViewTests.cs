/*
 * Checks the view controls against open test pictures. Zoom items, the trackbar and the zoom
 * status panel resize the canvas. The Window menu arranges child windows, changes their state and
 * closes them. Private handlers that only answer user input are invoked by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GraphicWorks.Tests
{
    public class ViewTests
    {
        [Fact]
        public void ZoomItemsTrackBarAndZoomPanelSizeTheCanvas()
        {
            MainWindow main = Ui.Start();
            ChildWindow child = Ui.Open(main, 20, 10);
            Assert.Equal(new[] { "20 x 10", "Trans", "100%", child.filename }, new[] { "statusResolution", "statusMode", "statusZoom", "statusFilename" }.Select(p => Ui.Status(main, p)));
            var items = new[] { "menuZoomIn", "menuZoomIn", "menuZoomIn", "menuZoomOut", "menuZoom10", "menuZoom20", "menuZoom50", "menuZoom100", "menuZoom200", "menuZoom300", "menuZoom400" };
            var widths = items.Select(item => { Ui.Click(main, item); return child.canvas.Width; }).ToArray();
            // Canvas width is 20 times the percentage over 100. Two zoom-ins reach 400%, a third
            // leaves 80 and one zoom-out returns to 200%. Each fixed item then sets its own
            // percentage.
            Assert.Equal(new[] { 40, 80, 80, 40, 2, 4, 10, 20, 40, 60, 80 }, widths);
            TrackBar bar = Ui.Get<TrackBar>(main, "trackBarZoom");
            bar.Value = 50;
            // Setting Value does not raise Scroll, so the handler is called directly with the bar
            // as sender.
            typeof(MainWindow).GetMethod("trackBarZoom_Scroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { bar, EventArgs.Empty });
            Assert.Equal(10, child.canvas.Width);
            Assert.Equal("50%", Ui.Status(main, "statusZoom"));
            StatusBarPanel zoom = Ui.Get<StatusBarPanel>(main, "statusZoom");
            typeof(MainWindow).GetMethod("Prompt_PanelClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, new StatusBarPanelClickEventArgs(zoom, MouseButtons.Left, 1, 0, 0) });
            // Clicking the zoom panel returns to 100% and moves the trackbar to match.
            Assert.Equal(20, child.canvas.Width);
            Assert.Equal(100, bar.Value);
            main.Dispose();
        }

        [Fact]
        public void WindowItemsArrangeMinimizeRestoreMaximizeAndCloseTheOthers()
        {
            MainWindow main = Ui.Start();
            for (int i = 0; i < 3; i++)
                Ui.Open(main, 20, 10);
            Ui.Click(main, "menuWindowTileVertical");
            // Three distinct lefts, tops or locations show the three windows were spread out
            // rather than stacked.
            Assert.Equal(3, Ui.Children(main).Select(c => c.Left).Distinct().Count());
            Ui.Click(main, "menuWindowTileHorizontal");
            Assert.Equal(3, Ui.Children(main).Select(c => c.Top).Distinct().Count());
            Ui.Click(main, "menuWindowCascade");
            Assert.Equal(3, Ui.Children(main).Select(c => c.Location).Distinct().Count());
            var states = new[] { "menuWindowMin", "menuWindowArrangeIcons", "menuWindowRestore", "menuWindowMax" }
                .Select(item => { Ui.Click(main, item); return Ui.Active(main).WindowState; }).ToArray();
            // Arrange Icons keeps the active window minimized; Restore and Max then change its
            // state.
            Assert.Equal(new[] { FormWindowState.Minimized, FormWindowState.Minimized, FormWindowState.Normal, FormWindowState.Maximized }, states);
            ChildWindow active = Ui.Active(main);
            // Closing all the others leaves only the active window among the visible children.
            Ui.Click(main, "menuItemCloseAll");
            Assert.Equal(new[] { active }, Ui.Children(main));
            main.Dispose();
        }
    }
}
