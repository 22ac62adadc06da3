/*
 * Follows a whole batch run through the form: what it shows when a run ends, stopping midway,
 * edits made during a run, files that vanish or are not pictures, and outputs that cannot be
 * saved. Large 2000x1500 pictures make a run last long enough to act while it is under way. Some
 * tests press Start directly and poll with Gui.Until. They wait first for a path in lCurrentFile,
 * showing a file is being worked on, then for buttonStart to be enabled again, which marks the end
 * of the run.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SupeResizer.Tests
{
    public class RunTests
    {
        /// <summary>
        /// After a run of three files, the progress bar is back at zero with its maximum still at
        /// the file count. lCurrentFile shows the elapsed time, and the controls locked during the
        /// run are usable again.
        /// </summary>
        [Fact]
        public void RunEndsWithElapsedTimeAndButtonsBack()
        {
            string folder = Gui.Folder();
            foreach (string name in new[] { "a.png", "b.png", "c.png" })
                Gui.Picture(Path.Combine(folder, name), 300, 200, Color.Blue, ImageFormat.Png);
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.png"));
                Gui.Select(form, "a.png", "b.png", "c.png");
                Gui.Start(form);
                Assert.Equal(3, Directory.GetFiles(Path.Combine(folder, "degisenler")).Length);
                Assert.Equal(0, Gui.Find<ProgressBar>(form, "progress").Value);
                Assert.Equal(3, Gui.Find<ProgressBar>(form, "progress").Maximum);
                Assert.StartsWith("Geçen zaman: 00:0", Gui.Find<Label>(form, "lCurrentFile").Text);
                Assert.False(Gui.Find<Button>(form, "buttonStop").Enabled);
                Assert.True(Gui.Find<ListBox>(form, "fileList").Enabled);
                Assert.True(Gui.Find<TextBox>(form, "tbWidth").Enabled);
            });
        }

        [Fact]
        public void StopAsksAndEndsTheBatch()
        {
            string folder = Gui.Folder();
            string[] names = { "a.png", "b.png", "c.png", "d.png", "e.png", "f.png" };
            foreach (string name in names)
                Gui.Picture(Path.Combine(folder, name), 2000, 1500, Color.Blue, ImageFormat.Png);
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.png"));
                // Stop asks for confirmation, and answering Yes ends the batch.
                var said = Gui.Answer(DialogResult.Yes);
                Gui.Select(form, names);
                var current = Gui.Find<Label>(form, "lCurrentFile");
                var start = Gui.Find<Button>(form, "buttonStart");
                start.PerformClick();
                // Waiting for a path in the label ensures Stop is pressed while a file is being
                // processed, not before the run has begun.
                Gui.Until(() => current.Text.StartsWith(folder));
                Gui.Find<Button>(form, "buttonStop").PerformClick();
                Gui.Until(() => start.Enabled);
                Assert.Equal(new[] { "Programı durdurmak istiyor musunuz?" }, said);
                // Fewer outputs than inputs show the remaining files were left undone after
                // stopping.
                Assert.True(Directory.GetFiles(Path.Combine(folder, "degisenler")).Length < names.Length);
            });
        }

        [Fact]
        public void EditsDuringTheRunDoNotReachTheBatch()
        {
            string folder = Gui.Folder();
            string[] names = { "a.png", "b.png", "c.png", "d.png" };
            foreach (string name in names)
                Gui.Picture(Path.Combine(folder, name), 2000, 1500, Color.Blue, ImageFormat.Png);
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.png"));
                // Append mode with its default text writes each output beside its source, named
                // yeni_ plus the original name.
                Gui.Find<RadioButton>(form, "rbAppend").Checked = true;
                Gui.Select(form, names);
                var current = Gui.Find<Label>(form, "lCurrentFile");
                var start = Gui.Find<Button>(form, "buttonStart");
                start.PerformClick();
                Gui.Until(() => current.Text.StartsWith(folder));
                // Changing the text and the width mid-run must not reach the rest of the batch,
                // which keeps the values it started with.
                Gui.Find<TextBox>(form, "tbAppend").Text = "x_";
                Gui.Find<TextBox>(form, "tbWidth").Text = "100";
                Gui.Until(() => start.Enabled);
                // Every output, including those made after the edit, keeps the yeni_ prefix and
                // the starting limits. 800/1500 of 2000 is 1066.67, taken as 1066, so each is
                // 1066x800.
                foreach (string name in names)
                    using (var img = Gui.Load(Path.Combine(folder, "yeni_" + name)))
                        Assert.Equal(new Size(1066, 800), img.Size);
            });
        }

        [Fact]
        public void ErrorEndsTheRunWithItsMessageAndADeletedFileIsSkipped()
        {
            string folder = Gui.Folder();
            Gui.Picture(Path.Combine(folder, "a.png"), 30, 20, Color.Blue, ImageFormat.Png);
            Gui.Picture(Path.Combine(folder, "b.png"), 30, 20, Color.Blue, ImageFormat.Png);
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.png"));
                var said = Gui.Answer(DialogResult.Yes);
                Gui.Find<RadioButton>(form, "rbAppend").Checked = true;
                // The list's own order is read back, so the first file processed is known however
                // the names sort.
                var order = Gui.Find<ListBox>(form, "fileList").Items.Cast<FileInfo>().Select(f => f.Name).ToArray();
                Gui.Select(form, order);
                // The first file is deleted after being listed; the run skips it with no message
                // and still writes the second.
                File.Delete(Path.Combine(folder, order[0]));
                Gui.Start(form);
                Assert.Empty(said);
                Assert.True(File.Exists(Path.Combine(folder, "yeni_" + order[1])));

                // Recreated as text that is not a picture, the same file now ends the run with one
                // message that starts with its quoted path.
                File.WriteAllText(Path.Combine(folder, order[0]), "no picture");
                Gui.Start(form);
                Assert.Single(said);
                Assert.StartsWith("'" + Path.Combine(folder, order[0]) + "'", said[0]);
            });
        }

        [Fact]
        public void FileThatCannotBeSavedAsksWhetherToGoOn()
        {
            string folder = Gui.Folder();
            Gui.Picture(Path.Combine(folder, "a.png"), 30, 20, Color.Blue, ImageFormat.Png);
            Gui.Picture(Path.Combine(folder, "b.png"), 30, 20, Color.Blue, ImageFormat.Png);
            // Both answers are tried, each in its own Gui.Run, so the form and registry start
            // fresh while the picture folder is kept.
            foreach (var answer in new[] { DialogResult.No, DialogResult.Yes })
            {
                Gui.Run(() =>
                {
                    var form = Gui.Open(Path.Combine(folder, "a.png"));
                    var said = Gui.Answer(answer);
                    var order = Gui.Find<ListBox>(form, "fileList").Items.Cast<FileInfo>().Select(f => f.Name).ToArray();
                    // A folder stands where the first file would be saved.
                    Directory.CreateDirectory(Path.Combine(folder, "yeni_" + order[0]));
                    Gui.Find<RadioButton>(form, "rbAppend").Checked = true;
                    Gui.Select(form, order);
                    Gui.Start(form);
                    // The failed save raises one question naming the blocked output.
                    Assert.Single(said);
                    Assert.Contains("yeni_" + order[0] + "'", said[0]);
                    Assert.Contains("dosyası kaydedilemedi. Diğer dosyadan devam edilsin mi?", said[0]);
                    // Yes goes on to save the second file; No ends the run before it.
                    Assert.Equal(answer == DialogResult.Yes, File.Exists(Path.Combine(folder, "yeni_" + order[1])));
                });
            }
        }
    }
}
