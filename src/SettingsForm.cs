namespace PPDClient
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using PPDClient.PolicyDownload;

    /// <summary>
    /// This machine's download settings, held by the service: the download folder and the file
    /// name mask. With NeedToRegister, Save registers this machine and stores its machine key.
    /// </summary>
    public class SettingsForm : Form
    {
        public InitialRegistrationResponse LoginSettings;
        public string Password;
        public string AgentCode;
        public bool NeedToRegister = false;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox folderBox;
        private System.Windows.Forms.TextBox maskBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;

        public SettingsForm()
        {
            InitializeComponent();
            this.Icon = global::PPDClient.Properties.Resources.pdp3;
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            InitialRegistrationResponse settings = this.LoginSettings;
            try
            {
                if (!this.NeedToRegister)
                {
                    GetMachineStatusRequest request = new GetMachineStatusRequest();
                    request.machinekey = SettingsUtil.GetPPDMachineKey();
                    request.hdnum = SettingsUtil.GetVolumeSerial();
                    request.ppdUrl = SettingsUtil.GetPPDUrlOverride();
                    settings = SettingsUtil.GetServiceClient().GetSettings(request);
                    if (settings.ReturnCode != 0)
                    {
                        MessageBox.Show(settings.ReturnMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured reading your settings.\r\n" + ex.Message);
            }

            if (settings != null)
            {
                this.folderBox.Text = settings.ClientFilePath;
                this.maskBox.Text = settings.ClientFileMask;
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (this.folderBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter a download folder.");
                this.folderBox.Focus();
                return;
            }

            InitialRegistrationRequest request = new InitialRegistrationRequest();
            request.hdnum = SettingsUtil.GetVolumeSerial();
            request.ppdUrl = SettingsUtil.GetPPDUrlOverride();
            request.ClientFilePath = this.folderBox.Text.Trim();
            request.ClientFileMask = this.maskBox.Text.Trim();
            try
            {
                InitialRegistrationResponse response;
                if (this.NeedToRegister)
                {
                    request.userid = this.AgentCode;
                    request.password = this.Password;
                    request.os = SettingsUtil.GetOSInfo();
                    response = SettingsUtil.GetServiceClient().RegisterMachine(request);
                }
                else
                {
                    request.machinekey = SettingsUtil.GetPPDMachineKey();
                    response = SettingsUtil.GetServiceClient().SaveSettings(request);
                }

                if (response.ReturnCode != 0)
                {
                    MessageBox.Show(response.ReturnMessage);
                    return;
                }
                if (this.NeedToRegister)
                {
                    File.WriteAllText(SettingsUtil.GetConfigEntryPath("MachineKey"), response.MachineKey);
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured saving your settings.\r\n" + ex.Message);
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.folderBox = new System.Windows.Forms.TextBox();
            this.maskBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Download Folder:";
            // 
            // folderBox
            // 
            this.folderBox.Location = new System.Drawing.Point(120, 15);
            this.folderBox.Name = "folderBox";
            this.folderBox.Size = new System.Drawing.Size(300, 20);
            this.folderBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "File Name Mask:";
            // 
            // maskBox
            // 
            this.maskBox.Location = new System.Drawing.Point(120, 44);
            this.maskBox.Name = "maskBox";
            this.maskBox.Size = new System.Drawing.Size(150, 20);
            this.maskBox.TabIndex = 3;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(264, 80);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 4;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(345, 80);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 115);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.folderBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.maskBox);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
