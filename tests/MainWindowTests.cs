/*
 * Saves two palettes in one window, drops a file into the palette folder that is not a palette,
 * and opens a second window to check the starting state. "alpha" and "Zeta" are chosen so that a
 * case-insensitive sort puts "alpha" first, where a plain ordinal sort would put "Zeta" first. The
 * message box answered with OK must name the bad file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyVerticalColorPicker.UserControls;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsSixteenWhiteChipsTitleAndSortedPalettes()
        {
            using (MainWindow w = new MainWindow())
            {
                UI.AnswerName("Zeta");
                UI.Click(w.Form, "btnSave");
                UI.Set(w.Form, "_newPaletteName", "");
                UI.AnswerName("alpha");
                UI.Click(w.Form, "btnSave");
            }
            File.WriteAllText(Path.Combine(UI.PaletteFolder, "notes.xml"), "not a palette");
            string[] message = UI.AnswerMessage("OK");
            using (MainWindow w = new MainWindow(false))
            {
                ucColorItem[] chips = UI.Chips(w.Form);
                Assert.Equal(16, chips.Length);
                Assert.All(chips, c => Assert.Equal(System.Drawing.Color.White.ToArgb(), c.BackColor.ToArgb()));
                Assert.Equal("My Vertical Color Picker - Palette Name: ", w.Form.Text);
                ListView list = UI.Get<ListView>(w.Form, "listViewColors");
                Assert.Equal(new[] { "alpha", "Zeta" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                UI.Pump(300);
                // The message about notes.xml is checked only after the wait above.
                Assert.Contains("notes.xml", message[0]);
            }
        }
    }
}
