/*
 * Checks where and in what format outputs are written. It covers format conversion through
 * cbExtensions, the effect of the quality slider on JPEG size, and the subfolder, prefix, suffix
 * and overwrite modes. Names lists a folder's files and subfolders alike, in ordinal order, so the
 * expected arrays compare in a fixed order.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SupeResizer.Tests
{
    public class SaveTests
    {
        static string[] Names(string folder)
        {
            return Directory.GetFileSystemEntries(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void ConvertsTheTypeWithTheQualityOfTheSlider()
        {
            string folder = Gui.Folder();
            // Seeded random noise compresses poorly, so the JPEG size depends clearly on quality,
            // and the fixed seed gives the same picture each time.
            var random = new Random(1);
            using (var img = new Bitmap(600, 400))
            {
                for (int x = 0; x < 600; x++)
                    for (int y = 0; y < 400; y++)
                        img.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                img.Save(Path.Combine(folder, "a.png"), ImageFormat.Png);
            }
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.png"));
                Gui.Answer(DialogResult.Yes);
                Gui.Select(form, "a.png");
                string sub = Path.Combine(folder, "degisenler");
                // Items 1, 2, 3 and 5 are checked both by the output's extension and by the
                // decoded format GUID, not by the name alone.
                foreach (var c in new[] { new { Item = 1, Name = "a.jpg", Format = ImageFormat.Jpeg },
                                          new { Item = 2, Name = "a.bmp", Format = ImageFormat.Bmp },
                                          new { Item = 3, Name = "a.gif", Format = ImageFormat.Gif },
                                          new { Item = 5, Name = "a.tif", Format = ImageFormat.Tiff } })
                {
                    Gui.Find<ComboBox>(form, "cbExtensions").SelectedIndex = c.Item;
                    Gui.Start(form);
                    using (var img = Gui.Load(Path.Combine(sub, c.Name)))
                        Assert.Equal(c.Format.Guid, img.RawFormat.Guid);
                }
                // The subfolder holds only the four converted files, so the source PNG was not
                // also written there.
                Assert.Equal(new[] { "a.bmp", "a.gif", "a.jpg", "a.tif" }, Names(sub));

                // Item 1 is the JPEG choice: the same output is written at slider value 2, then at
                // 20, and the second must be more than twice as large.
                Gui.Find<ComboBox>(form, "cbExtensions").SelectedIndex = 1;
                Gui.Find<TrackBar>(form, "trackBarQuality").Value = 2;
                Gui.Start(form);
                long low = new FileInfo(Path.Combine(sub, "a.jpg")).Length;
                Gui.Find<TrackBar>(form, "trackBarQuality").Value = 20;
                Gui.Start(form);
                Assert.True(low * 2 < new FileInfo(Path.Combine(sub, "a.jpg")).Length);
            });
        }

        [Fact]
        public void SavesToSubfolderPrefixSuffixOrOverTheOriginal()
        {
            string folder = Gui.Folder();
            // a is width-bound and should halve from 2400x1200 to 1200x600; b is below both
            // limits.
            Gui.Picture(Path.Combine(folder, "a.png"), 2400, 1200, Color.Blue, ImageFormat.Png);
            Gui.Picture(Path.Combine(folder, "b.png"), 100, 50, Color.Blue, ImageFormat.Png);
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.png"));
                var said = Gui.Answer(DialogResult.Yes);
                Gui.Select(form, "a.png");
                Gui.Start(form);
                // Only a is selected, so b gets no output in any mode.
                Assert.Equal(new[] { "a.png" }, Names(Path.Combine(folder, "degisenler")));

                Gui.Find<RadioButton>(form, "rbAppend").Checked = true;
                // Append first runs with the default prefix, giving yeni_a.png. cbAppend item 1
                // with _k then gives a_k.png, the suffix placed before the extension.
                Gui.Start(form);
                Gui.Find<ComboBox>(form, "cbAppend").SelectedIndex = 1;
                Gui.Find<TextBox>(form, "tbAppend").Text = "_k";
                Gui.Start(form);
                Assert.Equal(new[] { "a.png", "a_k.png", "b.png", "degisenler", "yeni_a.png" }, Names(folder));
                // None of the subfolder, prefix or suffix runs raise a message box.
                Assert.Empty(said);

                Gui.Find<RadioButton>(form, "rbOverwrite").Checked = true;
                Gui.Start(form);
                // Overwriting asks once for confirmation, answered Yes, and rewrites a.png in
                // place without adding entries.
                Assert.Equal(new[] { "Orijinal dosyaların üzerine yazmak istediğinize emin misiniz?" }, said);
                using (var a = Gui.Load(Path.Combine(folder, "a.png")))
                    Assert.Equal(new Size(1200, 600), a.Size);
                using (var b = Gui.Load(Path.Combine(folder, "b.png")))
                    Assert.Equal(new Size(100, 50), b.Size);
                Assert.Equal(new[] { "a.png", "a_k.png", "b.png", "degisenler", "yeni_a.png" }, Names(folder));
            });
        }
    }
}
