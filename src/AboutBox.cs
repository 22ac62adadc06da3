/*
 * A localized about dialog: the constructor fills the captions, version and contact text and the
 * donate image in Turkish or English. The buttons close the dialog, and the donate button and web
 * link open addresses through Process.Start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SupeResizer
{
    public partial class AboutBox : Form
    {
        string url = "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=";
        string id = "YOUR_PAYPAL_BUTTON_ID";
        public AboutBox(string language)
        {
            // Must come first, because the labels and buttons assigned below are created here and
            // are null before it.
            InitializeComponent();


            string MAIL = "author@resizer-author.example";
            string VERSION = "1.1 - 06/03/2011";
            string CODED = "John Smith";
            // Only the exact lowercase "tr" selects Turkish; null, "TR" or any other value falls
            // through to English.
            if ("tr".Equals(language))
            {
                this.Text = "Hakkında";
                lWrittenBy.Text = "   Yazar: " + CODED;
                lVersion.Text = "Sürüm: " + VERSION;
                lContact.Text = "İletişim: " + MAIL;
                buttonDonate.Image = global::SupeResizer.Properties.Resources.donate_tr;
                buttonClose.Text = "Kapat";
            }
            else
            {
                this.Text = "About";
                lWrittenBy.Text = "Coded By: " + CODED; 
                lVersion.Text = "Version: " + VERSION;
                buttonDonate.Image = global::SupeResizer.Properties.Resources.donate_en;
                buttonClose.Text = "Close";
                lContact.Text = "Contact: " + MAIL;
            }
        }
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bDonate_Click(object sender, EventArgs e)
        {
            // The address is the base URL with the identifier appended, joined fresh on each
            // click.
            System.Diagnostics.Process.Start(url + id);
        }

        private void lWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This address is fixed here, independent of the link label's displayed text.
            System.Diagnostics.Process.Start("http://www.resizer-author.example");
        }
    }
}
