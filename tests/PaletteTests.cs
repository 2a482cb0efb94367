/*
 * Drives the main window through its palette features and checks the files, clipboard text, list
 * rows and window title they leave behind. Each test builds a MainWindow, clicks controls by name
 * through the UI helper, and answers the dialogs the click raises before making it. Tests that
 * stock the palette folder empty it with Palettes.Clear and write files with Palettes.Store before
 * the window is built, so the list shows exactly those palettes. The Palettes helpers colour
 * chips, read rows, write and read palette files with the program's own XML code, and compare
 * exported lines.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyVerticalColorPicker;
using MyVerticalColorPicker.UserControls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The palette jobs: export and copy, save, save as, new, open, and the palette list's menu,
    /// sort and search.
    /// </summary>
    public class PaletteTests
    {
        /// <summary>
        /// Colours the first chip 12,34,200 with key "k" and description "d", then runs every
        /// export item into one temp file. In the web-safe rows each channel is expected at its
        /// nearest multiple of 51: 12 gives 0, 34 gives 51, and 200 gives 204.
        /// </summary>
        [Fact]
        public void ExportItemsWriteOneLinePerChipInTheirFormat()
        {
            using (MainWindow w = new MainWindow())
            {
                Palettes.Colour(UI.Chips(w.Form)[0], 12, 34, 200, "k", "d");
                string file = Palettes.Temp(".txt");
                foreach (string[] item in new[] {
                    new[] { "exportPaletteAsRGBonePerLineToolStripMenuItem", "12,34,200" },
                    new[] { "exportPaletteAsKeyRGBonePerLineToolStripMenuItem", "k,12,34,200" },
                    new[] { "exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem", "d,12,34,200" },
                    new[] { "exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem", "k,d,12,34,200" },
                    new[] { "webSafeExportPaletteAsRGBonePerLineToolStripMenuItem", "0,51,204" },
                    new[] { "webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem", "k,0,51,204" },
                    new[] { "webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem", "d,0,51,204" },
                    new[] { "webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem", "k,d,0,51,204" } })
                {
                    // The file is deleted before each run, so what is read back comes only from
                    // this item's export.
                    File.Delete(file);
                    // The save answer is queued before the click, because the click opens the save
                    // dialog.
                    UI.AnswerSave(file);
                    UI.Click(w.Form, item[0]);
                    Palettes.CheckLines(item, File.ReadAllText(file));
                }
                File.Delete(file);
            }
        }

        /// <summary>
        /// Checks the same eight line formats as the export test, plus four web-safe hex forms.
        /// "0033CC" is 0,51,204 written as hex.
        /// </summary>
        [Fact]
        public void CopyItemsPutTheSameLinesOnTheClipboard()
        {
            using (MainWindow w = new MainWindow())
            {
                Palettes.Colour(UI.Chips(w.Form)[0], 12, 34, 200, "k", "d");
                foreach (string[] item in new[] {
                    new[] { "copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem", "12,34,200" },
                    new[] { "copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem", "k,12,34,200" },
                    new[] { "copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem", "d,12,34,200" },
                    new[] { "copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem", "k,d,12,34,200" },
                    new[] { "webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem", "0,51,204" },
                    new[] { "webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem", "k,0,51,204" },
                    new[] { "webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem", "d,0,51,204" },
                    new[] { "webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem", "k,d,0,51,204" },
                    new[] { "webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem", "0033CC" },
                    new[] { "webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem", "k,0033CC" },
                    new[] { "webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem", "d,0033CC" },
                    new[] { "webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem", "k,d,0033CC" } })
                {
                    // Seeding the clipboard with a known text lets the wait loop below tell the
                    // old content from the item's output.
                    Clipboard.SetText("before");
                    UI.Click(w.Form, item[0]);
                    // In a slowed-down run Mono's clipboard read once came back empty, so
                    // the read is tried again for a while.
                    string text = Clipboard.GetText();
                    // Retries for up to 20 × 50 ms, about a second, while the clipboard still
                    // reads empty or the seeded text.
                    for (int i = 0; i < 20 && (text == "" || text == "before"); i++, text = Clipboard.GetText())
                        UI.Pump(50);
                    Palettes.CheckLines(item, text);
                }
            }
        }

        /// <summary>
        /// The first save asks for a name and writes the palette's only file. The later saves, made
        /// by four different controls, must overwrite that same file and its list row without
        /// asking again.
        /// </summary>
        [Fact]
        public void SaveAsksANameOnceThenOverwritesItsFileAndRow()
        {
            using (MainWindow w = new MainWindow())
            {
                ucColorItem[] chips = UI.Chips(w.Form);
                Palettes.Colour(chips[0], 12, 34, 200, "k", "d");
                UI.AnswerName("Mine");
                UI.Click(w.Form, "btnSave");
                // Single() fails if the save wrote no file or more than one.
                string file = Directory.GetFiles(UI.PaletteFolder).Single();
                Assert.Equal("My Vertical Color Picker - Palette Name: Mine", w.Form.Text);
                // Row skips the first subitem, so the three values are name, chip count and file
                // name. The count is 16 because a new window has sixteen chips.
                Assert.Equal(new[] { "Mine", "16", Path.GetFileName(file) }, Palettes.Row(w, 0).Take(3));
                AppColorPalette saved = Palettes.Load(file);
                // Checks the chip's colour, key, description and geometry against what was saved.
                Assert.Equal(new object[] { "Mine", 12, 34, 200, "k", "d", chips[0].Location, chips[0].Size },
                    new object[] { saved.PaletteName, saved.Colors[0].R, saved.Colors[0].G, saved.Colors[0].B, saved.Colors[0].ItemKey, saved.Colors[0].ItemDescription, saved.Colors[0].ControlPosition, saved.Colors[0].ControlSize });

                // Taking one chip off the board makes each later save show a count of 15 in the
                // row.
                UI.Get<Panel>(w.Form, "pnlColors").Controls.Remove(chips[15]);
                int red = 50;
                // btnSave is listed again last, to show that a repeated plain save also keeps the
                // name and the file.
                foreach (string control in new[] { "btnSavePalette", "savePaletteToolStripMenuItem", "savePaletteToolStripMenuItem1", "btnSave" })
                {
                    // Each pass gives red a new value (51, 52, …) so that the file read back
                    // proves this pass rewrote it.
                    Palettes.Colour(chips[0], ++red, 0, 0);
                    // The Watch closes any frmNewPalette window that opens during the click and
                    // records that one appeared.
                    using (Palettes.Watch asked = new Palettes.Watch("frmNewPalette"))
                    {
                        UI.Click(w.Form, control);
                        Assert.False(asked.Seen, control + " asked a name again");
                    }
                    Assert.Equal(file, Directory.GetFiles(UI.PaletteFolder).Single());
                    Assert.Equal(red, Palettes.Load(file).Colors[0].R);
                    Assert.Equal(new[] { "Mine", "15", Path.GetFileName(file) }, Palettes.Row(w, 0).Take(3));
                    // Overwriting must not add a second row to the list.
                    Assert.Single(Palettes.List(w).Items);
                }
            }
        }

        /// <summary>
        /// A plain save first makes "First". Then each of the three save-as controls, given a new
        /// name, writes one more file and one more row. The first file's text must stay byte for
        /// byte the same.
        /// </summary>
        [Fact]
        public void SaveAsAlwaysAsksANameAndLeavesTheOldFileUntouched()
        {
            using (MainWindow w = new MainWindow())
            {
                ucColorItem chip = UI.Chips(w.Form)[0];
                UI.AnswerName("First");
                UI.Click(w.Form, "btnSave");
                string first = Directory.GetFiles(UI.PaletteFolder).Single();
                string firstText = File.ReadAllText(first);
                string[] names = { "Second", "Third", "Fourth" };
                string[] controls = { "btnSaveAs", "savePaletteAsToolStripMenuItem", "savePaletteAsToolStripMenuItem1" };
                for (int i = 0; i < 3; i++)
                {
                    Palettes.Colour(chip, 10 + i, 0, 0);
                    UI.AnswerName(names[i]);
                    UI.Click(w.Form, controls[i]);
                    // The new file is found by the palette name stored inside it, not by its file
                    // name.
                    string added = Directory.GetFiles(UI.PaletteFolder).Single(f => Palettes.Load(f).PaletteName == names[i]);
                    Assert.Equal(10 + i, Palettes.Load(added).Colors[0].R);
                    // i + 2 counts the first file plus the files added so far; for i = 0 that is
                    // 2.
                    Assert.Equal(i + 2, Directory.GetFiles(UI.PaletteFolder).Length);
                    Assert.Equal(i + 2, Palettes.List(w).Items.Count);
                    Assert.EndsWith("Palette Name: " + names[i], w.Form.Text);
                }
                // After three save-as runs the first file must still match what was read right
                // after its save.
                Assert.Equal(firstText, File.ReadAllText(first));

                // The next plain save goes to the last file saved, not to the first.
                Palettes.Colour(chip, 99, 0, 0);
                UI.Click(w.Form, "btnSave");
                // A plain save after save-as must leave "First" alone and write its red value of
                // 99 into "Fourth".
                Assert.Equal(firstText, File.ReadAllText(first));
                Assert.Equal(99, Directory.GetFiles(UI.PaletteFolder).Select(Palettes.Load).Single(p => p.PaletteName == "Fourth").Colors[0].R);
            }
        }

        /// <summary>
        /// Cancelling the name dialog must leave the board as it was, with 15 chips and the red
        /// first chip. Answering a name restores sixteen white chips at their first places and puts
        /// the name in the title.
        /// </summary>
        [Fact]
        public void NewPaletteAsksANameThenPutsSixteenWhiteChipsBack()
        {
            using (MainWindow w = new MainWindow())
            {
                ucColorItem[] chips = UI.Chips(w.Form);
                // The start positions are captured so the reset board can be compared with them.
                Point[] places = chips.Select(c => c.Location).ToArray();
                Palettes.Colour(chips[0], 200, 0, 0);
                UI.Get<Panel>(w.Form, "pnlColors").Controls.Remove(chips[15]);

                // OnDialog registers a handler that presses Cancel when frmNewPalette appears, in
                // place of answering a name.
                UI.OnDialog("frmNewPalette", d => UI.Click(d, "btnCancel"));
                UI.Click(w.Form, "btnNewPalette");
                Assert.Equal(15, UI.Chips(w.Form).Length);
                Assert.Equal(Color.FromArgb(200, 0, 0), UI.Chips(w.Form)[0].BackColor);

                UI.AnswerName("Fresh");
                UI.Click(w.Form, "btnNewPalette");
                chips = UI.Chips(w.Form);
                Assert.Equal(16, chips.Length);
                // The colours are compared as ARGB values, because Color equality also compares
                // names and Color.White is a named colour.
                Assert.All(chips, c => Assert.Equal(Color.White.ToArgb(), c.BackColor.ToArgb()));
                Assert.Equal(places, chips.Select(c => c.Location));
                Assert.Equal("My Vertical Color Picker - Palette Name: Fresh", w.Form.Text);
            }
        }

        /// <summary>
        /// Stores one palette of two chips with given colours, keys and geometry. Double-clicking
        /// its row must rebuild the board from exactly those values.
        /// </summary>
        [Fact]
        public void DoubleClickOnARowPutsItsChipsOnTheBoard()
        {
            Palettes.Clear();
            Palettes.Store("Stored",
                Palettes.Rgb(1, 2, 3, "one", "first", 100, 120, 50, 70),
                Palettes.Rgb(250, 128, 0, "two", "second", 20, 300, 90, 40));
            using (MainWindow w = new MainWindow(false))
            {
                ListView list = Palettes.List(w);
                list.Items[0].Selected = true;
                // The protected OnMouseDoubleClick is called directly, with the row already
                // selected, in place of a real double click.
                UI.Call(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                ucColorItem[] chips = UI.Chips(w.Form);
                Assert.Equal(new[] { Color.FromArgb(1, 2, 3), Color.FromArgb(250, 128, 0) }, chips.Select(c => c.BackColor));
                // Chip bounds come from each colour's stored position and size. The second chip is
                // expected at 20,300 with size 90×40.
                Assert.Equal(new[] { new Rectangle(100, 120, 50, 70), new Rectangle(20, 300, 90, 40) }, chips.Select(c => c.Bounds));
                Assert.Equal(new[] { "one/first", "two/second" }, chips.Select(c => c.RgbColor.ItemKey + "/" + c.RgbColor.ItemDescription));
                Assert.EndsWith("Palette Name: Stored", w.Form.Text);
                // After the board is rebuilt, the chip properties panel must still be among the
                // colour panel's controls.
                Assert.Contains(UI.Get<ucDraggable>(w.Form, "pnlColorChipProperties"), UI.Get<Panel>(w.Form, "pnlColors").Controls.Cast<Control>());
            }
        }

        /// <summary>
        /// Works through the list's context menu on a folder that starts with one palette, "Orig":
        /// duplicate, refresh, open the files, and delete.
        /// </summary>
        [Fact]
        public void PaletteListMenuDuplicatesDeletesRefreshesAndShowsTheFile()
        {
            Palettes.Clear();
            string original = Palettes.Store("Orig", Palettes.Rgb(1, 2, 3, "k", "d", 10, 10, 60, 60));
            string originalText = File.ReadAllText(original);
            using (MainWindow w = new MainWindow(false))
            {
                ListView list = Palettes.List(w);
                list.Items[0].Selected = true;
                // Duplicating asks a question first; "Yes" is queued so the copy goes ahead.
                UI.AnswerMessage("Yes");
                UI.Click(w.Form, "duplicatePaletteToolStripMenuItem");
                Assert.Equal(2, list.Items.Count);
                // The copy's row is the one whose name is not "Orig". Subitem 3 holds its file
                // name inside the palette folder.
                ListViewItem copyRow = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text != "Orig");
                string copy = Path.Combine(UI.PaletteFolder, copyRow.SubItems[3].Text);
                AppColorPalette copied = Palettes.Load(copy);
                Assert.Equal(new object[] { copyRow.SubItems[1].Text, 1, "k" }, new object[] { copied.PaletteName, copied.Colors.Count, copied.Colors[0].ItemKey });
                // The copy must get a Guid of its own and leave the original file's text
                // unchanged.
                Assert.NotEqual(Palettes.Load(original).Guid, copied.Guid);
                Assert.Equal(originalText, File.ReadAllText(original));

                // "Extra" is written behind the window's back, so only the refresh item can bring
                // it into the list.
                Palettes.Store("Extra");
                UI.Click(w.Form, "refreshPaletteListToolStripMenuItem");
                Assert.Equal(3, list.Items.Count);

                // Selects Orig and the copy, so the open-file item must show both, and only both,
                // files.
                foreach (ListViewItem row in list.Items)
                    row.Selected = row.SubItems[1].Text != "Extra";
                UI.Click(w.Form, "openStorageFileToolStripMenuItem");
                Palettes.CheckShownAndClose(original, copy);

                foreach (ListViewItem row in list.Items)
                    row.Selected = row.SubItems[1].Text == copied.PaletteName;
                // "No" to the delete question must keep the file; "Yes" must remove both the file
                // and its row.
                UI.AnswerMessage("No");
                UI.Click(w.Form, "deletePaletteToolStripMenuItem");
                Assert.True(File.Exists(copy));
                UI.AnswerMessage("Yes");
                UI.Click(w.Form, "deletePaletteToolStripMenuItem");
                Assert.False(File.Exists(copy));
                Assert.Equal(new[] { "Extra", "Orig" }, Palettes.Names(w));
            }
        }

        /// <summary>
        /// Stores three palettes of 100, 9 and 10 chips. Sorting the count column by number gives
        /// b(9), C(10), a(100), where sorting the text would put "100" before "9". Sorting the
        /// names ignores case, so "C" comes after "b".
        /// </summary>
        [Fact]
        public void ColumnClickSortsUpThenDownAndCountsAsNumbers()
        {
            Palettes.Clear();
            Palettes.Store("a", Enumerable.Range(0, 100).Select(i => Palettes.Rgb(0, 0, 0)).ToArray());
            Palettes.Store("b", Enumerable.Range(0, 9).Select(i => Palettes.Rgb(0, 0, 0)).ToArray());
            Palettes.Store("C", Enumerable.Range(0, 10).Select(i => Palettes.Rgb(0, 0, 0)).ToArray());
            using (MainWindow w = new MainWindow(false))
            {
                ListView list = Palettes.List(w);
                // OnColumnClick is protected, so the click goes through UI.Call with the column
                // index: 1 is name, 2 is count.
                Action<int> click = column => UI.Call(list, "OnColumnClick", new ColumnClickEventArgs(column));
                Assert.Equal(new[] { "a", "b", "C" }, Palettes.Names(w));
                // Before any click, the name column must already carry image index 28.
                Assert.Equal(28, list.Columns[1].ImageIndex);
                click(2);
                Assert.Equal(new[] { "b", "C", "a" }, Palettes.Names(w));
                click(2);
                Assert.Equal(new[] { "a", "C", "b" }, Palettes.Names(w));
                click(1);
                Assert.Equal(new[] { "a", "b", "C" }, Palettes.Names(w));
                click(1);
                Assert.Equal(new[] { "C", "b", "a" }, Palettes.Names(w));
            }
        }

        /// <summary>
        /// "sea" matches Forest through a description, Seaside through its name, and Tide through
        /// the key "SEA1", so matching ignores case; Plain does not match. Matching rows turn to
        /// the colour 0,0,192, and the one marked row is the only one whose ImageIndex is not -1.
        /// </summary>
        [Fact]
        public void SearchHighlightsMatchesAndMovesTheMarkAmongThem()
        {
            Palettes.Clear();
            Palettes.Store("Forest", Palettes.Rgb(0, 0, 0, "", "sea green"));
            Palettes.Store("Plain", Palettes.Rgb(0, 0, 0, "plain"));
            Palettes.Store("Seaside");
            Palettes.Store("Tide", Palettes.Rgb(0, 0, 0, "SEA1"));
            using (MainWindow w = new MainWindow(false))
            {
                ListView list = Palettes.List(w);
                Func<string> marked = () => list.Items.Cast<ListViewItem>().Single(i => i.ImageIndex != -1).SubItems[1].Text;
                UI.Get<ComboBox>(w.Form, "cmbSearchPalette").Text = "sea";
                UI.Click(w.Form, "btnSearch");
                Assert.Equal(new[] { true, false, true, true }, list.Items.Cast<ListViewItem>().Select(i => i.BackColor == Color.FromArgb(0, 0, 192)));
                Assert.Equal("Forest", marked());
                // Next and previous wrap around at the ends (Tide → Forest, Forest → Tide). The
                // "all the way" buttons jump to the first and the last match.
                foreach (string[] step in new[] {
                    new[] { "btnSearchNext", "Seaside" }, new[] { "btnSearchNext", "Tide" }, new[] { "btnSearchNext", "Forest" },
                    new[] { "btnSearchPrevious", "Tide" }, new[] { "btnSearchPrevious", "Seaside" },
                    new[] { "btnSearchPreviousAllTheWay", "Forest" }, new[] { "btnSearchNextAllTheWay", "Tide" } })
                {
                    UI.Click(w.Form, step[0]);
                    Assert.Equal(step[1], marked());
                }
                // "plain" matches only the Plain row, through its name or its key. A new search
                // must drop the old highlights.
                UI.Get<ComboBox>(w.Form, "cmbSearchPalette").Text = "plain";
                UI.Click(w.Form, "btnSearch");
                Assert.Equal(new[] { false, true, false, false }, list.Items.Cast<ListViewItem>().Select(i => i.BackColor == Color.FromArgb(0, 0, 192)));
                UI.Click(w.Form, "btnClearSearchText");
                // Clearing the search resets every row to no mark and a white background.
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal(new object[] { -1, Color.White }, new object[] { i.ImageIndex, i.BackColor }));
            }
        }
    }

    /// <summary>
    /// Helpers of the palette and board tests.
    /// </summary>
    internal static class Palettes
    {
        /// <summary>
        /// Sets the chip's colour values and texts in place. RenderItem is then called so that
        /// BackColor, which the tests read, follows the new values.
        /// </summary>
        public static void Colour(ucColorItem chip, int r, int g, int b, string key = "", string description = "")
        {
            chip.RgbColor.R = r;
            chip.RgbColor.G = g;
            chip.RgbColor.B = b;
            chip.RgbColor.ItemKey = key;
            chip.RgbColor.ItemDescription = description;
            chip.RenderItem();
        }

        /// <summary>
        /// Builds a colour entry. When no geometry is given it sits at 10,10 with size 60×60.
        /// </summary>
        public static AppRGBColor Rgb(int r, int g, int b, string key = "", string description = "", int x = 10, int y = 10, int width = 60, int height = 60)
        {
            return new AppRGBColor { R = r, G = g, B = b, ItemKey = key, ItemDescription = description, ControlPosition = new Point(x, y), ControlSize = new Size(width, height) };
        }

        public static ListView List(MainWindow w)
        {
            return UI.Get<ListView>(w.Form, "listViewColors");
        }

        /// <summary>
        /// Skips subitem 0, so index 0 of the result is the palette name column.
        /// </summary>
        public static string[] Row(MainWindow w, int index)
        {
            return List(w).Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text).ToArray();
        }

        /// <summary>
        /// Lists the palette names in the list's current display order, so sorting and searching
        /// can be checked.
        /// </summary>
        public static string[] Names(MainWindow w)
        {
            return List(w).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        /// <summary>
        /// Deletes only the files directly inside the palette folder; subfolders are not touched.
        /// </summary>
        public static void Clear()
        {
            foreach (string file in Directory.GetFiles(UI.PaletteFolder))
                File.Delete(file);
        }

        /// <summary>
        /// Writes a palette file into the palette folder with the program's own writer.
        /// </summary>
        public static string Store(string name, params AppRGBColor[] colors)
        {
            AppColorPalette palette = new AppColorPalette { PaletteName = name, Colors = colors.ToList() };
            // A fresh Guid file name keeps palettes with the same name from overwriting each
            // other.
            string file = Path.Combine(UI.PaletteFolder, Guid.NewGuid() + ".xml");
            new AppXMLOperations().CreateXMLDocumentBasedOnColorPalette(palette).Save(file);
            return file;
        }

        /// <summary>
        /// Reads a palette file back through the program's own XML reader, so the tests compare
        /// what the program itself would load.
        /// </summary>
        public static AppColorPalette Load(string file)
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.Load(file);
            return new AppXMLOperations().BuildAppColorPaletteBasedOnXMLDocument(document);
        }

        /// <summary>
        /// Gives a path in the temp folder that is unique through a new Guid; no file is created.
        /// </summary>
        public static string Temp(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
        }

        /// <summary>
        /// Sixteen lines: the coloured first chip as expected, the fifteen white ones after it.
        /// </summary>
        public static void CheckLines(string[] item, string text)
        {
            // Splitting on NewLine with empty entries kept gives 17 parts when each of the 16
            // lines ends in a newline, the last part being empty.
            string[] lines = text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.True(lines.Length == 17 && lines[16] == "", item[0] + " gave " + text);
            Assert.Equal(item[1], lines[0]);
            // Hex formats expect white as FFFFFF and the others as 255,255,255.
            string white = item[1].Contains("0033CC") ? "FFFFFF" : "255,255,255";
            // The white chips have an empty key and description. Their expected line is the first
            // line with "k" and "d" removed and the colour swapped for white, so "k,d,12,34,200"
            // becomes ",,255,255,255".
            Assert.All(lines.Skip(1).Take(15), l => Assert.Equal(item[1].Replace("k,", ",").Replace("d,", ",").Replace("12,34,200", white).Replace("0,51,204", white).Replace("0033CC", white), l));
        }

        /// <summary>
        /// Waits for an xmessage window (the Notepad stand-in) per file, sees it stay up (it
        /// quits at once on a file it cannot read), then closes it.
        /// </summary>
        public static void CheckShownAndClose(params string[] files)
        {
            // Backslashes are turned into slashes, so the path matches the form expected on the
            // process's command line.
            foreach (string file in files.Select(f => f.Replace('\\', '/')))
            {
                Process shown = null;
                // Polls up to 50 times at 100 ms, about five seconds, pumping messages between
                // scans.
                for (int i = 0; i < 50 && shown == null; i++)
                {
                    UI.Pump(100);
                    foreach (string folder in Directory.GetDirectories("/proc"))
                    {
                        int pid;
                        string commandLine = "";
                        // Only /proc entries named by a number belong to processes.
                        if (!int.TryParse(Path.GetFileName(folder), out pid))
                            continue;
                        // A process can end between listing and reading; the read error is
                        // swallowed and leaves the command line empty.
                        try { commandLine = File.ReadAllText(Path.Combine(folder, "cmdline")); } catch (IOException) { }
                        // /proc cmdline holds the arguments separated by NUL characters, so the
                        // program name and the file after "-file" are matched as whole arguments.
                        if (commandLine.StartsWith("xmessage\0") && commandLine.Contains("-file\0" + file + "\0"))
                            shown = Process.GetProcessById(pid);
                    }
                }
                Assert.True(shown != null, "no window shows " + file);
                // WaitForExit(500) returning false means the window was still running after half a
                // second; it is then killed.
                Assert.False(shown.WaitForExit(500), "the window of " + file + " closed by itself");
                shown.Kill();
            }
        }

        /// <summary>
        /// Closes any window of that type that opens while it lives, and says whether one did.
        /// </summary>
        public sealed class Watch : IDisposable
        {
            /// <summary>
            /// A Windows Forms Timer ticks on the UI thread, so it also fires while a modal
            /// dialog's message loop runs, and from there the dialog can be closed.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 100 };
            public bool Seen;

            public Watch(string what)
            {
                timer.Tick += (s, e) =>
                {
                    // Matches by type name and only among visible forms; the first one found is
                    // closed.
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == what);
                    if (form == null)
                        return;
                    Seen = true;
                    form.Close();
                };
                timer.Start();
            }

            /// <summary>
            /// Stopping the timer ends the watch. Seen keeps whatever it held at that point.
            /// </summary>
            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
