/*
 * Opens the hue and RGB picker windows from the main window, moves their sliders with raised mouse
 * events, and checks where the colour lands and how the windows are placed. A chip receives the
 * colour after its click and the board's colour panel after the panel's click. Each test holds the
 * six NumericUpDown fields, the chip and both pickers in agreement. The picker windows are
 * disposed in finally blocks so none outlive their test.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MyVerticalColorPicker;
using MyVerticalColorPicker.UserControls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The hue and RGB pickers and the six numeric fields that follow them.
    /// </summary>
    public class PickerTests
    {
        /// <summary>
        /// Picker bounds are compared with the primary screen's working area, so the expected
        /// rectangles depend on the screen the tests run on.
        /// </summary>
        private static readonly Rectangle Screen = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;

        [Fact]
        public void HuePickerOpensFullHeightAtTheRightAndColoursTheChipOrTheBoard()
        {
            using (MainWindow w = new MainWindow())
            {
                try
                {
                    ucColorItem chip = UI.Chips(w.Form)[0];
                    UI.Raise(chip, "OnClick", EventArgs.Empty);
                    UI.Click(w.Form, "btnActivatePicker");
                    frmHorizontalColorPicker hue = w.Form.ColorPicker;
                    Assert.True(hue.Visible);
                    Assert.Equal(new Rectangle(Screen.Width - 40, 0, 40, Screen.Height), hue.Bounds);
                    Control slider = UI.Get<Control>(hue, "ucVerticalColorSliderImage1");
                    Assert.Equal(hue.ClientSize, slider.Size);

                    // Presses about two thirds of the way down the slider. The test expects pure
                    // green there, with blue left as the picker chose it. The chip and both sets
                    // of fields must then all show that colour.
                    Drag(slider, (slider.Height - 1) * 2 / 3);
                    Color picked = hue.SelectedColor;
                    Assert.Equal(0, picked.R);
                    Assert.Equal(255, picked.G);
                    Assert.Equal(picked.ToArgb(), chip.BackColor.ToArgb());
                    Assert.Equal(new[] { 0, 255, (int)picked.B, 0, 255, (int)picked.B }, Fields(w));

                    // After the panel's click, the board takes the next pick; the chip must keep
                    // its earlier colour.
                    UI.Raise(UI.Get<Panel>(w.Form, "pnlColors"), "OnClick", EventArgs.Empty);
                    Drag(slider, 0);
                    Assert.Equal(Color.Red.ToArgb(), UI.Get<Panel>(w.Form, "pnlColors").BackColor.ToArgb());
                    Assert.Equal(picked.ToArgb(), chip.BackColor.ToArgb());

                    UI.Click(w.Form, "btnActivatePicker");
                    Assert.False(hue.Visible);
                    UI.Click(w.Form, "btnActivatePicker");
                    Assert.True(hue.Visible);

                    // This menu item opens the RGB picker at the right edge and moves the hue
                    // picker to sit just left of it. Closing the hue picker disposes it and leaves
                    // the RGB picker where it was.
                    UI.Click(hue, "huePickerThenRGBToolStripMenuItem");
                    frmHorizontalRGBColorPicker rgb = w.Form.ColorPickerRGB;
                    Assert.True(rgb.Visible);
                    Assert.Equal(Screen.Width - rgb.Width, rgb.Left);
                    Assert.Equal(rgb.Left - hue.Width, hue.Left);
                    UI.Click(hue, "closeQuickColorPickerToolStripMenuItem");
                    Assert.True(hue.IsDisposed);
                    Assert.Equal(Screen.Width - rgb.Width, rgb.Left);
                }
                finally
                {
                    ClosePickers(w);
                }
            }
        }

        [Fact]
        public void RgbPickerSlidersSetOneChannelEachOfTheChipOrTheBoard()
        {
            using (MainWindow w = new MainWindow())
            {
                try
                {
                    ucColorItem chip = UI.Chips(w.Form)[0];
                    UI.Raise(chip, "OnClick", EventArgs.Empty);
                    UI.Click(w.Form, "btnActivateRGBPicker");
                    frmHorizontalRGBColorPicker rgb = w.Form.ColorPickerRGB;
                    Assert.True(rgb.Visible);
                    Assert.Equal(new Rectangle(Screen.Width - rgb.Width, 0, rgb.Width, Screen.Height), rgb.Bounds);
                    Control red = UI.Get<Control>(rgb, "ucVerticalColorSliderImageRed");
                    Assert.Equal(rgb.ClientSize.Height, red.Height);

                    // Pressing the bottom of the red slider sets red to 0. The other channels come
                    // from the picker's own sliders, giving 0,255,0.
                    Drag(red, red.Height - 1);
                    Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), chip.BackColor.ToArgb());
                    Assert.Equal(new[] { 0, 255, 0, 0, 255, 0 }, Fields(w));

                    UI.Raise(UI.Get<Panel>(w.Form, "pnlColors"), "OnClick", EventArgs.Empty);
                    // Pressing the top of the blue slider gives blue 255; red and green keep their
                    // slider values, giving 0,255,255 on the board.
                    Drag(UI.Get<Control>(rgb, "ucVerticalColorSliderImageBlue"), 0);
                    Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), UI.Get<Panel>(w.Form, "pnlColors").BackColor.ToArgb());

                    // Switching to the hue-only picker hides the RGB window rather than disposing
                    // it, so the button can show it again.
                    UI.Click(rgb, "onlyHuePickerToolStripMenuItem");
                    Assert.False(rgb.Visible);
                    Assert.True(w.Form.ColorPicker.Visible);
                    Assert.Equal(Screen.Width - w.Form.ColorPicker.Width, w.Form.ColorPicker.Left);
                    UI.Click(w.Form, "btnActivateRGBPicker");
                    Assert.True(rgb.Visible);
                    UI.Click(w.Form, "btnActivateRGBPicker");
                    Assert.False(rgb.Visible);
                }
                finally
                {
                    ClosePickers(w);
                }
            }
        }

        [Fact]
        public void TypedValuesColourTheChipAndTheOtherFieldsAndPickersFollow()
        {
            using (MainWindow w = new MainWindow())
            {
                try
                {
                    ucColorItem chip = UI.Chips(w.Form)[0];
                    UI.Raise(chip, "OnClick", EventArgs.Empty);
                    UI.Click(w.Form, "btnActivatePicker");
                    UI.Click(w.Form, "btnActivateRGBPicker");

                    // Typing one field must update the chip, all six fields, the hue picker's RGB
                    // and the matching RGB picker slider. A later edit of another channel must
                    // keep the earlier one, as red stays 12.
                    UI.Type(UI.Get<NumericUpDown>(w.Form, "txtRGBPickerR"), "12");
                    Assert.Equal(Color.FromArgb(12, 0, 0).ToArgb(), chip.BackColor.ToArgb());
                    Assert.Equal(new[] { 12, 0, 0, 12, 0, 0 }, Fields(w));
                    Assert.Equal(Color.FromArgb(12, 0, 0).ToArgb(), w.Form.ColorPicker.RGB.ToArgb());
                    Assert.Equal(12, w.Form.ColorPickerRGB.RGBRed.R);

                    UI.Type(UI.Get<NumericUpDown>(w.Form, "txtHuePickerB"), "200");
                    Assert.Equal(Color.FromArgb(12, 0, 200).ToArgb(), chip.BackColor.ToArgb());
                    Assert.Equal(new[] { 12, 0, 200, 12, 0, 200 }, Fields(w));
                    Assert.Equal(Color.FromArgb(12, 0, 200).ToArgb(), w.Form.ColorPicker.RGB.ToArgb());
                    Assert.Equal(200, w.Form.ColorPickerRGB.RGBBlue.B);
                    Assert.Equal(12, w.Form.ColorPickerRGB.RGBRed.R);
                }
                finally
                {
                    ClosePickers(w);
                }
            }
        }

        [Fact]
        public void CopyButtonsPutTheirThreeFieldsOnTheClipboard()
        {
            using (MainWindow w = new MainWindow())
            {
                string[] names = { "txtRGBPickerR", "txtRGBPickerG", "txtRGBPickerB", "txtHuePickerR", "txtHuePickerG", "txtHuePickerB" };
                for (int i = 0; i < names.Length; i++)
                    UI.Get<NumericUpDown>(w.Form, names[i]).Value = i + 1;
                UI.Click(w.Form, "btnCopyRGBPicker");
                Assert.Equal("1, 2, 3", UI.ClipboardText());
                UI.Click(w.Form, "btnCopyHuePicker");
                Assert.Equal("4, 5, 6", UI.ClipboardText());
            }
        }

        /// <summary>
        /// Presses the left button on a slider at height y, as a click or the start of a drag.
        /// </summary>
        private static void Drag(Control slider, int y)
        {
            // Down and up are raised at the same point, so a press acts as a one-point drag at
            // that height.
            UI.Raise(slider, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, slider.Width / 2, y, 0));
            UI.Raise(slider, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, slider.Width / 2, y, 0));
        }

        private static int[] Fields(MainWindow w)
        {
            // The order is the hue fields, then the RGB fields, the same order the tests' expected
            // arrays use.
            return new[] { "txtHuePickerR", "txtHuePickerG", "txtHuePickerB", "txtRGBPickerR", "txtRGBPickerG", "txtRGBPickerB" }
                .Select(n => (int)UI.Get<NumericUpDown>(w.Form, n).Value).ToArray();
        }

        private static void ClosePickers(MainWindow w)
        {
            // A picker is null until opened. Dispose is also called on one that is only hidden or
            // already closed.
            if (w.Form.ColorPicker != null)
                w.Form.ColorPicker.Dispose();
            if (w.Form.ColorPickerRGB != null)
                w.Form.ColorPickerRGB.Dispose();
        }
    }
}
