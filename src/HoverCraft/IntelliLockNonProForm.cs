/*
 * Shows a fixed dialog, centred on its parent, where the user types an activation code. Pressing
 * Activate, or Enter because it is the AcceptButton, passes the trimmed code to
 * LicenseHelper.TryActivate together with this form, WaitLabel and ActivateButton.
 */
using System;
using System.Windows.Forms;

namespace hoverCraft
{
    /// <summary>
    /// The upgrade dialog: takes an activation code and hands it to LicenseHelper.TryActivate.
    /// </summary>
    public partial class IntelliLockNonProForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label InfoLabel;
        internal System.Windows.Forms.TextBox ActivationCodeTextBox;
        /// <summary>
        /// Starts hidden, and this form's own code never shows it.
        /// </summary>
        internal System.Windows.Forms.Label WaitLabel;
        internal Namtuk.MyCommandButtonNET ActivateButton;

        public IntelliLockNonProForm()
        {
            InitializeComponent();
        }

        private void ActivateButton_Click(object sender, EventArgs e)
        {
            bool saved;
            DialogResult result;
            // Whitespace around the typed code is trimmed before it is passed on.
            HoverCraft.Licensing.LicenseHelper.TryActivate(this, WaitLabel, ActivateButton, ActivationCodeTextBox.Text.Trim(), out saved, out result);
        }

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
            this.InfoLabel = new System.Windows.Forms.Label();
            this.ActivationCodeTextBox = new System.Windows.Forms.TextBox();
            this.WaitLabel = new System.Windows.Forms.Label();
            this.ActivateButton = new Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // InfoLabel
            // 
            this.InfoLabel.Location = new System.Drawing.Point(12, 9);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(300, 36);
            this.InfoLabel.TabIndex = 0;
            this.InfoLabel.Text = "Enter your activation code to upgrade to Pro.";
            // 
            // ActivationCodeTextBox
            // 
            this.ActivationCodeTextBox.Location = new System.Drawing.Point(12, 48);
            this.ActivationCodeTextBox.Name = "ActivationCodeTextBox";
            this.ActivationCodeTextBox.Size = new System.Drawing.Size(300, 20);
            this.ActivationCodeTextBox.TabIndex = 1;
            // 
            // WaitLabel
            // 
            this.WaitLabel.AutoSize = true;
            this.WaitLabel.Location = new System.Drawing.Point(12, 82);
            this.WaitLabel.Name = "WaitLabel";
            this.WaitLabel.Size = new System.Drawing.Size(120, 13);
            this.WaitLabel.TabIndex = 2;
            this.WaitLabel.Text = "Please wait...";
            this.WaitLabel.Visible = false;
            // 
            // ActivateButton
            // 
            this.ActivateButton.Location = new System.Drawing.Point(212, 76);
            this.ActivateButton.Name = "ActivateButton";
            this.ActivateButton.Size = new System.Drawing.Size(100, 25);
            this.ActivateButton.TabIndex = 3;
            this.ActivateButton.Text = "Activate";
            this.ActivateButton.Click += new System.EventHandler(this.ActivateButton_Click);
            // 
            // IntelliLockNonProForm
            // 
            this.AcceptButton = this.ActivateButton;
            this.ClientSize = new System.Drawing.Size(324, 113);
            this.Controls.Add(this.InfoLabel);
            this.Controls.Add(this.ActivationCodeTextBox);
            this.Controls.Add(this.WaitLabel);
            this.Controls.Add(this.ActivateButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IntelliLockNonProForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upgrade to Pro";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
