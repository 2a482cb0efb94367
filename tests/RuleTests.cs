/*
 * Checks the pure helpers of AppGeneralOperations, AppColorOperations and AppCurrentContext
 * against fixed inputs and exact expected strings or colours. It adds one end-to-end run of the
 * next-chip mode. That run selects a chip, turns the mode on from the menu, opens the picker and
 * presses its vertical slider. It then reads the colours the chips received and the values
 * pnlColorChipProperties shows.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MyVerticalColorPicker;
using MyVerticalColorPicker.Operations;
using MyVerticalColorPicker.UserControls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules the chip and picker jobs rest on: hex and web-safe values, the HSL conversions,
    /// the next-chip order and the tooltip wrapping.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void HexValuesAreSixUpperCaseDigitsEachChannelZeroPadded()
        {
            // Each channel becomes two upper-case hex digits: 10 is 0A, 255 is FF and 0 is 00.
            Assert.Equal("0AFF00", AppGeneralOperations.WriteHexData(Color.FromArgb(10, 255, 0)));
            Assert.Equal("000F01", AppGeneralOperations.WriteHexData(Color.FromArgb(0, 15, 1)));
            // The alpha of 128 is dropped; only 200, 16 and 10 are written, as C8, 10 and 0A.
            Assert.Equal("C8100A", AppGeneralOperations.WriteHexData(Color.FromArgb(128, 200, 16, 10)));
        }

        [Fact]
        public void WebSafeRoundsEachChannelToTheNearestMultipleOf51()
        {
            // Each pair straddles a half-way point between multiples of 51: 25 rounds down to 0
            // and 26 up to 51, 76 to 51 and 77 to 102, up to 230, which rounds to 255.
            int[] values = { 0, 25, 26, 76, 77, 127, 128, 178, 179, 229, 230, 255 };
            string[] steps = { "00", "00", "33", "33", "66", "66", "99", "99", "CC", "CC", "FF", "FF" };
            Assert.Equal(steps, values.Select(AppGeneralOperations.MapValueToWebSafeColor).ToArray());
            // 26, 128 and 230 round to 51, 153 and 255, written as 33, 99 and FF, and the same
            // values come back as a Color.
            Assert.Equal("3399FF", AppGeneralOperations.GetWebSafeColor(Color.FromArgb(26, 128, 230)));
            Assert.Equal(Color.FromArgb(51, 153, 255).ToArgb(), AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(26, 128, 230)).ToArgb());
        }

        [Fact]
        public void HslConversionsMeetRedGreenAndBlackAndRoundTripInEverySector()
        {
            // Pure red and green expect an L of 1, not 0.5, and black expects 0 in all three
            // components.
            AssertHsl(Color.FromArgb(255, 0, 0), 0, 1, 1);
            AssertHsl(Color.FromArgb(0, 255, 0), 1 / 3.0, 1, 1);
            AssertHsl(Color.FromArgb(0, 0, 0), 0, 0, 0);
            // Hue 1 maps back to pure red, the same colour as hue 0.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), AppColorOperations.HSL_to_RGB(new AppColorOperations.HSL { H = 1, S = 1, L = 1 }).ToArgb());

            // One colour in each of the six hue sectors, plus a grey with no saturation, must
            // survive RGB to HSL and back exactly.
            Color[] sectors = { Color.FromArgb(200, 77, 10), Color.FromArgb(77, 200, 10), Color.FromArgb(10, 200, 77),
                                Color.FromArgb(10, 77, 200), Color.FromArgb(77, 10, 200), Color.FromArgb(200, 10, 77), Color.FromArgb(128, 128, 128) };
            foreach (Color c in sectors)
                Assert.Equal(c.ToArgb(), AppColorOperations.HSL_to_RGB(AppColorOperations.RGB_to_HSL(c)).ToArgb());
        }

        [Fact]
        public void NextChipModeMovesToTheFollowingChipAndWrapsFromTheLastToTheFirst()
        {
            using (MainWindow w = new MainWindow())
            {
                try
                {
                    ucColorItem[] chips = UI.Chips(w.Form);
                    UI.Click(w.Form, "afterSelectionGoToNextColorChipToolStripMenuItem");
                    UI.Click(w.Form, "btnActivatePicker");
                    Control slider = UI.Get<Control>(w.Form.ColorPicker, "ucVerticalColorSliderImage1");

                    // Chip 14 of sixteen is selected, so two picks reach the last chip and the
                    // selection then wraps to chip 0.
                    UI.Raise(chips[14], "OnClick", EventArgs.Empty);
                    Press(slider, 0);
                    Press(slider, 0);
                    // After two presses the selection has wrapped to chip 0, still white, and the
                    // properties panel shows its values.
                    Assert.Equal("255,255,255", UI.Get<ucDraggable>(w.Form, "pnlColorChipProperties").rgb);
                    // This third press colours chip 0. The two earlier presses at the top turned
                    // chips 14 and 15 red, and chip 1 was never picked and stays white.
                    Press(slider, (slider.Height - 1) * 2 / 3);
                    Assert.Equal(Color.Red.ToArgb(), chips[14].BackColor.ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), chips[15].BackColor.ToArgb());
                    Assert.Equal(255, chips[0].BackColor.G);
                    Assert.Equal(0, chips[0].BackColor.R);
                    Assert.Equal(Color.White.ToArgb(), chips[1].BackColor.ToArgb());
                }
                finally
                {
                    // The picker opened by btnActivatePicker is disposed even when an assertion
                    // fails.
                    w.Form.ColorPicker.Dispose();
                }
            }
        }

        [Fact]
        public void ToolTipTextBreaksAfterTheFirstSpaceFromEvery65thCharacter()
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            string nl = AppDefs.NEWLINE;
            Assert.Equal("", context.GetTextForToolTip(""));
            string noSpaces = new string('a', 150);
            // A 150-character string with no space is returned unbroken.
            Assert.Equal(noSpaces, context.GetTextForToolTip(noSpaces));
            string spaceAt65 = new string('a', 65) + " bbb";
            Assert.Equal(new string('a', 65) + " " + nl + "bbb", context.GetTextForToolTip(spaceAt65));
            string words = string.Join(" ", Enumerable.Repeat("abcd", 40));
            // The 199-character string breaks after the spaces at indices 69 and 134, leaving
            // lines of 70, 65 and 64 characters.
            Assert.Equal(words.Substring(0, 70) + nl + words.Substring(70, 65) + nl + words.Substring(135), context.GetTextForToolTip(words));
        }

        private static void AssertHsl(Color c, double h, double s, double l)
        {
            AppColorOperations.HSL hsl = AppColorOperations.RGB_to_HSL(c);
            // Elements are compared within 1e-9, since the conversions work in doubles.
            Assert.Equal(new[] { h, s, l }, new[] { hsl.H, hsl.S, hsl.L }, new DoubleTolerance());
            // The expected H, S and L are also converted back, to check they reproduce the same
            // colour.
            Assert.Equal(c.ToArgb(), AppColorOperations.HSL_to_RGB(new AppColorOperations.HSL { H = h, S = s, L = l }).ToArgb());
        }

        private class DoubleTolerance : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double a, double b) { return Math.Abs(a - b) < 1e-9; }
            /// <summary>
            /// A constant hash sends every comparison to Equals, so values within the tolerance
            /// never differ by hash.
            /// </summary>
            public int GetHashCode(double d) { return 0; }
        }

        private static void Press(Control slider, int y)
        {
            // Presses and releases at the slider's horizontal centre, so only y chooses the
            // position.
            UI.Raise(slider, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, slider.Width / 2, y, 0));
            UI.Raise(slider, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, slider.Width / 2, y, 0));
        }
    }
}
