namespace PPDClient
{
    using System.Windows.Forms;

    /// <summary>
    /// Tells the user that setup is complete.
    /// </summary>
    public class ConfirmationForm : Form
    {
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button okButton;

        public ConfirmationForm()
        {
            InitializeComponent();
            this.Icon = global::PPDClient.Properties.Resources.pdp3;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(12, 12);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(360, 60);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "Setup is complete. This computer is registered, and your policy files will be downloaded to your download folder on the days and at the time you scheduled. You can also download them at any time with Download Policies.";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(297, 80);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            // 
            // ConfirmationForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 115);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ConfirmationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup Complete";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
