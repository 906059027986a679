using System;
using System.Windows.Forms;

namespace hoverCraft
{
    /// <summary>
    /// The sharing dialog: shows the project's page and title and opens the share address.
    /// </summary>
    public partial class Facebook : Form
    {
        public string currentProjectPath;
        public string projectName;
        public string title;

        internal System.Windows.Forms.TextBox DetailsTextBox;
        internal System.Windows.Forms.Button ShareButton;
        internal System.Windows.Forms.Button CloseButton;

        public Facebook()
        {
            InitializeComponent();
        }

        /// <summary>The project's page (DataDirectory\project\project.html) as a file:// address.</summary>
        internal string PageAddress
        {
            get
            {
                string page = currentProjectPath + "\\" + projectName + "\\" + projectName + ".html";
                return new Uri("file:///" + page.Replace('\\', '/').TrimStart('/')).AbsoluteUri;
            }
        }

        internal string ShareAddress
        {
            get
            {
                // EscapeDataString keeps characters such as & or # in the page or title from
                // breaking the query, and a null title gives an empty t.
                return "https://www.facebook.com/sharer/sharer.php?u=" + Uri.EscapeDataString(PageAddress)
                    + "&t=" + Uri.EscapeDataString(title ?? "");
            }
        }

        private void Facebook_Load(object sender, EventArgs e)
        {
            DetailsTextBox.Text = "Page: " + PageAddress + "\r\nTitle: " + title + "\r\nShare address: " + ShareAddress;
        }

        private void ShareButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(ShareAddress);
            }
            catch (Exception ex)
            {
                // A failed start is shown in a message box and goes no further.
                MessageBox.Show(ex.Message, "Share");
            }
        }

        private void InitializeComponent()
        {
            this.DetailsTextBox = new System.Windows.Forms.TextBox();
            this.ShareButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DetailsTextBox
            // 
            this.DetailsTextBox.Location = new System.Drawing.Point(12, 12);
            this.DetailsTextBox.Multiline = true;
            this.DetailsTextBox.Name = "DetailsTextBox";
            this.DetailsTextBox.ReadOnly = true;
            this.DetailsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DetailsTextBox.Size = new System.Drawing.Size(400, 72);
            this.DetailsTextBox.TabIndex = 0;
            // 
            // ShareButton
            // 
            this.ShareButton.Location = new System.Drawing.Point(256, 94);
            this.ShareButton.Name = "ShareButton";
            this.ShareButton.Size = new System.Drawing.Size(75, 25);
            this.ShareButton.TabIndex = 1;
            this.ShareButton.Text = "Share";
            this.ShareButton.Click += new System.EventHandler(this.ShareButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(337, 94);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 25);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "Close";
            // 
            // Facebook
            // 
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(424, 131);
            this.Controls.Add(this.DetailsTextBox);
            this.Controls.Add(this.ShareButton);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Facebook";
            this.Text = "Share";
            this.Load += new System.EventHandler(this.Facebook_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
