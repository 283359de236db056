namespace PPDClient
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    /// <summary>
    /// The days and time of the scheduled download. Save creates the Windows scheduled task that
    /// runs the program silently.
    /// </summary>
    public class ScheduleForm : Form
    {
        public bool InRegistration = false;

        private System.Windows.Forms.CheckedListBox daysList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker timePicker;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;

        public ScheduleForm()
        {
            InitializeComponent();
            this.Icon = global::PPDClient.Properties.Resources.pdp3;
        }

        private void ScheduleForm_Load(object sender, EventArgs e)
        {
            // During setup the schedule may be left for later.
            if (this.InRegistration)
            {
                this.cancelButton.Text = "Skip";
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (this.daysList.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select at least one day.");
                return;
            }

            string days = string.Empty;
            foreach (string day in this.daysList.CheckedItems)
            {
                days += (days.Length > 0 ? "," : string.Empty) + day.Substring(0, 3).ToUpper();
            }

            // A ClickOnce install is started through its activation address; otherwise the program
            // itself is run.
            string scheduleUrl = SettingsUtil.ReadConfigEntry("ScheduleURLOverride");
            string run = scheduleUrl != string.Empty ? scheduleUrl + "?silent=y" : "\\\"" + Application.ExecutablePath + "\\\" silent=y";
            string arguments = string.Format("/Create /F /TN \"Policy Downloader Plus\" /SC WEEKLY /D {0} /ST {1:HH:mm} /TR \"{2}\"", days, this.timePicker.Value, run);
            try
            {
                Process schtasks = Process.Start("schtasks.exe", arguments);
                schtasks.WaitForExit();
                if (schtasks.ExitCode != 0)
                {
                    throw new Exception("schtasks.exe exited with code " + schtasks.ExitCode);
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Your schedule could not be saved.\r\n" + ex.Message);
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.daysList = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timePicker = new System.Windows.Forms.DateTimePicker();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // daysList
            // 
            this.daysList.CheckOnClick = true;
            this.daysList.Items.AddRange(new object[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" });
            this.daysList.Location = new System.Drawing.Point(12, 12);
            this.daysList.Name = "daysList";
            this.daysList.Size = new System.Drawing.Size(120, 109);
            this.daysList.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(150, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Download at:";
            // 
            // timePicker
            // 
            this.timePicker.CustomFormat = "HH:mm";
            this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePicker.Location = new System.Drawing.Point(150, 35);
            this.timePicker.Name = "timePicker";
            this.timePicker.ShowUpDown = true;
            this.timePicker.Size = new System.Drawing.Size(80, 20);
            this.timePicker.TabIndex = 2;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(150, 98);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(231, 98);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            // 
            // ScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 133);
            this.Controls.Add(this.daysList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.timePicker);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ScheduleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scheduler";
            this.Load += new System.EventHandler(this.ScheduleForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
