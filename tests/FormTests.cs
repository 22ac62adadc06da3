/*
 * Exercises the form itself rather than picture output. It covers saving, resetting and reloading
 * settings, the remembered folder, the selection counter, language switching, the about box, and
 * which inputs each option enables. State turns the listed controls into one string, so whole
 * groups of settings compare at once. Protected calls protected Control methods by reflection to
 * raise events with no public trigger. Each test runs inside Gui.Run, which first deletes the
 * SOFTWARE\SuperResizer registry key, so every test starts from the form's defaults.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SupeResizer.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Controls whose values State records; their order fixes the layout of the compared
        /// strings.
        /// </summary>
        static readonly string[] settings = { "cbRotate", "cbRotation", "cbResize", "rbSubfolder", "tbSubfolder", "rbAppend",
            "cbAppend", "tbAppend", "rbOverwrite", "cbExtensions", "trackBarQuality", "tbWidth", "cbAbsoluteWidth", "tbHeight",
            "cbAbsoluteHeight", "tbColor", "rbAlignLeft", "rbAlignRight", "rbAlignCenterH", "rbAlignUp", "rbAlignDown", "rbAlignCenterV" };

        /// <summary>
        /// Reads checked state for check boxes and radio buttons, the index for combo boxes, the
        /// value for the slider and Text for the rest, joined with semicolons. Two states are equal
        /// only when every listed control matches.
        /// </summary>
        static string State(Form form)
        {
            return string.Join(";", settings.Select(name =>
            {
                Control c = Gui.Find<Control>(form, name);
                if (c is CheckBox) return ((CheckBox)c).Checked.ToString();
                if (c is RadioButton) return ((RadioButton)c).Checked.ToString();
                if (c is ComboBox) return ((ComboBox)c).SelectedIndex.ToString();
                if (c is TrackBar) return ((TrackBar)c).Value.ToString();
                return c.Text;
            }));
        }

        /// <summary>
        /// Finds a non-public instance method declared on Control, such as OnKeyPress or
        /// OnDoubleClick, and invokes it with the given event arguments. This raises the matching
        /// event as user input would.
        /// </summary>
        static void Protected(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Fact]
        public void SettingsSaveResetLoadAndTheLastFolder()
        {
            string folder = Gui.Folder();
            Gui.Picture(Path.Combine(folder, "a.png"), 30, 20, Color.Blue, ImageFormat.Png);
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.png"));
                // Captured before any change, so the reset can be compared with the opening state.
                string defaults = State(form);
                // The save button's question is answered Yes, and its text is recorded in the
                // returned list.
                var said = Gui.Answer(DialogResult.Yes);
                Gui.Find<CheckBox>(form, "cbRotate").Checked = true;
                Gui.Find<ComboBox>(form, "cbRotation").SelectedIndex = 1;
                Gui.Find<RadioButton>(form, "rbAppend").Checked = true;
                Gui.Find<ComboBox>(form, "cbAppend").SelectedIndex = 1;
                Gui.Find<TextBox>(form, "tbAppend").Text = "_k";
                Gui.Find<ComboBox>(form, "cbExtensions").SelectedIndex = 1;
                Gui.Find<TrackBar>(form, "trackBarQuality").Value = 2;
                Gui.Find<TextBox>(form, "tbWidth").Text = "640";
                Gui.Find<CheckBox>(form, "cbAbsoluteHeight").Checked = true;
                Gui.Find<TextBox>(form, "tbColor").Text = "#ff0000";
                Gui.Find<RadioButton>(form, "rbAlignRight").Checked = true;
                Gui.Find<RadioButton>(form, "rbAlignDown").Checked = true;
                // The state after every edit above is what saving should store and opening should
                // bring back.
                string saved = State(form);

                Gui.Find<Button>(form, "buttonSave").PerformClick();
                // Saving raises exactly one box, the overwrite question.
                Assert.Equal(new[] { "Eski ayarların üzerine kaydedilecek. Devam edilsin mi?" }, said);
                Gui.Find<Button>(form, "buttonReset").PerformClick();
                // Reset must put every listed control back to its opening value.
                Assert.Equal(defaults, State(form));
                Gui.Find<Button>(form, "buttonOpen").PerformClick();
                // Opening reads the stored settings back, undoing the reset.
                Assert.Equal(saved, State(form));

                // A run from this folder is what should make it remembered. A form opened with no
                // arguments must then show that folder and the saved settings.
                Gui.Select(form, "a.png");
                Gui.Start(form);
                var next = Gui.Open();
                Assert.Equal(folder, Gui.Find<TextBox>(next, "tbFolder").Text);
                Assert.Equal(saved, State(next));
            });
        }

        [Fact]
        public void SelectionCountFollowsAndDoubleClickSelectsAll()
        {
            string folder = Gui.Folder();
            foreach (string name in new[] { "a.png", "b.png", "c.png" })
                Gui.Picture(Path.Combine(folder, name), 30, 20, Color.Blue, ImageFormat.Png);
            Gui.Run(() =>
            {
                var form = Gui.Open(Path.Combine(folder, "a.png"));
                var list = Gui.Find<ListBox>(form, "fileList");
                var count = Gui.Find<Label>(form, "lFileCount");
                list.SetSelected(0, true);
                Assert.Equal("1", count.Text);
                list.SetSelected(2, true);
                Assert.Equal("2", count.Text);
                // ListBox has no public member that raises DoubleClick, so OnDoubleClick is called
                // through Protected.
                Protected(list, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(3, list.SelectedItems.Count);
                Assert.Equal("3", count.Text);
            });
        }

        [Fact]
        public void LanguageSwitchesLabelsListsAndTooltips()
        {
            Gui.Run(() =>
            {
                var form = Gui.Open();
                var rotation = Gui.Find<ComboBox>(form, "cbRotation");
                var append = Gui.Find<ComboBox>(form, "cbAppend");
                var extensions = Gui.Find<ComboBox>(form, "cbExtensions");
                // tip is a private ToolTip field of the form, read by reflection to check tooltip
                // texts.
                var tip = (ToolTip)typeof(SupeResizer).GetField("tip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Non-default items are chosen first, so the checks show the combo boxes keep
                // their selected index while their item texts are replaced.
                rotation.SelectedIndex = 2;
                append.SelectedIndex = 1;
                extensions.SelectedIndex = 3;

                Gui.Find<Button>(form, "buttonEnglish").PerformClick();
                Assert.Equal("Start", Gui.Find<Button>(form, "buttonStart").Text);
                Assert.Equal("Max Width", Gui.Find<Label>(form, "lWidth").Text);
                Assert.Equal("90 degrees counterclockwise", rotation.Text);
                Assert.Equal("Append to filename", append.Text);
                Assert.Equal("Save images as GIF files", extensions.Text);
                // The quality label is rebuilt too, with its description in the chosen language.
                Assert.Equal("(80) Ideal", Gui.Find<Label>(form, "lQuality").Text);
                Assert.Equal("Percentage of the job completed", tip.GetToolTip(Gui.Find<ProgressBar>(form, "progress")));
                Assert.StartsWith("The quality of the image", tip.GetToolTip(Gui.Find<TrackBar>(form, "trackBarQuality")));

                Gui.Find<Button>(form, "buttonTurkish").PerformClick();
                Assert.Equal("Başla", Gui.Find<Button>(form, "buttonStart").Text);
                Assert.Equal("Saatin tersinde 90 derece", rotation.Text);
                Assert.Equal("Dosya adının sonuna ekle", append.Text);
                Assert.Equal("Resimleri GIF'e dönüştür", extensions.Text);
                Assert.Equal("(80) İdeal", Gui.Find<Label>(form, "lQuality").Text);
                Assert.Equal("İşlemlerin yüzde kaçının tamamlandığı", tip.GetToolTip(Gui.Find<ProgressBar>(form, "progress")));
                Assert.StartsWith("Resimlerin hangi kalitede", tip.GetToolTip(Gui.Find<TrackBar>(form, "trackBarQuality")));
            });
        }

        [Fact]
        public void AboutBoxOpensInTheFormsLanguageAndCloses()
        {
            Gui.Run(() =>
            {
                var form = Gui.Open();
                foreach (var c in new[] { new { Language = "buttonTurkish", Title = "Hakkında", Close = "Kapat" },
                                          new { Language = "buttonEnglish", Title = "About", Close = "Close" } })
                {
                    Gui.Find<Button>(form, c.Language).PerformClick();
                    string seen = null;
                    AboutBox shown = null;
                    // The click on buttonAbout is expected to block until the box closes. A timer
                    // ticking in the box's message loop finds the visible box, records its title
                    // and close-button text, and presses close.
                    var timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        shown = Application.OpenForms.OfType<AboutBox>().FirstOrDefault();
                        // Ticks before the box is shown do nothing, so the timer keeps polling.
                        if (shown == null || !shown.Visible) return;
                        timer.Stop();
                        var close = Gui.Find<Button>(shown, "buttonClose");
                        seen = shown.Text + "|" + close.Text;
                        close.PerformClick();
                    };
                    timer.Start();
                    Gui.Find<Button>(form, "buttonAbout").PerformClick();
                    // Disposed once the click returns, so it cannot act on the next language's
                    // box.
                    timer.Dispose();
                    Assert.Equal(c.Title + "|" + c.Close, seen);
                    // After its close button is pressed, the box must no longer be visible.
                    Assert.False(shown.Visible);
                }
            });
        }

        [Fact]
        public void FormRulesEnableTheirInputs()
        {
            Gui.Run(() =>
            {
                var form = Gui.Open();
                var width = Gui.Find<TextBox>(form, "tbWidth");
                // Only digits and backspace reach tbWidth. For '7' and '\b' the handler leaves
                // Handled false; for 'a' and '-' it sets it true, dropping the character.
                foreach (var key in new[] { '7', '\b', 'a', '-' })
                {
                    var e = new KeyPressEventArgs(key);
                    Protected(width, "OnKeyPress", e);
                    Assert.Equal(!char.IsDigit(key) && key != '\b', e.Handled);
                }
                var resize = Gui.Find<CheckBox>(form, "cbResize");
                var rotate = Gui.Find<CheckBox>(form, "cbRotate");
                var start = Gui.Find<Button>(form, "buttonStart");
                var fill = Gui.Find<Panel>(form, "panelColor");
                // The fill colour panel is enabled only while an absolute size is ticked. Turning
                // resizing off disables it along with the resize panel.
                Assert.False(fill.Enabled);
                Gui.Find<CheckBox>(form, "cbAbsoluteWidth").Checked = true;
                Assert.True(fill.Enabled);
                resize.Checked = false;
                // With neither resize nor rotate ticked there is nothing to do, so Start is
                // disabled. Ticking rotate enables it again, along with the rotation list.
                Assert.False(start.Enabled);
                Assert.False(fill.Enabled);
                Assert.False(Gui.Find<Panel>(form, "panelResize").Enabled);
                rotate.Checked = true;
                Assert.True(start.Enabled);
                Assert.True(Gui.Find<ComboBox>(form, "cbRotation").Enabled);

                var append = Gui.Find<TextBox>(form, "tbAppend");
                var appendPlace = Gui.Find<ComboBox>(form, "cbAppend");
                var subfolder = Gui.Find<TextBox>(form, "tbSubfolder");
                // Each save mode enables only its own inputs: the text and its place for append,
                // the folder name for subfolder, and none for overwrite.
                Gui.Find<RadioButton>(form, "rbAppend").Checked = true;
                Assert.Equal(new[] { true, true, false }, new[] { append.Enabled, appendPlace.Enabled, subfolder.Enabled });
                Gui.Find<RadioButton>(form, "rbOverwrite").Checked = true;
                Assert.Equal(new[] { false, false, false }, new[] { append.Enabled, appendPlace.Enabled, subfolder.Enabled });
                Gui.Find<RadioButton>(form, "rbSubfolder").Checked = true;
                Assert.Equal(new[] { false, false, true }, new[] { append.Enabled, appendPlace.Enabled, subfolder.Enabled });
            });
        }
    }
}
