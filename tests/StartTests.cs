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
                var form = new SupeResizer(new string[0]);
                form.Show();
                Application.DoEvents();
                Assert.Equal("Başla", Gui.Find<Button>(form, "buttonStart").Text);
                Assert.Equal("1200", Gui.Find<TextBox>(form, "tbWidth").Text);
                Assert.Equal("800", Gui.Find<TextBox>(form, "tbHeight").Text);
                Assert.Equal("\\degisenler", Gui.Find<TextBox>(form, "tbSubfolder").Text);
                Assert.Equal("(80) İdeal", Gui.Find<Label>(form, "lQuality").Text);
                form.Close();
            });
        }
    }
}
