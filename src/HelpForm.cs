namespace PPDClient
{
    using System.Windows.Forms;

    /// <summary>
    /// The program's help: what each button of the main window does.
    /// </summary>
    public class HelpForm : Form
    {
        private System.Windows.Forms.TextBox helpText;
        private System.Windows.Forms.Button closeButton;

        public HelpForm()
        {
            InitializeComponent();
            this.Icon = global::PPDClient.Properties.Resources.pdp3;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.helpText = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // helpText
            // 
            this.helpText.Location = new System.Drawing.Point(12, 12);
            this.helpText.Multiline = true;
            this.helpText.Name = "helpText";
            this.helpText.ReadOnly = true;
            this.helpText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpText.Size = new System.Drawing.Size(410, 230);
            this.helpText.TabIndex = 1;
            this.helpText.Text = "Policy Downloader Plus downloads your agency's policy files into a folder of this computer.\r\n\r\n" +
                "Download Policies: downloads every policy file waiting for this computer's agent codes now. Each file gets the next free name of your file name mask, whose run of # is a sequence number.\r\n\r\n" +
                "Settings: the download folder and the file name mask.\r\n\r\n" +
                "Scheduler: the days and the time at which the files are downloaded without you.\r\n\r\n" +
                "Manage Agent Codes: the agent codes whose files this computer downloads. Add one with its user ID and password, or remove the ones you select.\r\n\r\n" +
                "If a scheduled download could not reach the download folder, you are told so: download the files by hand once the folder is available.";
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(347, 252);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Close";
            // 
            // HelpForm
            // 
            this.AcceptButton = this.closeButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 287);
            this.Controls.Add(this.helpText);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "HelpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
