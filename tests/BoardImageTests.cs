/*
 * Checks the board saved as a picture and the grid drawn over it. The first test colours and moves
 * chips, saves through btnMakeImage and then through the snapshot menu item, and reads each file
 * back with Bitmap to check its format, its size, where it is cropped and its grid pixels. The
 * second test paints the board panel itself with DrawToBitmap, with the grid on and then off, and
 * scans those pixels for the grid colour. Board and Pixels serve both tests.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyVerticalColorPicker.UserControls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The board as a picture: the image of the chips, and the grid.
    /// </summary>
    public class BoardImageTests
    {
        /// <summary>
        /// The grid's line colour as an ARGB int, so it can be compared directly with the values
        /// Pixels returns.
        /// </summary>
        private static readonly int Gray = Color.Gray.ToArgb();

        [Fact]
        public void MakeImageSavesTheChipsInTheFormatOfTheName()
        {
            using (MainWindow w = new MainWindow())
            {
                ucColorItem[] chips = UI.Chips(w.Form);
                foreach (ucColorItem chip in chips)
                    chip.Location += new Size(30, 20);
                Palettes.Colour(chips[7], 200, 10, 20);
                Palettes.Colour(chips[15], 0, 0, 255);
                chips[15].Location = new Point(400, 330);
                string png = Palettes.Temp(".png"), bmp = Palettes.Temp(".BMP");

                UI.AnswerSave(png);
                UI.Click(w.Form, "btnMakeImage");
                using (Bitmap image = new Bitmap(png))
                {
                    Assert.Equal(ImageFormat.Png, image.RawFormat);
                    // The image starts 10 px left of and above the chips' top-left corner (40,30).
                    Assert.Equal(new Size(400 + 60 - 40 + 20, 330 + 60 - 30 + 20), image.Size);
                    // A board point becomes a picture point by subtracting the picture's origin
                    // (40-10, 30-10) = (30,20); adding (30,30) then reaches the middle of a 60 px
                    // chip.
                    Point centre = chips[7].Location - new Size(40 - 10, 30 - 10) + new Size(30, 30);
                    Assert.Equal(Color.FromArgb(200, 10, 20).ToArgb(), image.GetPixel(centre.X, centre.Y).ToArgb());
                    // Chip 15 at board (400,330) starts at picture (370,310), so (375,315) lies
                    // five pixels inside the blue chip.
                    Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(400 - 30 + 5, 330 - 20 + 5).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), image.GetPixel(415, 40).ToArgb());
                    // The grid is still off, so the picture's top row must hold no grey.
                    Assert.DoesNotContain(Gray, Pixels(image, 0, image.Width, 0, 1));
                }

                UI.Click(w.Form, "btnGrid");
                // The extension is in capitals, and the saved file must still come out as BMP.
                UI.AnswerSave(bmp);
                UI.Click(w.Form, "takeSnapshotForColorPaletteToolStripMenuItem");
                using (Bitmap image = new Bitmap(bmp))
                {
                    Assert.Equal(ImageFormat.Bmp, image.RawFormat);
                    // btnGrid has switched the grid on, so grey now shows in the top row of the
                    // picture.
                    Assert.Contains(Gray, Pixels(image, 0, image.Width, 0, 1));
                }
                File.Delete(png);
                File.Delete(bmp);
            }
        }

        [Fact]
        public void GridDrawsDottedLinesEvery25PixelsOnAndOff()
        {
            using (MainWindow w = new MainWindow())
            {
                Panel board = UI.Get<Panel>(w.Form, "pnlColors");
                UI.Click(w.Form, "btnGrid");
                using (Bitmap on = Board(board))
                {
                    // Row 250 and column 400 are multiples of 25 and so lie on grid lines;
                    // (401,251) lies on neither.
                    int[] row = Pixels(on, 0, on.Width, 250, 251);
                    int[] column = Pixels(on, 400, 401, 0, on.Height);
                    Assert.Contains(Gray, row);
                    Assert.Contains(Gray, column);
                    Assert.NotEqual(Gray, on.GetPixel(401, 251).ToArgb());
                    // From row 200 down, every grey pixel must sit on a column or row that is a
                    // multiple of 25, such as x=400 or y=250.
                    for (int x = 0; x < on.Width; x++)
                    {
                        for (int y = 200; y < on.Height; y++)
                        {
                            if (on.GetPixel(x, y).ToArgb() == Gray)
                                Assert.True(x % 25 == 0 || y % 25 == 0, "grey at " + x + "," + y);
                        }
                    }
                }
                // The menu item switches the grid off again, after which no pixel of the board may
                // be grey.
                UI.Click(w.Form, "switchGridOnOffToolStripMenuItem");
                using (Bitmap off = Board(board))
                    Assert.DoesNotContain(Gray, Pixels(off, 0, off.Width, 0, off.Height));
            }
        }

        private static Bitmap Board(Panel board)
        {
            // The bitmap takes the panel's full size, and DrawToBitmap paints the panel together
            // with its child controls, chips included.
            Bitmap image = new Bitmap(board.Width, board.Height);
            board.DrawToBitmap(image, new Rectangle(Point.Empty, board.Size));
            return image;
        }

        private static int[] Pixels(Bitmap image, int left, int right, int top, int bottom)
        {
            // Walks the columns left to right-1 and, within each column, the rows top to bottom-1,
            // so equal bounds give an empty array.
            return Enumerable.Range(left, right - left).SelectMany(x => Enumerable.Range(top, bottom - top).Select(y => image.GetPixel(x, y).ToArgb())).ToArray();
        }
    }
}
