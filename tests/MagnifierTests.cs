/*
 * Drives the magnifier with the real pointer and keyboard through xdotool and checks what it reads
 * from the screen. A borderless green form gives a known colour at a known place. The test selects
 * a chip, opens the magnifier, points at the green form and checks the RGB label and the centre of
 * the zoomed image. It then checks that the bitmaps of an earlier frame are disposed, that Ctrl
 * stores the colour in the chip, and that closing and reopening work.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MyVerticalColorPicker.UserControls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The magnifier reads the real screen (through the user32/gdi32 stand-in) under the
    /// real pointer, which xdotool moves, and takes the real Ctrl key.
    /// </summary>
    public class MagnifierTests
    {
        internal static void Xdotool(string args)
        {
            // Starts xdotool without a shell and waits for it to exit, so the X server has already
            // had the input when the call returns.
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }))
                p.WaitForExit();
        }

        private static void Until(Func<bool> done)
        {
            // Polls for up to five seconds and returns without failing on timeout, so the
            // assertion that follows reports the actual state.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
                UI.Pump(20);
        }

        [Fact]
        public void MagnifierShowsTheColourUnderThePointerAndCtrlStoresItInTheSelectedChip()
        {
            // The form covers screen (1100,40) to (1220,160), so the pointer at (1160,100) is its
            // centre and (1150,90) is still inside it.
            Color green = Color.FromArgb(12, 200, 34);
            using (MainWindow w = new MainWindow())
            using (Form target = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual,
                Bounds = new Rectangle(1100, 40, 120, 120), BackColor = green, ShowInTaskbar = false })
            {
                target.Show();
                ucColorItem chip = UI.Chips(w.Form)[0];
                UI.Raise(chip, "OnClick", EventArgs.Empty);
                UI.Pump(SystemInformation.DoubleClickTime + 100);

                UI.Click(w.Form, "btnMagnifier");
                Form magnifier = UI.Get<Form>(UI.Get<object>(w.Form, "magnifierOperations"), "magnifierForm");
                Label rgb = UI.Get<Label>(magnifier, "lblCurrentRGBColor");
                Until(() => magnifier.Visible);
                Point hint = UI.Get<Label>(magnifier, "lblPressControlToGrabColor").PointToScreen(new Point(5, 5));
                // The hint label is clicked before the pointer moves onto the green form.
                Xdotool("mousemove " + hint.X + " " + hint.Y + " click 1");
                Xdotool("mousemove 1160 100");
                Until(() => rgb.Text == "RGB: 12,200,34");
                Assert.Equal("RGB: 12,200,34", rgb.Text);
                Bitmap zoomed = (Bitmap)UI.Get<PictureBox>(magnifier, "picMagnifier").Image;
                // The middle pixel of the zoomed image must show the colour under the pointer.
                Assert.Equal(green.ToArgb(), zoomed.GetPixel(zoomed.Width / 2, zoomed.Height / 2).ToArgb());

                // A move, and a move after the window grows, free the bitmaps of the frame before.
                Bitmap capture = UI.Get<Bitmap>(magnifier, "_bmpMagnifierCaptureFromDesktop"), pixel = UI.Get<Bitmap>(magnifier, "bmpPixelUnderCursor");
                Xdotool("mousemove 1150 90");
                Until(() => UI.Get<Bitmap>(magnifier, "bmpPixelUnderCursor") != pixel);
                magnifier.Invoke((Action)(() => magnifier.Width += 20));
                Xdotool("mousemove 1160 100");
                Until(() => UI.Get<PictureBox>(magnifier, "picMagnifier").Image != zoomed);
                foreach (Bitmap freed in new[] { capture, pixel, zoomed })
                    Assert.Throws<ArgumentException>(() => freed.Width);

                Xdotool("key ctrl");
                // The magnifier takes a real Ctrl press and writes the colour into chip 0, which
                // was selected above.
                Until(() => chip.BackColor.ToArgb() == green.ToArgb());
                Assert.Equal(green.ToArgb(), chip.BackColor.ToArgb());

                Point close = UI.Get<Button>(magnifier, "btnClose").PointToScreen(new Point(10, 10));
                Xdotool("mousemove " + close.X + " " + close.Y + " click 1");
                Until(() => !magnifier.Visible);
                Assert.False(magnifier.Visible);
                UI.Click(w.Form, "btnMagnifier");
                Until(() => magnifier.Visible);
                Assert.True(magnifier.Visible);
                // btnMagnifier opens the magnifier when it is hidden and hides it when it is
                // shown.
                UI.Click(w.Form, "btnMagnifier");
                Until(() => !magnifier.Visible);
                Assert.False(magnifier.Visible);
            }
        }
    }
}
