namespace PPDClient
{
    using System.Windows.Forms;

    /// <summary>
    /// The end user licence agreement shown before setup. Accept returns OK, Decline returns Cancel.
    /// </summary>
    public class EULA : Form
    {
        private System.Windows.Forms.TextBox agreementText;
        private System.Windows.Forms.Button acceptButton;
        private System.Windows.Forms.Button declineButton;

        public EULA()
        {
            InitializeComponent();
            this.Icon = global::PPDClient.Properties.Resources.pdp3;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.agreementText = new System.Windows.Forms.TextBox();
            this.acceptButton = new System.Windows.Forms.Button();
            this.declineButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // agreementText
            // 
            this.agreementText.Location = new System.Drawing.Point(12, 12);
            this.agreementText.Multiline = true;
            this.agreementText.Name = "agreementText";
            this.agreementText.ReadOnly = true;
            this.agreementText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.agreementText.Size = new System.Drawing.Size(460, 280);
            this.agreementText.TabIndex = 2;
            this.agreementText.Text = "END USER LICENSE AGREEMENT\r\n\r\n" +
                "Policy Downloader Plus (the \"Software\") is licensed, not sold, to the agency that installs it, for the sole purpose of downloading the policy files of that agency's agent codes from the policy download service.\r\n\r\n" +
                "You may install the Software on the computers of your agency. You may not copy, modify, distribute or reverse engineer the Software.\r\n\r\n" +
                "The Software registers this computer with the service and sends it the computer's volume serial number, operating system details and a log of its downloads. You are responsible for keeping your agent codes and passwords confidential.\r\n\r\n" +
                "THE SOFTWARE IS PROVIDED \"AS IS\", WITHOUT WARRANTY OF ANY KIND. IN NO EVENT SHALL THE PUBLISHER BE LIABLE FOR ANY DAMAGES ARISING FROM THE USE OF THE SOFTWARE.\r\n\r\n" +
                "By clicking Accept you agree to these terms.";
            // 
            // acceptButton
            // 
            this.acceptButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.acceptButton.Location = new System.Drawing.Point(316, 302);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(75, 23);
            this.acceptButton.TabIndex = 0;
            this.acceptButton.Text = "Accept";
            // 
            // declineButton
            // 
            this.declineButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.declineButton.Location = new System.Drawing.Point(397, 302);
            this.declineButton.Name = "declineButton";
            this.declineButton.Size = new System.Drawing.Size(75, 23);
            this.declineButton.TabIndex = 1;
            this.declineButton.Text = "Decline";
            // 
            // EULA
            // 
            this.AcceptButton = this.acceptButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.declineButton;
            this.ClientSize = new System.Drawing.Size(484, 337);
            this.Controls.Add(this.agreementText);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.declineButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "EULA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License Agreement";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
