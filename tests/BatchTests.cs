/*
 * Builds plain pictures in a fresh temporary folder and opens the resizer on one of them. Each
 * test selects files in the list, presses Start, then loads the outputs from the degisenler
 * subfolder and checks their sizes and chosen pixels. The whole body runs through Gui.Run on the
 * single UI thread. Gui.Start returns only after the batch has ended, so one test can start
 * several runs in a row and read each result.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SupeResizer.Tests
{
    public class BatchTests
    {
        /// <summary>
        /// Uses the form's opening limits; the expected sizes fit a box 1200 wide and 800 high,
        /// with the scale set by the tighter side.
        /// </summary>
        [Fact]
        public void ResizeKeepsAspectWithinMaxSize()
        {
            string folder = Gui.Folder();
            Gui.Picture(Path.Combine(folder, "a.jpg"), 4000, 3000, Color.Blue, ImageFormat.Jpeg);
            Gui.Picture(Path.Combine(folder, "b.png"), 3000, 1000, Color.Blue, ImageFormat.Png);
            Gui.Picture(Path.Combine(folder, "c.png"), 300, 200, Color.Blue, ImageFormat.Png);
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.jpg"));
                Gui.Select(form, "a.jpg", "b.png", "c.png");
                Gui.Start(form);
                // 4000x3000 is height-bound: 800/3000 of 4000 is 1066.67, and the expected 1066
                // shows the fraction is dropped rather than rounded.
                using (var a = Gui.Load(Path.Combine(folder, "degisenler", "a.jpg")))
                    Assert.Equal(new Size(1066, 800), a.Size);
                // 3000x1000 is width-bound: 1200/3000 = 0.4, giving 1200x400.
                using (var b = Gui.Load(Path.Combine(folder, "degisenler", "b.png")))
                    Assert.Equal(new Size(1200, 400), b.Size);
                // A smaller picture is not enlarged to the maximums.
                using (var c = Gui.Load(Path.Combine(folder, "degisenler", "c.png")))
                    Assert.Equal(new Size(300, 200), c.Size);
            });
        }

        /// <summary>
        /// With both absolute boxes ticked the canvas is the full 1200x800, and the room the scaled
        /// picture leaves is painted in the tbColor fill.
        /// </summary>
        [Fact]
        public void AbsoluteSizeFillsWhereTheAlignmentLeavesRoom()
        {
            string folder = Gui.Folder();
            Gui.Picture(Path.Combine(folder, "a.png"), 4000, 3000, Color.Blue, ImageFormat.Png);
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.png"));
                // Any message box the runs raise is answered Yes instead of the default No.
                Gui.Answer(DialogResult.Yes);
                Gui.Find<CheckBox>(form, "cbAbsoluteWidth").Checked = true;
                Gui.Find<CheckBox>(form, "cbAbsoluteHeight").Checked = true;
                Gui.Find<TextBox>(form, "tbColor").Text = "#ff0000";
                Gui.Select(form, "a.png");
                // The picture is drawn 1066 wide: x 30 and x 1170 lie in the fill or in the picture.
                foreach (var c in new[] { new { Align = "rbAlignLeft", Left = Color.Blue, Right = Color.Red },
                                          new { Align = "rbAlignRight", Left = Color.Red, Right = Color.Blue },
                                          new { Align = "rbAlignCenterH", Left = Color.Red, Right = Color.Red } })
                {
                    // Left puts the 1066-wide picture at x 0 to 1065, right at 134 to 1199, and
                    // centre at 67 to 1132. So x 30 and x 1170 fall in the fill or in the picture
                    // as the table says, and x 600 is always inside the picture.
                    Gui.Find<RadioButton>(form, c.Align).Checked = true;
                    Gui.Start(form);
                    using (var img = Gui.Load(Path.Combine(folder, "degisenler", "a.png")))
                    {
                        Assert.Equal(new Size(1200, 800), img.Size);
                        Assert.Equal(c.Left.ToArgb(), img.GetPixel(30, 400).ToArgb());
                        Assert.Equal(c.Right.ToArgb(), img.GetPixel(1170, 400).ToArgb());
                        Assert.Equal(Color.Blue.ToArgb(), img.GetPixel(600, 400).ToArgb());
                    }
                }
            });
        }

        /// <summary>
        /// Checks rotation alone on a 40x20 white picture marked with a red 5x5 square at its
        /// top-left corner.
        /// </summary>
        [Fact]
        public void RotatesByHand()
        {
            string folder = Gui.Folder();
            using (var img = new Bitmap(40, 20))
            {
                using (var g = Graphics.FromImage(img))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Red, 0, 0, 5, 5);
                }
                img.Save(Path.Combine(folder, "a.png"), ImageFormat.Png);
            }
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.png"));
                Gui.Answer(DialogResult.Yes);
                // Resize is off, so any change in size comes only from rotation.
                Gui.Find<CheckBox>(form, "cbResize").Checked = false;
                Gui.Find<CheckBox>(form, "cbRotate").Checked = true;
                Gui.Select(form, "a.png");
                // Rotation item, size, and where the marked top-left corner ends up.
                foreach (var c in new[] { new { Item = 1, Size = new Size(20, 40), Corner = new Point(17, 2) },
                                          new { Item = 2, Size = new Size(20, 40), Corner = new Point(2, 37) },
                                          new { Item = 3, Size = new Size(40, 20), Corner = new Point(37, 17) } })
                {
                    // The expected corners trace the turns: item 1 moves the mark to the top right
                    // of a 20x40 result, a quarter turn clockwise. Item 2 moves it to the bottom
                    // left, a quarter turn counterclockwise. Item 3 moves it to the bottom right
                    // of a 40x20 frame, a half turn.
                    Gui.Find<ComboBox>(form, "cbRotation").SelectedIndex = c.Item;
                    Gui.Start(form);
                    using (var img = Gui.Load(Path.Combine(folder, "degisenler", "a.png")))
                    {
                        Assert.Equal(c.Size, img.Size);
                        Assert.Equal(Color.Red.ToArgb(), img.GetPixel(c.Corner.X, c.Corner.Y).ToArgb());
                        // (2,2) must now be white, showing the mark left the corner it started in.
                        Assert.Equal(Color.White.ToArgb(), img.GetPixel(2, 2).ToArgb());
                    }
                }
            });
        }
    }
}
