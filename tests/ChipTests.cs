/*
 * Drives the chips on the board, their context menu, the board's own menu and the colour chip
 * properties panel, and checks the state each action leaves behind. Mouse and key input goes
 * straight into each control's WndProc as window messages through Click, Send and Drag, while
 * double-clicks use real pointer clicks through xdotool so the program sees real timing. Each test
 * builds a fresh MainWindow and gives chips known colours with Colour before acting. Menu actions
 * go through ChipMenu, which right-clicks first so the chip that opened the menu is the one acted
 * on.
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
    /// The chips on the board, their menus, the board menu and the colour chip properties panel.
    /// </summary>
    public class ChipTests
    {
        /// <summary>
        /// The four properties-panel values for (10,200,77): "10,200,77"; hex 0A C8 4D; web-safe,
        /// with each channel rounded to the nearest multiple of 51 (10→0, 200→204, 77→102); and
        /// that web-safe value in hex.
        /// </summary>
        private static readonly string[] Values = { "10,200,77", "0AC84D", "0,204,102", "00CC66" };

        [Fact]
        public void ClickSelectsAChipAndShowsItsValuesAndTheEmptyBoardClearsThem()
        {
            using (MainWindow w = new MainWindow())
            {
                ucColorItem[] chips = UI.Chips(w.Form);
                Colour(chips[1], 10, 200, 77);
                // Chip 0 is clicked before chip 1, so the test also shows that the selection moves
                // off the earlier chip.
                Click(chips[0], Left);
                Click(chips[1], Left);
                UI.Pump(SystemInformation.DoubleClickTime + 100);
                // The selected chip takes a single border, and every other chip keeps the 3D
                // border.
                Assert.Equal(BorderStyle.FixedSingle, chips[1].BorderStyle);
                Assert.All(chips.Where(c => c != chips[1]), c => Assert.Equal(BorderStyle.Fixed3D, c.BorderStyle));
                Assert.Equal(Values, PanelValues(w));

                // A click on the empty board clears all four values and takes the selection away
                // from chip 1.
                Click(UI.Get<Panel>(w.Form, "pnlColors"), Left);
                Assert.Equal(new[] { "", "", "", "" }, PanelValues(w));
                Assert.Equal(BorderStyle.Fixed3D, chips[1].BorderStyle);
            }
        }

        [Fact]
        public void DoubleClickEditsKeyAndDescriptionOnlyOnOk()
        {
            using (MainWindow w = new MainWindow())
            {
                ucColorItem chip = UI.Chips(w.Form)[0];
                Edit(chip, "k1", "d1", f => UI.Click(f, "btnOK"));
                Assert.Equal("k1", chip.RgbColor.ItemKey);
                Assert.Equal("d1", chip.RgbColor.ItemDescription);

                // The second dialog still shows k1 and d1, which proves the values typed before
                // Cancel were thrown away.
                string[] shown = Edit(chip, "k2", "d2", f => UI.Click(f, "btnCancel"));
                Assert.Equal(new[] { "k1", "d1" }, shown);
                // An Escape key-up on the dialog leaves the key and description unchanged, just as
                // Cancel does.
                Edit(chip, "k3", "d3", f => UI.Raise(f, "OnKeyUp", new KeyEventArgs(Keys.Escape)));
                Assert.Equal("k1", chip.RgbColor.ItemKey);
                Assert.Equal("d1", chip.RgbColor.ItemDescription);
            }
        }

        [Fact]
        public void ChipMenuBringsToFrontSendsToBackDuplicatesAndDeletes()
        {
            using (MainWindow w = new MainWindow())
            {
                Panel board = UI.Get<Panel>(w.Form, "pnlColors");
                ucColorItem[] chips = UI.Chips(w.Form);
                ChipMenu(w, chips[5], "bringToFrontToolStripMenuItem");
                // Child index 0 is the front of the z-order, and the last index is the back.
                Assert.Equal(0, board.Controls.GetChildIndex(chips[5]));
                ChipMenu(w, chips[5], "sendToBackToolStripMenuItem");
                Assert.Equal(board.Controls.Count - 1, board.Controls.GetChildIndex(chips[5]));

                Colour(chips[2], 1, 2, 3);
                chips[2].RgbColor.ItemKey = "k";
                chips[2].Size = new Size(70, 80);
                // The source chip gets a colour, a key and a size, so the copy can be checked for
                // each of them.
                ChipMenu(w, chips[2], "duplicateColorChipToolStripMenuItem");
                // The duplicate is inserted at the front of the board's controls, at index 0.
                ucColorItem copy = (ucColorItem)board.Controls[0];
                Assert.Equal(17, UI.Chips(w.Form).Length);
                // The copy sits 10 px right of and 10 px below its source, for example (x+10,
                // y+10).
                Assert.Equal(new Point(chips[2].Left + 10, chips[2].Top + 10), copy.Location);
                Assert.Equal(new Size(70, 80), copy.Size);
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), copy.BackColor.ToArgb());
                Assert.Equal("k", copy.RgbColor.ItemKey);
                // The copy holds its own colour object, so editing one chip's key or colour does
                // not change the other.
                Assert.NotSame(chips[2].RgbColor, copy.RgbColor);

                ChipMenu(w, chips[2], "deleteToolStripMenuItem");
                UI.Pump(SystemInformation.DoubleClickTime + 100);
                Assert.DoesNotContain(chips[2], UI.Chips(w.Form));
                // Deleting the chip takes the count from 17 back down to 16.
                Assert.Equal(16, UI.Chips(w.Form).Length);
                // The deleted chip was selected: typed values now colour the board.
                UI.Type(UI.Get<NumericUpDown>(w.Form, "txtRGBPickerR"), "50");
                Assert.Equal(50, board.BackColor.R);
            }
        }

        [Fact]
        public void ChipCopyItemsPutEachOfTheSixteenFormatsOnTheClipboard()
        {
            using (MainWindow w = new MainWindow())
            {
                ucColorItem chip = UI.Chips(w.Form)[0];
                Colour(chip, 10, 200, 77);
                chip.RgbColor.ItemKey = "k";
                chip.RgbColor.ItemDescription = "d";
                // Each pair is a chip menu item and the text it must leave on the clipboard for
                // colour (10,200,77), key "k" and description "d". Key and description are put in
                // front of the value with commas. The first four items repeat formats that also
                // appear among the sixteen after them.
                var expected = new[]
                {
                    new[] { "copyRGBToolStripMenuItem", "10,200,77" },
                    new[] { "copyHexValueForRGBToolStripMenuItem", "0AC84D" },
                    new[] { "copyWebsafeRGBToolStripMenuItem", "0,204,102" },
                    new[] { "copyHEXValueForWebSafeRGBToolStripMenuItem", "00CC66" },
                    new[] { "copyRGBToClipboardToolStripMenuItem", "10,200,77" },
                    new[] { "copyKeyRGBToClipboardToolStripMenuItem", "k,10,200,77" },
                    new[] { "copyDescriptionRGBToClipboardToolStripMenuItem", "d,10,200,77" },
                    new[] { "copyKeyDescriptionRGBToClipboardToolStripMenuItem", "k,d,10,200,77" },
                    new[] { "copyRGBHexValueToClipboardToolStripMenuItem", "0AC84D" },
                    new[] { "copyRGBKeyHexValueToClipboardToolStripMenuItem", "k,0AC84D" },
                    new[] { "copyRGBDescriptionHexValueToClipboardToolStripMenuItem", "d,0AC84D" },
                    new[] { "copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem", "k,d,0AC84D" },
                    new[] { "webSafeCopyRGBToClipboardToolStripMenuItem", "0,204,102" },
                    new[] { "webSafeCopyKeyRGBToClipboardToolStripMenuItem", "k,0,204,102" },
                    new[] { "webSafeCopyDescriptionRGBToClipboardToolStripMenuItem", "d,0,204,102" },
                    new[] { "webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem", "k,d,0,204,102" },
                    new[] { "webSafeCopyRGBToClipboardAsStringToolStripMenuItem", "00CC66" },
                    new[] { "webSafeCopyKeyRGBToClipboardStringToolStripMenuItem", "k,00CC66" },
                    new[] { "webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem", "d,00CC66" },
                    new[] { "webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem", "k,d,00CC66" },
                };
                foreach (string[] item in expected)
                {
                    // The clipboard is set to "-" first, so an item that copies nothing leaves "-"
                    // there and fails the check.
                    Clipboard.SetText("-");
                    ChipMenu(w, chip, item[0]);
                    // The item name is joined to both sides of the comparison, so a failure names
                    // the item that went wrong.
                    Assert.Equal(item[0] + " " + item[1], item[0] + " " + UI.ClipboardText());
                }
            }
        }

        [Fact]
        public void CopyingAChipWithoutColourSaysSoAndLeavesTheClipboard()
        {
            using (MainWindow w = new MainWindow())
            {
                ucColorItem chip = UI.Chips(w.Form)[0];
                // With no colour object on the chip, copying must show the message box and must
                // not touch the clipboard.
                chip.RgbColor = null;
                Clipboard.SetText("-");
                string[] message = UI.AnswerMessage("OK");
                ChipMenu(w, chip, "copyRGBToolStripMenuItem");
                Assert.Equal("There is no color information to export!", message[0]);
                Assert.Equal("-", UI.ClipboardText());
            }
        }

        [Fact]
        public void BoardMenuAddsArrangesDeletesAllResetsBackgroundAndTogglesNextChip()
        {
            using (MainWindow w = new MainWindow())
            {
                Panel board = UI.Get<Panel>(w.Form, "pnlColors");
                ContextMenuStrip menu = UI.Get<ContextMenuStrip>(w.Form, "ctxColorsPanelMenu");
                // The pointer is placed over board point (200,220) before the right-click, and the
                // chip added from the menu must appear at that point.
                Cursor.Position = board.PointToScreen(new Point(200, 220));
                Click(board, Right);
                UI.Click(w.Form, "addNewColorChipToolStripMenuItem");
                menu.Close();
                ucColorItem added = UI.Chips(w.Form).Last();
                Assert.Equal(17, UI.Chips(w.Form).Length);
                Assert.Equal(new Point(200, 220), added.Location);
                Assert.Equal(Color.White.ToArgb(), added.BackColor.ToArgb());

                UI.Chips(w.Form)[3].Location = new Point(300, 300);
                // Chips are laid out in list order from (10,10), 65 px apart, six to a row here:
                // index 3 goes to (205,10), index 6 to (10,75), and index 16 to (10+4·65, 10+2·65)
                // = (270,140). Moving chip 3 to (300,300) beforehand shows that position plays no
                // part in the order.
                UI.Click(w.Form, "arrangeChipsToolStripMenuItem");
                Assert.Equal(new Point(205, 10), UI.Chips(w.Form)[3].Location);
                Assert.Equal(new Point(10, 75), UI.Chips(w.Form)[6].Location);
                Assert.Equal(new Point(270, 140), added.Location);

                board.BackColor = Color.Red;
                UI.Click(w.Form, "defaultBackgroundToolStripMenuItem");
                // The board's default background is (236,255,237), which differs from the red set
                // just before.
                Assert.Equal(Color.FromArgb(236, 255, 237).ToArgb(), board.BackColor.ToArgb());

                ucColorItem[] chips = UI.Chips(w.Form);
                ToolStripMenuItem next = UI.Get<ToolStripMenuItem>(w.Form, "afterSelectionGoToNextColorChipToolStripMenuItem");
                UI.Click(w.Form, "afterSelectionGoToNextColorChipToolStripMenuItem");
                // With the item checked, each typed value moves the selection on: chip 0 takes all
                // three boxes as (50,0,0), then chip 1 takes (50,60,0).
                Assert.True(next.Checked);
                Click(chips[0], Left);
                UI.Type(UI.Get<NumericUpDown>(w.Form, "txtRGBPickerR"), "50");
                UI.Type(UI.Get<NumericUpDown>(w.Form, "txtRGBPickerG"), "60");
                Assert.Equal(Color.FromArgb(50, 0, 0).ToArgb(), chips[0].BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(50, 60, 0).ToArgb(), chips[1].BackColor.ToArgb());
                UI.Click(w.Form, "afterSelectionGoToNextColorChipToolStripMenuItem");
                Assert.False(next.Checked);
                // With the item unchecked, both typed values stay on chip 2, giving (80,60,70).
                UI.Type(UI.Get<NumericUpDown>(w.Form, "txtRGBPickerB"), "70");
                UI.Type(UI.Get<NumericUpDown>(w.Form, "txtRGBPickerR"), "80");
                Assert.Equal(Color.FromArgb(80, 60, 70).ToArgb(), chips[2].BackColor.ToArgb());

                UI.AnswerMessage("No");
                UI.Click(w.Form, "deleteAllColorChipsToolStripMenuItem");
                // Answering No keeps all 17 chips.
                Assert.Equal(17, UI.Chips(w.Form).Length);
                UI.AnswerMessage("Yes");
                UI.Click(w.Form, "deleteAllColorChipsToolStripMenuItem");
                Assert.Empty(UI.Chips(w.Form));
                // The properties panel lives on the board too, and deleting all chips leaves it in
                // place.
                Assert.Contains(UI.Get<ucDraggable>(w.Form, "pnlColorChipProperties"), board.Controls.Cast<Control>());
            }
        }

        [Fact]
        public void PropertiesPanelCopiesResizesGoesToTheCornerClosesAndMoves()
        {
            using (MainWindow w = new MainWindow())
            {
                Panel board = UI.Get<Panel>(w.Form, "pnlColors");
                ucDraggable panel = UI.Get<ucDraggable>(w.Form, "pnlColorChipProperties");
                Colour(UI.Chips(w.Form)[0], 10, 200, 77);
                Click(UI.Chips(w.Form)[0], Left);
                // Copy puts the four values on the clipboard, each followed by a line break.
                string lines = string.Join("", Values.Select(v => v + Environment.NewLine));
                // The corner lies 130 px in from the board's right edge, less 19 px more when the
                // vertical scroll bar shows and 2 px more otherwise, and 2 px from the top.
                Point corner = new Point(board.Width - 130 - (board.VerticalScroll.Visible ? 19 : 2), 2);

                // The panel's buttons and the main menu's items must do the same four things:
                // copy, normal size, go to the corner, and close.
                foreach (string[] items in new[] { new[] { "btnCopy", "btnNormalSize", "btnPositionWindow", "button1" },
                    new[] { "colorChipPropertiesCopyAllToolStripMenuItem", "colorChipPropertiesNormalSizeToolStripMenuItem",
                            "colorChipPropertiesGoToRightCornerToolStripMenuItem", "closeColorChipPropertiesWindowToolStripMenuItem" } })
                {
                    // The buttons are looked up inside the panel, while the menu items are looked
                    // up on the main form.
                    object owner = items[0] == "btnCopy" ? (object)panel : w.Form;
                    Clipboard.SetText("-");
                    UI.Click(owner, items[0]);
                    Assert.Equal(lines, UI.ClipboardText());
                    // The bounds are made different first, so Normal size has something to
                    // restore.
                    panel.Bounds = new Rectangle(0, 0, 200, 50);
                    UI.Click(owner, items[1]);
                    Assert.Equal(new Size(130, 126), panel.Size);
                    UI.Click(owner, items[2]);
                    Assert.Equal(corner, panel.Location);
                    UI.Click(owner, items[3]);
                    Assert.False(panel.Visible);
                    UI.Click(w.Form, "showColorChipPropertiesWindowToolStripMenuItem");
                    Assert.True(panel.Visible);
                }
                UI.Click(w.Form, "colorChipPropertiesWindowToolStripMenuItem");
                Assert.False(panel.Visible);
                UI.Click(w.Form, "colorChipPropertiesWindowToolStripMenuItem");
                Assert.True(panel.Visible);

                Drag(panel, new Point(10, 10), new Point(30, 15));
                // Dragging from (10,10) to (30,15) moves the panel by (20,5).
                Assert.Equal(new Point(corner.X + 20, corner.Y + 5), panel.Location);
                Drag(UI.Get<PictureBox>(panel, "pictureBox1"), new Point(5, 5), new Point(-200, 25));
                // The grip drag is (-205,+20) from the 130×126 normal size: the width would go
                // negative and stops at 35, while the height becomes 146.
                Assert.Equal(new Size(35, 146), panel.Size);
            }
        }

        [Fact]
        public void ChipsMoveByDragResizeByTheGripNotBelow35AndNudgeWithWasd()
        {
            using (MainWindow w = new MainWindow())
            {
                ucColorItem chip = UI.Chips(w.Form)[0];
                Point start = chip.Location;
                Drag(chip, new Point(10, 10), new Point(-10, 17));
                // Dragging from (10,10) to (-10,17) moves the chip by (-20,+7).
                Assert.Equal(new Point(start.X - 20, start.Y + 7), chip.Location);
                // A mouse move with no button held must not move the chip.
                UI.Raise(chip, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 40, 40, 0));
                Assert.Equal(new Point(start.X - 20, start.Y + 7), chip.Location);

                PictureBox grip = UI.Get<PictureBox>(chip, "pictureBox1");
                // A 60×60 chip dragged by (+40,+20) at its grip becomes 100×80.
                Drag(grip, new Point(5, 5), new Point(45, 25));
                Assert.Equal(new Size(100, 80), chip.Size);
                // A width change of -205 stops at the 35 px minimum, and the height stays at 80
                // because y does not change.
                Drag(grip, new Point(5, 5), new Point(-200, 5));
                Assert.Equal(new Size(35, 80), chip.Size);

                Click(chip, Left);
                UI.Pump(SystemInformation.DoubleClickTime + 100);
                // The keys below go to the chip, so it has to hold the focus.
                Assert.Same(chip, Focused(w.Form));
                // Each key-down message moves the chip 1 px: D,D,A gives a net +1 in x, S,S,W,S
                // gives +2 in y, and X does nothing. From (-20,+7) this ends at (-19,+9).
                foreach (Keys key in new[] { Keys.D, Keys.D, Keys.A, Keys.S, Keys.S, Keys.W, Keys.S, Keys.X })
                    Send(chip, 0x100, (int)key, 1);
                Assert.Equal(new Point(start.X - 19, start.Y + 9), chip.Location);
            }
        }

        private static void Colour(ucColorItem chip, int r, int g, int b)
        {
            // The channels are set on the chip's colour object, and RenderItem then brings
            // BackColor into line with them.
            chip.RgbColor.R = r;
            chip.RgbColor.G = g;
            chip.RgbColor.B = b;
            chip.RenderItem();
        }

        private static string[] PanelValues(MainWindow w)
        {
            ucDraggable panel = UI.Get<ucDraggable>(w.Form, "pnlColorChipProperties");
            // The order matches Values: RGB, RGB hex, web-safe, web-safe hex.
            return new[] { panel.rgb, panel.rgbHex, panel.webSafe, panel.webSafeHex };
        }

        /// <summary>
        /// Right-clicks the chip, presses the item of the menu that opened and closes the menus.
        /// </summary>
        private static void ChipMenu(MainWindow w, Control chip, string item)
        {
            Click(chip, Right);
            UI.Click(w.Form, item);
            UI.Get<ContextMenuStrip>(w.Form, "ctxColorItems").Close();
            UI.Get<ContextMenuStrip>(w.Form, "ctxColorsPanelMenu").Close();
        }

        /// <summary>
        /// Each array holds the press message, the release message and the button flag sent with
        /// the press.
        /// </summary>
        private static readonly int[] Left = { 0x201, 0x202, 1 }, Right = { 0x204, 0x205, 2 };

        /// <summary>
        /// A button pressed and released on the control's window, as Mono hands them on: the
        /// press focuses it, the release raises Click and, for the right button, then sends
        /// WM_CONTEXTMENU, which opens a context menu.
        /// </summary>
        private static void Click(Control control, int[] button)
        {
            // lParam 5 << 16 | 5 is the point (5,5) in the chip's client area.
            Send(control, button[0], button[2], 5 << 16 | 5);
            Send(control, button[1], 0, 5 << 16 | 5);
        }

        private static void Send(Control control, int message, int wParam, int lParam)
        {
            // WndProc is protected on Control, so reflection is needed to call it. Reading
            // control.Handle creates the window handle if the control does not have one yet.
            typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(control, new object[] { Message.Create(control.Handle, message, new IntPtr(wParam), new IntPtr(lParam)) });
        }

        private static Control Focused(Control parent)
        {
            // Searches depth-first and returns the first focused control it finds, or null when
            // nothing under parent has the focus.
            return parent.Focused ? parent : parent.Controls.Cast<Control>().Select(Focused).FirstOrDefault(c => c != null);
        }

        /// <summary>
        /// Double-clicks the chip's window with two real clicks and answers frmEditColorChip with a
        /// key, a description and an answer; returns the key and description the dialog showed.
        /// </summary>
        private static string[] Edit(ucColorItem chip, string key, string description, Action<Form> answer)
        {
            // The dialog callback fills this array, and a null first entry means the dialog has
            // not yet opened.
            string[] shown = new string[2];
            UI.OnDialog("frmEditColorChip", f =>
            {
                shown[0] = UI.Get<TextBox>(f, "txtColorItemKey").Text;
                shown[1] = UI.Get<TextBox>(f, "txtColorItemDescription").Text;
                UI.Get<TextBox>(f, "txtColorItemKey").Text = key;
                UI.Get<TextBox>(f, "txtColorItemDescription").Text = description;
                answer(f);
            });
            // The program's own messages run before and between the two clicks, as for a user's.
            UI.Pump(SystemInformation.DoubleClickTime);
            // Point (20,20) of the chip is turned into screen coordinates, because xdotool moves
            // the real pointer.
            Point centre = chip.PointToScreen(new Point(20, 20));
            MagnifierTests.Xdotool("mousemove " + centre.X + " " + centre.Y + " click 1");
            UI.Pump(100);
            MagnifierTests.Xdotool("click 1");
            // Waits in up to 100 steps for the dialog to open; if it never opens, shown stays null
            // and the caller's assertions fail.
            for (int i = 0; i < 100 && shown[0] == null; i++)
                UI.Pump(20);
            return shown;
        }

        /// <summary>
        /// Presses the left button at from, moves the pointer to to and releases there, as Mono's
        /// messages carry it: a point is packed as y << 16 | x, so a negative x reads y as -1. It
        /// first lets Mono take in the X server's notices of earlier moves and resizes: Mono
        /// applies them to the control when they arrive, and the grip's outline window waits for
        /// X events.
        /// </summary>
        private static void Drag(Control control, Point from, Point to)
        {
            UI.Pump(100);
            // wParam 1 marks the left button as held during the press and the move, and the
            // release carries 0.
            Send(control, 0x201, 1, from.Y << 16 | from.X);
            // The real pointer is moved to the end point too, so code that reads Cursor.Position
            // finds it there.
            Cursor.Position = control.PointToScreen(to);
            Send(control, 0x200, 1, to.Y << 16 | to.X);
            Send(control, 0x202, 0, to.Y << 16 | to.X);
        }
    }
}
