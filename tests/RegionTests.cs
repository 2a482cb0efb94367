/*
 * Drives the main form's region tools end to end, checking export, close, edit, remove, add,
 * delete and the movement pad. Each test creates a MainWindow, picks a mode with a button, then
 * raises mouse events on the chip board so the form sees a drag. Handlers registered beforehand
 * answer the dialogs the drag opens. Chips are then read back by their top-left location. The
 * starting layout puts the first row at x 10, 75 and 140 with y 10, sixteen chips in all, and
 * every rectangle below is chosen against those corners.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyVerticalColorPicker;
using MyVerticalColorPicker.UserControls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A region dragged on the board after btnSelectChips, btnSelectRegionToAddChip
    /// or btnSelectToDeletePoints, and the movement pad. The drag goes through the board's own
    /// MouseDown, MouseMove and MouseUp events, as the mouse raises them.
    /// </summary>
    public class RegionTests
    {
        /// <summary>
        /// Raises exactly one press, one move to the far corner and one release, so the board ends
        /// the region at (x2, y2) with no points in between; the corners may come in either order.
        /// </summary>
        private static void Drag(frmMain form, int x1, int y1, int x2, int y2)
        {
            // The outline window first takes in the X server's notices of its earlier moves.
            UI.Pump(100);
            Panel board = UI.Get<Panel>(form, "pnlColors");
            UI.Raise(board, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            UI.Raise(board, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
            UI.Raise(board, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
        }

        /// <summary>
        /// Single throws when no chip or more than one chip has its top-left corner at (x, y), so a
        /// wrong position fails the test at once.
        /// </summary>
        private static ucColorItem Chip(frmMain form, int x, int y)
        {
            return UI.Chips(form).Single(c => c.Location == new Point(x, y));
        }

        /// <summary>
        /// Selects the chips in the dragged rectangle and answers frmActionSpecifier with a button.
        /// </summary>
        private static void Act(frmMain form, string button, int x1, int y1, int x2, int y2)
        {
            UI.Click(form, "btnSelectChips");
            // The handler is registered before the drag, because the drag is what opens the action
            // dialog.
            UI.OnDialog("frmActionSpecifier", d => UI.Click(d, button));
            Drag(form, x1, y1, x2, y2);
        }

        [Fact]
        public void RegionExportsItsChipsAsRgbLines()
        {
            // A fresh GUID name keeps separate runs from reading each other's export file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            using (MainWindow w = new MainWindow())
            {
                // Chips start white, so after these edits the two chips read (1,255,255) and
                // (255,255,60).
                Chip(w.Form, 10, 10).RgbColor.R = 1;
                Chip(w.Form, 75, 10).RgbColor.B = 60;
                UI.OnDialog("export", dialog =>
                {
                    // The file-name field is the save dialog's one editable combo box, so the path
                    // is typed there before Save is pressed.
                    UI.Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    UI.Press(dialog, "Save");
                });
                // The rectangle (5,5)-(130,30) holds the corners of the chips at x 10 and 75 but
                // not 140, so exactly two lines are expected, in chip order.
                Act(w.Form, "btnExportPoints", 5, 5, 130, 30);
                Assert.Equal(new[] { "1,255,255", "255,255,60" }, File.ReadAllLines(file));
            }
            File.Delete(file);
        }

        [Fact]
        public void RegionTakesChipsByTopLeftCornerForCloseEditAndRemove()
        {
            using (MainWindow w = new MainWindow())
            {
                // btnExit closes the action dialog without touching the selected chips, so all
                // sixteen remain.
                Act(w.Form, "btnExit", 5, 5, 130, 30);
                Assert.Equal(16, UI.Chips(w.Form).Length);

                UI.OnDialog("frmEditColorChip", d =>
                {
                    UI.Get<TextBox>(d, "txtColorItemKey").Text = "k";
                    UI.Get<TextBox>(d, "txtColorItemDescription").Text = "d";
                    UI.Click(d, "btnOK");
                });
                Act(w.Form, "btnEditSelectedPoints", 5, 5, 130, 30);
                // Only the two chips inside the region took key and description; the chip at x 140
                // keeps empty ones and reads "/".
                Assert.Equal(new[] { "k/d", "k/d", "/" }, new[] { 10, 75, 140 }
                    .Select(x => Chip(w.Form, x, 10).RgbColor).Select(c => c.ItemKey + "/" + c.ItemDescription));

                // (10,10) lies mostly inside but its corner is outside; only a corner of (75,75) is.
                Act(w.Form, "btnRemovePoints", 12, 12, 80, 80);
                Assert.Equal(15, UI.Chips(w.Form).Length);
                Assert.DoesNotContain(UI.Chips(w.Form), c => c.Location == new Point(75, 75));
            }
        }

        [Fact]
        public void AddByRegionPutsAWhiteChipOnTheDraggedRectangle()
        {
            using (MainWindow w = new MainWindow())
            {
                // An empty Delete drag keeps its mode; Add then takes over, and the drag goes up-left.
                UI.Click(w.Form, "btnSelectToDeletePoints");
                // No chip has its corner inside (300,250)-(400,300), so this drag removes nothing.
                Drag(w.Form, 300, 250, 400, 300);
                UI.Click(w.Form, "btnSelectRegionToAddChip");
                // Dragging from (220,300) to (100,220) still gives top-left (100,220) and a size
                // of 220-100 by 300-220, that is 120 by 80.
                Drag(w.Form, 220, 300, 100, 220);
                ucColorItem added = Chip(w.Form, 100, 220);
                Assert.Equal(17, UI.Chips(w.Form).Length);
                Assert.Equal(new Size(120, 80), added.Size);
                Assert.Equal(Color.White.ToArgb(), added.BackColor.ToArgb());
            }
        }

        [Fact]
        public void DeleteByRegionAsksAndOnlyYesRemovesTheChipsInside()
        {
            using (MainWindow w = new MainWindow())
            {
                UI.Click(w.Form, "btnSelectToDeletePoints");
                // The returned array receives the text of the next message box as it is answered
                // No.
                string[] asked = UI.AnswerMessage("No");
                Drag(w.Form, 5, 5, 130, 30);
                // Pumping lets the answered message box finish before its text and the chip count
                // are read.
                UI.Pump(50);
                Assert.Equal("Are you sure you want to delete the selected color chips?", asked[0]);
                Assert.Equal(16, UI.Chips(w.Form).Length);

                // The delete mode is chosen again before the second drag.
                UI.Click(w.Form, "btnSelectToDeletePoints");
                UI.AnswerMessage("Yes");
                Drag(w.Form, 5, 5, 130, 30);
                // Yes removes the chips at (10,10) and (75,10), leaving fourteen and none in the
                // top row left of x 130.
                Assert.Equal(14, UI.Chips(w.Form).Length);
                Assert.DoesNotContain(UI.Chips(w.Form), c => c.Top == 10 && c.Left < 130);
            }
        }

        [Fact]
        public void MovementPadMovesTheRegionsChipsByTheStep()
        {
            using (MainWindow w = new MainWindow())
            {
                Act(w.Form, "btnModifyPoints", 5, 5, 130, 30);
                // Modify Points shows the pad held in the form's _moveWindow field.
                frmPointController pad = UI.Get<frmPointController>(w.Form, "_moveWindow");
                Assert.True(pad.Visible);
                UI.Get<NumericUpDown>(pad, "txtMoveBy").Value = 7;
                UI.Click(pad, "btnSouthEast");
                // A south-east step of 7 adds 7 to X and Y of both selected chips; the chip at
                // (140,10) lay outside the region and stays put.
                Assert.Equal(new[] { new Point(17, 17), new Point(82, 17), new Point(140, 10) },
                    UI.Chips(w.Form).Take(3).Select(c => c.Location));
                UI.Click(pad, "btnStop");
                Assert.True(pad.IsDisposed);
            }
        }

        [Fact]
        public void PadMovesEachWayItsMenuItemTogglesItAndEscapeClosesIt()
        {
            using (MainWindow w = new MainWindow())
            {
                UI.Click(w.Form, "colorChipMovementWindowToolStripMenuItem");
                frmPointController pad = UI.Get<frmPointController>(w.Form, "_moveWindow");
                Assert.True(pad.Visible);

                // Select Points starts the region that Move hands to the pad.
                UI.OnDialog("frmActionSpecifier", d => UI.Click(d, "btnModifyPoints"));
                UI.Click(pad, "btnSelectPoints");
                // Only the chip at (10,10) has its corner inside (5,5)-(30,30), so the pad moves
                // that chip alone.
                Drag(w.Form, 5, 5, 30, 30);
                ucColorItem chip = Chip(w.Form, 10, 10);
                UI.Get<NumericUpDown>(pad, "txtMoveBy").Value = 3;
                // Each entry pairs a pad button with the signs of its X and Y step; Y grows
                // downwards, so north is -1.
                var ways = new[] { Tuple.Create("btnNorth", 0, -1), Tuple.Create("btnNorthEast", 1, -1), Tuple.Create("btnEast", 1, 0),
                    Tuple.Create("btnSouthEast", 1, 1), Tuple.Create("btnSouth", 0, 1), Tuple.Create("btnSouthWest", -1, 1),
                    Tuple.Create("btnWest", -1, 0), Tuple.Create("btnNorthWest", -1, -1) };
                foreach (var way in ways)
                {
                    Point before = chip.Location;
                    UI.Click(pad, way.Item1);
                    // Each expected point is the previous location plus 3 times the button's
                    // signs, so every direction is checked on its own.
                    Assert.Equal(new Point(before.X + 3 * way.Item2, before.Y + 3 * way.Item3), chip.Location);
                }
                // The eight steps cancel out, and the neighbouring chip at (75,10) never moved.
                Assert.Equal(new Point(75, 10), Chip(w.Form, 75, 10).Location);

                UI.Click(w.Form, "colorChipMovementWindowToolStripMenuItem");
                // A second click on the menu item hides the pad without disposing it, so Modify
                // Points can show it again.
                Assert.False(pad.Visible);
                Act(w.Form, "btnModifyPoints", 5, 5, 30, 30);
                Assert.True(pad.Visible);
                UI.Raise(pad, "OnKeyUp", new KeyEventArgs(Keys.Escape));
                Assert.True(pad.IsDisposed);
            }
        }
    }
}
