/*
 * Checks the parts the palette jobs rely on, without the main window. AppXMLOperations must write
 * a palette to XML and read it back unchanged, and must fall back to defaults on bad or missing
 * content. AppGuiFunction adds or updates list rows keyed by Guid, AppListViewColumnSorter
 * compares rows, and frmNewPalette validates names and answers Enter and Escape. Document, Texts
 * and Item build the inputs and read the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using MyVerticalColorPicker;
using MyVerticalColorPicker.Operations;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules the palette jobs rest on: the palette file, the palette row, the column sorter
    /// and the name dialog.
    /// </summary>
    public class PaletteRuleTests
    {
        [Fact]
        public void PaletteFileKeepsEveryFieldThroughWriteAndRead()
        {
            // The name holds & and < >, so the XML must escape them and read them back intact.
            AppColorPalette palette = new AppColorPalette
            {
                PaletteName = "Sea & <sky>",
                PaletteDescription = "blues",
                DateAdded = "1/2/2003 4:05:06 PM",
                Colors = new List<AppRGBColor> { Palettes.Rgb(1, 2, 3, "k1", "d1", 4, 5, 60, 70), Palettes.Rgb(255, 128, 0, "", "", 0, 300, 35, 35) }
            };
            string file = Palettes.Temp(".xml");
            new AppXMLOperations().CreateXMLDocumentBasedOnColorPalette(palette).Save(file);
            AppColorPalette read = Palettes.Load(file);
            File.Delete(file);

            // The file name is not stored in the XML, so it reads back empty.
            Assert.Equal(new[] { palette.PaletteName, palette.PaletteDescription, palette.DateAdded, palette.Guid, "" },
                new[] { read.PaletteName, read.PaletteDescription, read.DateAdded, read.Guid, read.FileName });
            // Every stored field of each colour is joined into one string, so one comparison
            // covers all of them in order.
            Func<AppRGBColor, string> all = c => string.Join("|", c.R, c.G, c.B, c.ControlPosition, c.ControlSize, c.ItemKey, c.ItemDescription);
            Assert.Equal(palette.Colors.Select(all), read.Colors.Select(all));
        }

        [Fact]
        public void PaletteFileFallsBackOnBadNumbersMissingElementsAndOtherRoots()
        {
            AppXMLOperations xml = new AppXMLOperations();
            // The first item has a non-numeric R, no G, B out of range, no Y and a width too large
            // for an int. The second item is empty but still counts as a colour.
            AppColorPalette read = xml.BuildAppColorPaletteBasedOnXMLDocument(Document(
                "<COLOR_PALETTE><COLOR_ITEMS><COLOR_ITEM><COLOR_R>red</COLOR_R><COLOR_B>300</COLOR_B>" +
                "<COLOR_ITEM_X>40</COLOR_ITEM_X><COLOR_ITEM_WIDTH>9999999999</COLOR_ITEM_WIDTH><COLOR_ITEM_HEIGHT>50</COLOR_ITEM_HEIGHT>" +
                "</COLOR_ITEM><COLOR_ITEM/></COLOR_ITEMS></COLOR_PALETTE>"));
            Assert.Equal(new[] { "", "" }, new[] { read.PaletteName, read.PaletteDescription });
            Assert.NotEmpty(read.Guid);
            Assert.Equal(2, read.Colors.Count);
            AppRGBColor first = read.Colors[0];
            // R "red" and the missing G become 255, while B 300 is kept as it is. The missing Y
            // becomes 0 and the too-large width becomes 0.
            Assert.Equal(new object[] { 255, 255, 300, new Point(40, 0), new Size(0, 50), "", "" },
                new object[] { first.R, first.G, first.B, first.ControlPosition, first.ControlSize, first.ItemKey, first.ItemDescription });

            // A palette without COLOR_ITEMS gives an empty colour list, not null.
            Assert.Empty(xml.BuildAppColorPaletteBasedOnXMLDocument(Document("<COLOR_PALETTE><PALETTE_NAME>n</PALETTE_NAME></COLOR_PALETTE>")).Colors);
            // A root other than COLOR_PALETTE, or no document at all, gives null. None of these
            // cases sets Error.
            Assert.Null(xml.BuildAppColorPaletteBasedOnXMLDocument(Document("<PALETTE><COLOR_PALETTE/></PALETTE>")));
            Assert.Null(xml.BuildAppColorPaletteBasedOnXMLDocument(null));
            Assert.Equal("", xml.Error);

            string[] message = UI.AnswerMessage("OK");
            // Null Colors makes creation fail: the result is null and a message box is shown.
            Assert.Null(xml.CreateXMLDocumentBasedOnColorPalette(new AppColorPalette { Colors = null }));
            Assert.StartsWith("Could not create XML storage document", message[0]);
        }

        [Fact]
        public void PaletteRowIsUpdatedByGuidInAnyCaseOrAdded()
        {
            using (ListView list = new ListView())
            {
                AppGuiFunction gui = new AppGuiFunction();
                // A row whose Tag is not a palette must be skipped when rows are matched by Guid.
                list.Items.Add(new ListViewItem("not a palette") { Tag = "x" });
                AppColorPalette first = new AppColorPalette { PaletteName = "One", FileName = "one.xml", DateAdded = "d1", Colors = { new AppRGBColor() } };
                ListViewItem row = gui.AddOrUpdateColorPaletteToList(list, first);
                // The sub-items after column 0 are name, colour count, file name and date added.
                Assert.Equal(new[] { "One", "1", "one.xml", "d1" }, Texts(row));
                Assert.Same(first, row.Tag);

                AppColorPalette again = new AppColorPalette { Guid = first.Guid.ToUpper(), PaletteName = "Two", FileName = "two.xml", DateAdded = "d2" };
                // The Guid is given in upper case and still matches, so the same row is updated in
                // place, its tag replaced and no row added.
                Assert.Same(row, gui.AddOrUpdateColorPaletteToList(list, again));
                Assert.Equal(new[] { "Two", "0", "two.xml", "d2" }, Texts(row));
                Assert.Same(again, row.Tag);
                Assert.Equal(2, list.Items.Count);

                // A palette with a different Guid gets a new row, and null gives no row at all.
                ListViewItem other = gui.AddOrUpdateColorPaletteToList(list, new AppColorPalette { PaletteName = "Three" });
                Assert.Equal(3, list.Items.Count);
                Assert.Equal("Three", other.SubItems[1].Text);
                Assert.Null(gui.AddOrUpdateColorPaletteToList(list, null));
            }
        }

        [Fact]
        public void SorterComparesColumnTwoAsNumbersOthersAsTextAndNothingWithoutOrder()
        {
            ListViewItem nine = Item("apple", "9"), ten = Item("Banana", "10"), same = Item("APPLE", "9");
            AppListViewColumnSorter sorter = new AppListViewColumnSorter { SortColumn = 2, Order = SortOrder.Ascending };
            // Column 2 compares as numbers, so 9 sorts before 10; as text, "10" would sort before
            // "9". Descending reverses the sign.
            Assert.True(sorter.Compare(nine, ten) < 0);
            sorter.Order = SortOrder.Descending;
            Assert.True(sorter.Compare(nine, ten) > 0);
            sorter.SortColumn = 1;
            sorter.Order = SortOrder.Ascending;
            // Column 1 compares text regardless of case: "apple" sorts before "Banana" and equals
            // "APPLE".
            Assert.True(sorter.Compare(nine, ten) < 0);
            Assert.Equal(0, sorter.Compare(nine, same));
            sorter.Order = SortOrder.None;
            // With no sort order, every pair compares as equal.
            Assert.Equal(0, sorter.Compare(ten, nine));
        }

        [Fact]
        public void NameDialogRefusesBadNamesAcceptsOthersWithEnterAndCancelsWithEscape()
        {
            using (frmNewPalette dialog = new frmNewPalette { PaletteNames = new List<string> { "Sunset" } })
            {
                dialog.Show();
                // Each refused name and part of its message: empty, only spaces, a
                // case-insensitive duplicate of "Sunset", and a slash.
                foreach (string[] refused in new[] {
                    new[] { "", "should not be empty" }, new[] { "   ", "only spaces" },
                    new[] { "sUNSET", "already exists" }, new[] { "a/b", "invalid character" } })
                {
                    dialog.PaletteName = refused[0];
                    string[] message = UI.AnswerMessage("OK");
                    UI.Click(dialog, "btnOK");
                    Assert.Contains(refused[1], message[0]);
                    // A refused name must leave the dialog open and its result not set.
                    Assert.True(dialog.Visible && !dialog.IsOkOrCancel, "'" + refused[0] + "' was accepted");
                }
                dialog.PaletteName = "Sunrise";
                // The release of an Enter pressed before the form opened is not taken as OK.
                Key(UI.Get<TextBox>(dialog, "txtPaletteName"), Keys.Enter, 0x101);
                Assert.True(dialog.Visible, "The release of Enter accepted");
                Key(UI.Get<TextBox>(dialog, "txtPaletteName"), Keys.Enter, 0x100);
                Assert.True(dialog.IsOkOrCancel && !dialog.Visible, "Enter did not accept");
                Assert.Equal("Sunrise", dialog.PaletteName);
            }
            using (frmNewPalette dialog = new frmNewPalette())
            {
                dialog.Show();
                // An Escape key-down followed by key-up must close the dialog without accepting.
                Key(UI.Get<TextBox>(dialog, "txtPaletteName"), Keys.Escape, 0x100, 0x101);
                Assert.True(!dialog.IsOkOrCancel && !dialog.Visible, "Escape did not cancel");
            }
        }

        /// <summary>
        /// A key's messages (0x100 down, 0x101 up) in the control, as the window system sends them.
        /// </summary>
        private static void Key(Control control, Keys key, params int[] messages)
        {
            // The control is focused first, as it would be for a real key press.
            control.Focus();
            foreach (int message in messages)
                UI.Call(control, "WndProc", Message.Create(control.Handle, message, (IntPtr)key, IntPtr.Zero));
            UI.Pump(100);
        }

        private static XmlDocument Document(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }

        private static string[] Texts(ListViewItem row)
        {
            // Column 0 is skipped, and the four sub-items after it are returned in order.
            return row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(4).Select(s => s.Text).ToArray();
        }

        private static ListViewItem Item(string name, string count)
        {
            // Column 0 is left empty, so name and count fall in columns 1 and 2, the ones the
            // sorter compares.
            return new ListViewItem(new[] { "", name, count });
        }
    }
}
