namespace SupeResizer
{
    partial class AboutBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lLogo = new System.Windows.Forms.Label();
            this.lWrittenBy = new System.Windows.Forms.Label();
            this.lVersion = new System.Windows.Forms.Label();
            this.lContact = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonDonate = new System.Windows.Forms.Button();
            this.lWeb = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lLogo
            // 
            this.lLogo.AutoSize = true;
            this.lLogo.Font = new System.Drawing.Font("Book Antiqua", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLogo.Location = new System.Drawing.Point(85, 9);
            this.lLogo.Name = "lLogo";
            this.lLogo.Size = new System.Drawing.Size(134, 26);
            this.lLogo.TabIndex = 0;
            this.lLogo.Text = "SupeResizer";
            // 
            // lWrittenBy
            // 
            this.lWrittenBy.AutoSize = true;
            this.lWrittenBy.Location = new System.Drawing.Point(42, 49);
            this.lWrittenBy.Name = "lWrittenBy";
            this.lWrittenBy.Size = new System.Drawing.Size(116, 13);
            this.lWrittenBy.TabIndex = 1;
            this.lWrittenBy.Text = "   Yazar: John Smith";
            // 
            // lVersion
            // 
            this.lVersion.AutoSize = true;
            this.lVersion.Location = new System.Drawing.Point(51, 71);
            this.lVersion.Name = "lVersion";
            this.lVersion.Size = new System.Drawing.Size(40, 13);
            this.lVersion.TabIndex = 2;
            this.lVersion.Text = "Sürüm:";
            // 
            // lContact
            // 
            this.lContact.AutoSize = true;
            this.lContact.Location = new System.Drawing.Point(51, 94);
            this.lContact.Name = "lContact";
            this.lContact.Size = new System.Drawing.Size(41, 13);
            this.lContact.TabIndex = 3;
            this.lContact.Text = "İletişim:";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(210, 167);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 28);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "Kapat";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // buttonDonate
            // 
            this.buttonDonate.Image = global::SupeResizer.Properties.Resources.donate_tr;
            this.buttonDonate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDonate.Location = new System.Drawing.Point(12, 168);
            this.buttonDonate.Name = "buttonDonate";
            this.buttonDonate.Size = new System.Drawing.Size(113, 27);
            this.buttonDonate.TabIndex = 8;
            this.buttonDonate.UseVisualStyleBackColor = true;
            this.buttonDonate.Click += new System.EventHandler(this.bDonate_Click);
            // 
            // lWeb
            // 
            this.lWeb.AutoSize = true;
            this.lWeb.Location = new System.Drawing.Point(93, 122);
            this.lWeb.Name = "lWeb";
            this.lWeb.Size = new System.Drawing.Size(118, 13);
            this.lWeb.TabIndex = 10;
            this.lWeb.TabStop = true;
            this.lWeb.Text = "www.resizer-author.example";
            this.lWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lWeb_LinkClicked);
            // 
            // AboutBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 207);
            this.Controls.Add(this.lWeb);
            this.Controls.Add(this.buttonDonate);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.lContact);
            this.Controls.Add(this.lVersion);
            this.Controls.Add(this.lWrittenBy);
            this.Controls.Add(this.lLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Hakkında";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lLogo;
        private System.Windows.Forms.Label lWrittenBy;
        private System.Windows.Forms.Label lVersion;
        private System.Windows.Forms.Label lContact;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonDonate;
        private System.Windows.Forms.LinkLabel lWeb;
    }
}
