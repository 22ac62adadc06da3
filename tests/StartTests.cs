/*
 * Checks the main form's state right after it opens, using the Gui helpers to build files, open
 * the form and look up named controls. One test checks the default Turkish texts. The other passes
 * one picture's path and checks that the folder box is set and that the list holds only that
 * folder's pictures.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SupeResizer.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensInTurkishWithDefaults()
        {
            Gui.Run(() =>
            {
                var form = Gui.Open();
                Assert.Equal("Başla", Gui.Find<Button>(form, "buttonStart").Text);
                Assert.Equal("1200", Gui.Find<TextBox>(form, "tbWidth").Text);
                Assert.Equal("800", Gui.Find<TextBox>(form, "tbHeight").Text);
                // The expected default begins with a single backslash, which is written escaped
                // here.
                Assert.Equal("\\degisenler", Gui.Find<TextBox>(form, "tbSubfolder").Text);
                Assert.Equal("(80) İdeal", Gui.Find<Label>(form, "lQuality").Text);
            });
        }

        [Fact]
        public void PicturePathArgumentListsItsFolderPicturesOnly()
        {
            string folder = Gui.Folder();
            Gui.Picture(Path.Combine(folder, "a.jpg"), 10, 10, Color.Blue, ImageFormat.Jpeg);
            Gui.Picture(Path.Combine(folder, "b.PNG"), 10, 10, Color.Blue, ImageFormat.Png);
            // The text file is the negative case: it sits in the same folder but must not be
            // listed.
            File.WriteAllText(Path.Combine(folder, "c.txt"), "not a picture");
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.jpg"));
                Assert.Equal(folder, Gui.Find<TextBox>(form, "tbFolder").Text);
                // Names are sorted so the check does not depend on listing order, and the
                // uppercase extension of b.PNG must still be accepted.
                var names = Gui.Find<ListBox>(form, "fileList").Items.Cast<FileInfo>().Select(f => f.Name).OrderBy(n => n);
                Assert.Equal(new[] { "a.jpg", "b.PNG" }, names);
            });
        }
    }
}
