using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MyVerticalColorPicker;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The window's size buttons, hiding to the tray on close, coming back, and the exit
    /// items. Bare Xvfb has no window manager to obey a maximize, so only the way back to
    /// 646 x 392 can be seen here.
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Presses an exit item and reports whether the program ended: its window disposed and
        /// its magnifier thread stopped.
        /// </summary>
        private static bool Exits(MainWindow w, string item)
        {
            Thread magnifier = UI.Get<Thread>(w.Form, "myThreadMagnifier");
            UI.Click(w.Form, item);
            UI.Pump(100);
            bool ended = w.Form.IsDisposed && magnifier.Join(2000);
            if (!w.Form.IsDisposed)
                w.Dispose();
            // The exit disposed the region outline too; a program started anew has none yet.
            FieldInfo outline = typeof(Outline).GetField("outline", BindingFlags.Static | BindingFlags.NonPublic);
            if (outline.GetValue(null) != null && ((Form)outline.GetValue(null)).IsDisposed)
                outline.SetValue(null, null);
            return ended;
        }

        [Fact]
        public void WindowRestoresItsSizeHidesToTheTrayComesBackAndTheExitItemsEndIt()
        {
            MainWindow w = new MainWindow();
            UI.Click(w.Form, "btnMaximize");
            UI.Click(w.Form, "btnMinimize");
            Assert.Equal(FormWindowState.Normal, w.Form.WindowState);
            Assert.Equal(new Size(646, 392), w.Form.Size);

            NotifyIcon tray = UI.Get<NotifyIcon>(w.Form, "notifyIcon1");
            w.Form.Close();
            Assert.False(w.Form.Visible);
            Assert.True(tray.Visible);
            UI.Click(w.Form, "showColorPickerToolStripMenuItem");
            Assert.True(w.Form.Visible);
            Assert.False(tray.Visible);
            w.Form.Close();
            typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tray, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Assert.True(w.Form.Visible);

            Assert.True(Exits(w, "applicationExitToolStripMenuItem"));
            Assert.True(Exits(new MainWindow(), "exitApplicationToolStripMenuItem"));
        }
    }
}
