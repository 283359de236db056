/*
 * Main window that downloads policy files from the download service into client folders and opens
 * the settings, scheduler, agent-code and help dialogs. GetFiles runs the whole transfer on the UI
 * thread: StartDownload returns the first chunk, and DoDownload is then called with each
 * response's NextTran until ProcessComplete is true. Progress and errors go to activityList. When
 * RunSilent is set before the form is shown, the download starts from the Shown event and the form
 * closes afterwards unless CloseAfterScheduledRun has been cleared. A FileSystemWatcher on the
 * config folder re-runs ShowTestingOverrides whenever a file there changes, so the
 * testing-override links track the config entries.
 */
namespace PPDClient
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using PPDClient.PolicyDownload;

    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            this.Icon = global::PPDClient.Properties.Resources.pdp3;
        }
        /// <summary>
        /// Not added to components, so Dispose releases it explicitly.
        /// </summary>
        private System.IO.FileSystemWatcher watcher = new System.IO.FileSystemWatcher();

        /// <summary>
        /// Matches ShowTestingOverrides so the watcher callback can marshal that call to the UI
        /// thread.
        /// </summary>
        public delegate void ShowTestingOverridesDelegate();

        /// <summary>
        /// Set by the caller before the form is shown. It starts the download automatically and is
        /// passed to the service as RunScheduled.
        /// </summary>
        public bool RunSilent = false;
        /// <summary>
        /// Cleared by GetFiles when a scheduled run finds the target folder missing, so the window
        /// stays open and the user can see the error.
        /// </summary>
        public bool CloseAfterScheduledRun = true;

        /// <summary>
        /// Guards btnDnld_Click. The download loop calls Application.DoEvents, which can deliver
        /// another click to the button in the middle of a download.
        /// </summary>
        private bool gettingfiles = false;
        private System.Windows.Forms.ListBox activityList;
        private System.Windows.Forms.GroupBox groupBox1;
        private GlassButton btnSettings;
        private GlassButton btnSched;
        private GlassButton btnManage;
        private GlassButton btnDnld;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.LinkLabel SchedulerOverride;
        private System.Windows.Forms.LinkLabel FaoServicesOverride;
        private System.Windows.Forms.LinkLabel PPDServicesOverride;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox OverridesGroup;
        private System.Windows.Forms.Label lblVersion;
        private GlassButton btnHelp;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                this.watcher.Dispose();
            }
            base.Dispose(disposing);
        }

        private void MainForm_Shown(object sender, System.EventArgs e)
        {
            // Lets the newly shown window paint before a silent download blocks the UI thread.
            Application.DoEvents();

            if (this.RunSilent)
            {
                this.GetFiles();

                if (this.CloseAfterScheduledRun)
                {
                    this.Close();
                }
            }
        }

        private void GetFiles()
        {
            int filesDownloaded = 0;
            this.activityList.Items.Clear();
            FileInfo fi = null;
            BinaryWriter writer = null;
            // True from the moment a file is opened until its CloseFile chunk arrives. The catch
            // block uses it to decide whether a partly written file must be removed.
            bool filemode = false;

            try
            {
                PolicyDownload1 downloadService = SettingsUtil.GetServiceClient();

                this.activityList.Items.Add("Starting Download...");
                StartDownloadInput sdi = new StartDownloadInput();
                sdi.ClientType = "PPD";
                sdi.MachineKey = SettingsUtil.GetPPDMachineKey();
                sdi.HdNumber = SettingsUtil.GetVolumeSerial();
                sdi.RunScheduled = this.RunSilent;
                StartDownloadRequest sdr = new StartDownloadRequest();
                sdr.sdi = sdi;
                PPDDoDownloadResponse response = downloadService.StartDownload(sdr);

                // For scheduled runs only, this checks that the first file's target folder exists.
                // If it is missing, the user is warned but the download still goes ahead.
                if (this.RunSilent && (response.PPDFile != null))
                {
                    string clientFilePath = response.PPDFile.ClientFilePath;
                    DirectoryInfo di = new DirectoryInfo(clientFilePath);

                    if (di.Exists == false)
                    {
                        MessageBox.Show("An error occurred completing your scheduled download to the following path " + clientFilePath + "  \r\nThe drive and/or directory were not accessible at the time your download was attempted. Please manually download your files in order to keep your management system current.  To resolve this error: Check with your network or office administrator to ensure that your download is scheduled at a time when the drive and directory are consistently accessible.");
                        this.CloseAfterScheduledRun = false;
                    }
                }

                // A non-zero code from StartDownload stops the run before any file is opened. The
                // error is sent through ClientLog only when both the machine key and the volume
                // serial are non-empty.
                if (response.ReturnCode != 0)
                {
                    this.activityList.Items.Add("Error Trying to start download: " + response.ReturnMessage);
                    string mkey = SettingsUtil.GetPPDMachineKey();
                    string hdnumber = SettingsUtil.GetVolumeSerial();
                    if (string.IsNullOrEmpty(mkey) == false && string.IsNullOrEmpty(hdnumber) == false)
                    {
                        SettingsUtil.ClientLog(mkey, hdnumber, "Error Trying to start download: " + response.ReturnMessage, 717);
                    }
                    return;
                }

                bool processComplete = response.ProcessComplete;
                string logMsgEntry = string.Empty;
                bool downloadError = false;

                // One file can span several responses. A response whose Action is Add opens a new
                // file, every response appends its bytes, and CloseFile ends the current file. For
                // example, a file sent in two chunks arrives as Add then CloseFile, which raises
                // filesDownloaded by 1.
                while (!processComplete)
                {
                    Application.DoEvents();
                    if (response.PPDFile.Action == PPDFileType.Add)
                    {
                        // The name comes from the response's folder (trimmed) and file mask
                        // through GetNextClientFileName. The FileInfo kept here is used for the
                        // log lines and for deleting the file after a failure.
                        string filePath = SettingsUtil.GetNextClientFileName(response.PPDFile.ClientFilePath.Trim(), response.PPDFile.ClientFileMask);
                        writer = new BinaryWriter(File.OpenWrite(filePath));
                        fi = new FileInfo(filePath);
                        logMsgEntry = "Created File " + fi.Name;
                        this.activityList.Items.Add(logMsgEntry);
                        filemode = true;
                    }

                    // Writes only the first NumberOfBytes bytes of Contents, so the buffer may be
                    // longer than the data it carries.
                    writer.Write(response.PPDFile.Contents, 0, response.PPDFile.NumberOfBytes);

                    if (response.PPDFile.CloseFile)
                    {
                        logMsgEntry = "File Transfer Complete For File " + fi.Name;
                        this.activityList.Items.Add(logMsgEntry);
                        writer.Close();
                        writer.Dispose();
                        filesDownloaded++;
                        filemode = false;
                    }

                    // NextTran from the current response tells the service which chunk to send
                    // next. A non-zero ReturnCode throws, so the catch block logs the error and
                    // cleans up.
                    response = downloadService.DoDownload(response.NextTran);
                    if (response.ReturnCode != 0)
                    {
                        downloadError = true;
                        this.activityList.Items.Add("Error processing file " + response.NextTran.FileName + ":" + response.ReturnMessage);
                        throw new System.Exception("Download Error");
                    }

                    processComplete = response.ProcessComplete;
                }

                // Without an error, the summary depends on the count: zero closed files gives the
                // "no files" message, and one or more gives the success message.
                if (downloadError)
                {
                    this.activityList.Items.Add("Error: All Files have not been downloaded successfully.");
                }
                else if (filesDownloaded > 0)
                {
                    this.activityList.Items.Add("All files have been downloaded successfully.");
                }
                else
                {
                    this.activityList.Items.Add("There were no files available to download.");
                }
            }
            catch (Exception e)
            {
                // Failures are reported to the service with code 712, again only when both
                // identifiers are present, and then shown in the activity list.
                string mkey = SettingsUtil.GetPPDMachineKey();
                string hdnumber = SettingsUtil.GetVolumeSerial();
                if (string.IsNullOrEmpty(mkey) == false && string.IsNullOrEmpty(hdnumber) == false)
                {
                    SettingsUtil.ClientLog(mkey, hdnumber, e.Message, 712);
                }
                this.activityList.Items.Add("Error: " + e.Message);

                // Closes the half-written file and deletes it, so an interrupted transfer leaves
                // no partial file behind. Errors during this cleanup are swallowed so that the
                // abort message is still added.
                if (filemode)
                {
                    try
                    {
                        //File in Corrupt File and Delete
                        if (writer != null)
                        {
                            writer.Close();
                            writer.Dispose();
                        }
                        if (fi.Exists)
                        {
                            fi.Delete();
                        }
                    }
                    catch
                    {
                    }
                }

                this.activityList.Items.Add("An unexpected error has occurred during download. Download Aborted.");
            }
        }

        /// <summary>
        /// Each of three config entries shows its link with the entry's value when it is non-empty
        /// and hides it otherwise. The group is visible if any entry is set, and the window height
        /// switches between 485 and 370 to match. For example, if only PPDURLOverride is set, only
        /// the PPD link shows and the height is 485.
        /// </summary>
        private void ShowTestingOverrides()
        {
            bool showit = false;

            if (SettingsUtil.ReadConfigEntry("ServiceURLOverride") != string.Empty)
            {
                this.FaoServicesOverride.Text = "FAO Svc: " + SettingsUtil.ReadConfigEntry("ServiceURLOverride");
                this.FaoServicesOverride.Visible = true;
                showit = true;
            }
            else
            {
                this.FaoServicesOverride.Visible = false;
            }

            if (SettingsUtil.ReadConfigEntry("PPDURLOverride") != string.Empty)
            {
                this.PPDServicesOverride.Text = "PPD Url: " + SettingsUtil.ReadConfigEntry("PPDURLOverride");
                this.PPDServicesOverride.Visible = true;
                showit = true;
            }
            else
            {
                this.PPDServicesOverride.Visible = false;
            }

            if (SettingsUtil.ReadConfigEntry("ScheduleURLOverride") != string.Empty)
            {
                this.SchedulerOverride.Text = "Schedule Url: " + SettingsUtil.ReadConfigEntry("ScheduleURLOverride");
                this.SchedulerOverride.Visible = true;
                showit = true;
            }
            else
            {
                this.SchedulerOverride.Visible = false;
            }

            this.OverridesGroup.Visible = showit;

            if (showit)
            {
                this.Height = 485;
            }
            else
            {
                this.Height = 370;
            }
        }

        /// <summary>
        /// The watcher raises events on a worker thread, so Invoke runs the refresh on the UI
        /// thread and waits for it to finish. Any exception from Invoke, such as one raised after
        /// the form's handle is gone, is ignored.
        /// </summary>
        private void OnFileChanged(object source, FileSystemEventArgs e)
        {
            try
            {
                this.Invoke(new ShowTestingOverridesDelegate(ShowTestingOverrides));
            }
            catch (Exception)
            {
            }
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ShowTestingOverrides();
            this.lblVersion.Text = "Version " + typeof(MainForm).Assembly.GetName().Version.ToString();
            // Watches every file under the config path, subfolders included. Only Changed is
            // handled, so files that are created, deleted or renamed do not trigger a refresh by
            // themselves.
            this.watcher.Path = SettingsUtil.GetConfigPath();
            this.watcher.EnableRaisingEvents = true;
            this.watcher.IncludeSubdirectories = true;
            this.watcher.Filter = "*.*";
            this.watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite;
            this.watcher.Changed += new FileSystemEventHandler(this.OnFileChanged);
            this.CenterToParent();
        }

        private void btnSettings_Click(object sender, System.EventArgs e)
        {
            SettingsForm settingsForm = new SettingsForm();
            settingsForm.ShowDialog(this);
        }

        private void btnSched_Click(object sender, System.EventArgs e)
        {
            ScheduleForm scheduleForm = new ScheduleForm();
            scheduleForm.ShowDialog();
        }

        private void btnManage_Click(object sender, System.EventArgs e)
        {
            AgentCodeManagement agentCodeManagement = new AgentCodeManagement();
            agentCodeManagement.ShowDialog();
        }

        private void btnDnld_Click(object sender, System.EventArgs e)
        {
            // Ignores a click while a download is already running. The flag and the wait cursor
            // are reset after GetFiles returns, and GetFiles catches its own exceptions.
            if (this.gettingfiles == true)
                return;

            Cursor.Current = Cursors.WaitCursor;
            this.gettingfiles = true;
            this.GetFiles();
            this.gettingfiles = false;
            Cursor.Current = Cursors.Default;
        }

        private void FaoServicesOverride_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (SettingsUtil.ReadConfigEntry("ServiceURLOverride") != string.Empty)
            {
                // Opens the file that holds this override entry in Notepad, but only while the
                // entry has a value. The two handlers that follow do the same for their own
                // entries.
                System.Diagnostics.Process.Start("notepad.exe", SettingsUtil.GetConfigEntryPath("ServiceURLOverride"));
            }
        }

        private void SchedulerOverride_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (SettingsUtil.ReadConfigEntry("ScheduleURLOverride") != string.Empty)
            {
                System.Diagnostics.Process.Start("notepad.exe", SettingsUtil.GetConfigEntryPath("ScheduleURLOverride"));
            }
        }

        private void PPDServicesOverride_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (SettingsUtil.ReadConfigEntry("PPDURLOverride") != string.Empty)
            {
                System.Diagnostics.Process.Start("notepad.exe", SettingsUtil.GetConfigEntryPath("PPDURLOverride"));
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            var helpForm = new HelpForm();
            helpForm.ShowDialog();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.activityList = new System.Windows.Forms.ListBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.SchedulerOverride = new System.Windows.Forms.LinkLabel();
            this.FaoServicesOverride = new System.Windows.Forms.LinkLabel();
            this.PPDServicesOverride = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.OverridesGroup = new System.Windows.Forms.GroupBox();
            this.btnSettings = new GlassButton();
            this.btnSched = new GlassButton();
            this.btnManage = new GlassButton();
            this.btnHelp = new GlassButton();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnDnld = new GlassButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.OverridesGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.activityList);
            this.groupBox1.Location = new System.Drawing.Point(4, 145);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(436, 170);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current Activities";
            // 
            // activityList
            // 
            this.activityList.FormattingEnabled = true;
            this.activityList.ItemHeight = 20;
            this.activityList.Location = new System.Drawing.Point(6, 19);
            this.activityList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.activityList.Name = "activityList";
            this.activityList.ScrollAlwaysVisible = true;
            this.activityList.Size = new System.Drawing.Size(416, 134);
            this.activityList.TabIndex = 8;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::PPDClient.Properties.Resources.Header1;
            this.pictureBox2.Location = new System.Drawing.Point(-1, 0);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(393, 55);
            this.pictureBox2.TabIndex = 40;
            this.pictureBox2.TabStop = false;
            // 
            // SchedulerOverride
            // 
            this.SchedulerOverride.AutoSize = true;
            this.SchedulerOverride.Location = new System.Drawing.Point(17, 63);
            this.SchedulerOverride.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SchedulerOverride.Name = "SchedulerOverride";
            this.SchedulerOverride.Size = new System.Drawing.Size(55, 13);
            this.SchedulerOverride.TabIndex = 41;
            this.SchedulerOverride.TabStop = true;
            this.SchedulerOverride.Text = "linkLabel1";
            this.SchedulerOverride.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SchedulerOverride_LinkClicked);
            // 
            // FaoServicesOverride
            // 
            this.FaoServicesOverride.AutoSize = true;
            this.FaoServicesOverride.Location = new System.Drawing.Point(17, 34);
            this.FaoServicesOverride.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.FaoServicesOverride.Name = "FaoServicesOverride";
            this.FaoServicesOverride.Size = new System.Drawing.Size(55, 13);
            this.FaoServicesOverride.TabIndex = 42;
            this.FaoServicesOverride.TabStop = true;
            this.FaoServicesOverride.Text = "linkLabel2";
            this.FaoServicesOverride.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FaoServicesOverride_LinkClicked);
            // 
            // PPDServicesOverride
            // 
            this.PPDServicesOverride.AutoSize = true;
            this.PPDServicesOverride.Location = new System.Drawing.Point(17, 90);
            this.PPDServicesOverride.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PPDServicesOverride.Name = "PPDServicesOverride";
            this.PPDServicesOverride.Size = new System.Drawing.Size(55, 13);
            this.PPDServicesOverride.TabIndex = 43;
            this.PPDServicesOverride.TabStop = true;
            this.PPDServicesOverride.Text = "linkLabel3";
            this.PPDServicesOverride.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PPDServicesOverride_LinkClicked);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.OverridesGroup);
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.btnSettings);
            this.flowLayoutPanel1.Controls.Add(this.btnSched);
            this.flowLayoutPanel1.Controls.Add(this.btnManage);
            this.flowLayoutPanel1.Controls.Add(this.btnHelp);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(11, 115);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(445, 362);
            this.flowLayoutPanel1.TabIndex = 44;
            // 
            // OverridesGroup
            // 
            this.OverridesGroup.Controls.Add(this.PPDServicesOverride);
            this.OverridesGroup.Controls.Add(this.SchedulerOverride);
            this.OverridesGroup.Controls.Add(this.FaoServicesOverride);
            this.OverridesGroup.Location = new System.Drawing.Point(4, 5);
            this.OverridesGroup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.OverridesGroup.Name = "OverridesGroup";
            this.OverridesGroup.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.OverridesGroup.Size = new System.Drawing.Size(429, 130);
            this.OverridesGroup.TabIndex = 44;
            this.OverridesGroup.TabStop = false;
            this.OverridesGroup.Text = "Testing Overrides";
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.Color.AliceBlue;
            this.btnSettings.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.FontAntiAlias = false;
            this.btnSettings.ForeColor = System.Drawing.Color.FromArgb(0, 86, 183);
            this.btnSettings.Location = new System.Drawing.Point(4, 325);
            this.btnSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.RoundedCornerRadius = 6;
            this.btnSettings.Size = new System.Drawing.Size(109, 21);
            this.btnSettings.TabIndex = 36;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnSched
            // 
            this.btnSched.BackColor = System.Drawing.Color.AliceBlue;
            this.btnSched.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSched.FontAntiAlias = false;
            this.btnSched.ForeColor = System.Drawing.Color.FromArgb(0, 86, 183);
            this.btnSched.Location = new System.Drawing.Point(121, 325);
            this.btnSched.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSched.Name = "btnSched";
            this.btnSched.RoundedCornerRadius = 6;
            this.btnSched.Size = new System.Drawing.Size(112, 21);
            this.btnSched.TabIndex = 37;
            this.btnSched.Text = "Scheduler";
            this.btnSched.UseVisualStyleBackColor = false;
            this.btnSched.Click += new System.EventHandler(this.btnSched_Click);
            // 
            // btnManage
            // 
            this.btnManage.BackColor = System.Drawing.Color.AliceBlue;
            this.btnManage.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManage.FontAntiAlias = false;
            this.btnManage.ForeColor = System.Drawing.Color.FromArgb(0, 86, 183);
            this.btnManage.Location = new System.Drawing.Point(241, 325);
            this.btnManage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnManage.Name = "btnManage";
            this.btnManage.RoundedCornerRadius = 6;
            this.btnManage.Size = new System.Drawing.Size(139, 21);
            this.btnManage.TabIndex = 38;
            this.btnManage.Text = "Manage Agent Codes";
            this.btnManage.UseVisualStyleBackColor = false;
            this.btnManage.Click += new System.EventHandler(this.btnManage_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.AliceBlue;
            this.btnHelp.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.FontAntiAlias = false;
            this.btnHelp.ForeColor = System.Drawing.Color.FromArgb(0, 86, 183);
            this.btnHelp.Location = new System.Drawing.Point(385, 325);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(1, 5, 1, 1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.RoundedCornerRadius = 6;
            this.btnHelp.Size = new System.Drawing.Size(51, 21);
            this.btnHelp.TabIndex = 45;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(373, 2);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(29, 12);
            this.lblVersion.TabIndex = 45;
            this.lblVersion.Text = "label1";
            // 
            // btnDnld
            // 
            this.btnDnld.BackColor = System.Drawing.Color.FromArgb(27, 173, 222);
            this.btnDnld.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDnld.FontAntiAlias = true;
            this.btnDnld.ForeColor = System.Drawing.Color.White;
            this.btnDnld.Location = new System.Drawing.Point(82, 70);
            this.btnDnld.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDnld.Name = "btnDnld";
            this.btnDnld.RoundedCornerRadius = 6;
            this.btnDnld.Size = new System.Drawing.Size(284, 39);
            this.btnDnld.TabIndex = 39;
            this.btnDnld.Text = "Download Policies";
            this.btnDnld.UseVisualStyleBackColor = false;
            this.btnDnld.Click += new System.EventHandler(this.btnDnld_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(459, 497);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.btnDnld);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Northwind Policy Downloader Plus";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.OverridesGroup.ResumeLayout(false);
            this.OverridesGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
