namespace PPDClient
{
    using System;
    using System.Windows.Forms;
    using PPDClient.PolicyDownload;

    /// <summary>
    /// The master codes whose policy files this machine downloads: lists them, removes the selected
    /// ones, and adds one after its credentials pass the login.
    /// </summary>
    public class AgentCodeManagement : Form
    {
        private System.Windows.Forms.ListBox codesList;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button closeButton;

        public AgentCodeManagement()
        {
            InitializeComponent();
            this.Icon = global::PPDClient.Properties.Resources.pdp3;
        }

        private void LoadCodes()
        {
            this.codesList.Items.Clear();
            GetAllMasterCodesRequest request = new GetAllMasterCodesRequest();
            request.machinekey = SettingsUtil.GetPPDMachineKey();
            request.hdnum = SettingsUtil.GetVolumeSerial();
            request.ppdUrl = SettingsUtil.GetPPDUrlOverride();
            try
            {
                GetAllMasterCodesResponse response = SettingsUtil.GetServiceClient().GetAllMasterCodes(request);
                if (response.ReturnCode != 0)
                {
                    MessageBox.Show(response.ReturnMessage);
                }
                else if (response.MasterCodes != null)
                {
                    this.codesList.Items.AddRange(response.MasterCodes);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured reading your agent codes.\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Sends one change to the service, reports a refusal or an error, and lists the codes anew.
        /// </summary>
        private void Send(Func<InitialRegistrationResponse> call)
        {
            try
            {
                InitialRegistrationResponse response = call();
                if (response.ReturnCode != 0)
                {
                    MessageBox.Show(response.ReturnMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured updating your agent codes.\r\n" + ex.Message);
            }
            this.LoadCodes();
        }

        private void AgentCodeManagement_Load(object sender, EventArgs e)
        {
            this.LoadCodes();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            if (this.codesList.SelectedItems.Count == 0)
                return;

            RemoveMasterCodeRequest request = new RemoveMasterCodeRequest();
            request.machinekey = SettingsUtil.GetPPDMachineKey();
            request.hdnum = SettingsUtil.GetVolumeSerial();
            request.ppdUrl = SettingsUtil.GetPPDUrlOverride();
            request.masterCodes = new object[this.codesList.SelectedItems.Count];
            this.codesList.SelectedItems.CopyTo(request.masterCodes, 0);
            this.Send(() => SettingsUtil.GetServiceClient().RemoveMasterCode(request));
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            LoginForm loginDialog = new LoginForm();
            loginDialog.Text = "Add Agent Code";
            loginDialog.credentialsGroup.Text = "Credentials Of The Agent Code To Add";
            if (loginDialog.ShowDialog(this) != DialogResult.OK)
                return;

            InitialRegistrationRequest request = new InitialRegistrationRequest();
            request.machinekey = SettingsUtil.GetPPDMachineKey();
            request.hdnum = SettingsUtil.GetVolumeSerial();
            request.ppdUrl = SettingsUtil.GetPPDUrlOverride();
            request.userid = loginDialog.AgentCode.Text.Trim();
            request.password = loginDialog.Password.Text.Trim();
            this.Send(() => SettingsUtil.GetServiceClient().AddMasterCode(request));
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.codesList = new System.Windows.Forms.ListBox();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // codesList
            // 
            this.codesList.Location = new System.Drawing.Point(12, 12);
            this.codesList.Name = "codesList";
            this.codesList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.codesList.Size = new System.Drawing.Size(200, 134);
            this.codesList.TabIndex = 0;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(224, 12);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 23);
            this.addButton.TabIndex = 1;
            this.addButton.Text = "Add...";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(224, 41);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(75, 23);
            this.removeButton.TabIndex = 2;
            this.removeButton.Text = "Remove";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(224, 123);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            // 
            // AgentCodeManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(311, 158);
            this.Controls.Add(this.codesList);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "AgentCodeManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Agent Codes";
            this.Load += new System.EventHandler(this.AgentCodeManagement_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
