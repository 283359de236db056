using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PPDClient.PolicyDownload;
using PPDClient.Stubs;
using Xunit;

namespace PPDClient.Tests
{
    public class JobTests : ServiceTest
    {
        private static int RunProgram()
        {
            // Main is private and static and takes no parameters, so it is invoked with null
            // arguments, and its return value is the exit code.
            return (int)typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        private void UseActivationQuery()
        {
            // The deployment stub counts the program as network deployed whenever this variable is
            // non-empty, and takes the activation query from it.
            Environment.SetEnvironmentVariable("PPD_ACTIVATION_URI", "http://127.0.0.1/PPDClient.application?silent=y");
        }

        [Fact]
        public void ClickOnceActivationQueryBecomesAnArgument()
        {
            this.UseActivationQuery();
            // The query, without its '?', should follow the executable path as the second
            // argument.
            Assert.Equal(new[] { Environment.GetCommandLineArgs()[0], "silent=y" }, Program.GetArguments());
        }

        [Fact]
        public void KnownMachineStartsAndDownloadsSilently()
        {
            this.Register(this.Downloads);
            // A stale OS name is planted here, so the next assertion shows that the silent run
            // sent fresh OS details.
            this.Machine.OS.Name = "Windows XP";
            this.UseActivationQuery();

            Assert.Equal(0, RunProgram());
            Assert.Equal(JCS.OSVersionInfo.Name, this.Machine.OS.Name);
            Assert.Contains("PPD version=", File.ReadAllText(Path.Combine(this.Data, "log.txt")));
            // Both outbox files should arrive under consecutive mask names.
            Assert.Equal(new[] { "POL0001.DAT", "POL0002.DAT" }, Directory.GetFiles(this.Downloads).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void StartStopsForADisabledMachineOrWithoutService()
        {
            this.Register(this.Downloads);
            this.Machine.Status = MachineStatusType.DownloadDisabled;
            this.DismissDialogs("MessageBoxForm");
            Assert.Equal(-1, RunProgram());

            // With the listener closed, the connection attempt fails, and that failure is what
            // sets UseProxyCredentials.
            this.Service.Stop();
            Assert.Equal(-1, RunProgram());
            Assert.True(SettingsUtil.UseProxyCredentials);
            // This count covers both runs: one message box each.
            Assert.Equal(2, this.Dismissed.Count);
            Assert.Empty(Directory.GetFiles(this.Downloads));
        }

        [Fact]
        public void SetupRegistersThisMachine()
        {
            this.Register(this.Downloads);
            // The key that the service generated at registration must be the one the client stored
            // in its MachineKey entry.
            Assert.Equal(this.Machine.Key, SettingsUtil.GetPPDMachineKey());
            // Registration should add only the logged-in agent's master code.
            Assert.Equal(new[] { "A1001" }, this.Machine.MasterCodes);
            Assert.Equal(this.Downloads, this.Machine.ClientFilePath);
        }

        [Fact]
        public void SetupRefusesAWrongPasswordAndAnEmptyFolder()
        {
            // Message boxes are set to be dismissed first, because the wrong login shows one.
            this.DismissDialogs("MessageBoxForm");
            LoginForm login = new LoginForm();
            login.Show();
            login.AgentCode.Text = "agent1";
            login.Password.Text = "wrong";
            Get<Button>(login, "submitButton").PerformClick();
            Assert.NotEqual(0, login.LoginSettings.ReturnCode);
            // A refused login leaves the window open, so its DialogResult stays None.
            Assert.Equal(DialogResult.None, login.DialogResult);

            // A folder of a single space must be refused just like an empty one, and no machine
            // record or key may be created.
            this.Register(" ");
            Assert.Equal(string.Empty, SettingsUtil.GetPPDMachineKey());
            Assert.Empty(this.Service.Data.Machines);
            Assert.Equal(2, this.Dismissed.Count);
        }

        [Fact]
        public void SettingsShowAndSaveTheServiceCopy()
        {
            this.Register(this.Downloads);
            SettingsForm form = new SettingsForm();
            form.Show();
            Assert.Equal(this.Downloads, Get<TextBox>(form, "folderBox").Text);
            Get<TextBox>(form, "maskBox").Text = "P##.TXT";
            Get<Button>(form, "saveButton").PerformClick();
            // Saving writes the mask to the service's record, not only to the form.
            Assert.Equal("P##.TXT", this.Machine.ClientFileMask);
        }

        [Fact]
        public void ScheduleCreatesTheSilentTask()
        {
            string root = Path.GetDirectoryName(typeof(ServiceTest).Assembly.Location);
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs", "commands") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            string log = Path.Combine(this.Root, "schtasks.log");
            Environment.SetEnvironmentVariable("SCHTASKS_LOG", log);

            ScheduleForm form = new ScheduleForm();
            form.Show();
            // Items 0 and 4 should come out as MON,FRI in the scheduled command.
            Get<CheckedListBox>(form, "daysList").SetItemChecked(0, true);
            Get<CheckedListBox>(form, "daysList").SetItemChecked(4, true);
            // Only the time of day should reach the command, as /ST 06:30.
            Get<DateTimePicker>(form, "timePicker").Value = new DateTime(2026, 1, 1, 6, 30, 0);
            Get<Button>(form, "saveButton").PerformClick();
            Assert.Contains("/SC WEEKLY /D MON,FRI /ST 06:30 /TR \"" + Application.ExecutablePath + "\" silent=y", File.ReadAllText(log));

            // With ScheduleURLOverride set, the task should run the URL with ?silent=y instead of
            // the executable path. EndsWith on the trimmed log checks only the latest call.
            File.WriteAllText(SettingsUtil.GetConfigEntryPath("ScheduleURLOverride"), "http://127.0.0.1/PPDClient.application");
            Get<Button>(form, "saveButton").PerformClick();
            Assert.EndsWith("/TR http://127.0.0.1/PPDClient.application?silent=y", File.ReadAllText(log).Trim());
        }

        [Fact]
        public void DownloadWritesEachFileUnderTheMaskName()
        {
            this.Register(this.Downloads);
            // A chunk size of 16 makes each file span several requests, so the Append path is also
            // exercised.
            this.Service.ChunkSize = 16;
            MainForm main = new MainForm();
            main.Show();
            ListBox activities = Get<ListBox>(main, "activityList");

            Get<Button>(main, "btnDnld").PerformClick();
            Assert.Equal(File.ReadAllBytes(Path.Combine(this.Data, "delivered", "A1001", "P0001.dat")), File.ReadAllBytes(Path.Combine(this.Downloads, "POL0001.DAT")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(this.Data, "delivered", "A1001", "P0002.dat")), File.ReadAllBytes(Path.Combine(this.Downloads, "POL0002.DAT")));
            Assert.Equal("All files have been downloaded successfully.", activities.Items[activities.Items.Count - 1]);

            // A second click finds the outbox empty.
            Get<Button>(main, "btnDnld").PerformClick();
            Assert.Equal("There were no files available to download.", activities.Items[activities.Items.Count - 1]);
            main.Close();
        }

        [Fact]
        public void DownloadErrorDeletesThePartFileAndLogsIt()
        {
            this.Register(this.Downloads);
            // StartDownload calls Send directly, so the first chunk is served; each following
            // DoDownload finds its file withdrawn and gets return code 2.
            this.Start(new WithdrawingService(this.Data) { ChunkSize = 16 });
            MainForm main = new MainForm();
            main.Show();
            Get<Button>(main, "btnDnld").PerformClick();

            Assert.Empty(Directory.GetFiles(this.Downloads));
            Assert.Contains("\t712\t", File.ReadAllText(Path.Combine(this.Data, "log.txt")));
            Assert.Contains(Get<ListBox>(main, "activityList").Items.Cast<string>(), item => item.StartsWith("Error processing file A1001"));
            main.Close();
        }

        [Fact]
        public void ScheduledRunWarnsAndStaysOpenWhenTheFolderIsMissing()
        {
            // The registered folder does not exist, so the silent run should warn instead of
            // closing.
            this.Register(Path.Combine(this.Root, "missing"));
            this.DismissDialogs("MessageBoxForm");
            MainForm main = new MainForm { RunSilent = true };
            main.Show();
            Pump(() => this.Dismissed.Count > 0);
            // The messages still queued after the dialog are processed, so that an unexpected
            // close would show up as IsDisposed.
            Application.DoEvents();
            Assert.Equal(new[] { "MessageBoxForm" }, this.Dismissed);
            Assert.False(main.IsDisposed);
            main.Close();
        }

        [Fact]
        public void AgentCodesAreListedAndRemoved()
        {
            this.Register(this.Downloads);
            AgentCodeManagement form = new AgentCodeManagement();
            form.Show();
            ListBox codes = Get<ListBox>(form, "codesList");
            Assert.Equal(new object[] { "A1001" }, codes.Items.Cast<object>());

            codes.SetSelected(0, true);
            Get<Button>(form, "removeButton").PerformClick();
            // Removal must update both the service's record and the list that is shown.
            Assert.Empty(this.Machine.MasterCodes);
            Assert.Empty(codes.Items);
            form.Close();
        }

        [Fact]
        public void HelpOpensFromTheMainWindow()
        {
            this.DismissDialogs("HelpForm");
            MainForm main = new MainForm();
            main.Show();
            Get<Button>(main, "btnHelp").PerformClick();
            Assert.Equal(new[] { "HelpForm" }, this.Dismissed);
            main.Close();
        }

        [Fact]
        public void TestingOverridesFollowTheConfigFolder()
        {
            MainForm main = new MainForm();
            main.Show();
            LinkLabel ppdUrl = Get<LinkLabel>(main, "PPDServicesOverride");
            Assert.True(Get<LinkLabel>(main, "FaoServicesOverride").Visible);
            // The PPD link stays hidden until its override entry file exists.
            Assert.False(ppdUrl.Visible);

            File.WriteAllText(SettingsUtil.GetConfigEntryPath("PPDURLOverride"), "http://127.0.0.1/ppd");
            // The window's file watcher is expected to notice the new entry and show the link.
            Pump(() => ppdUrl.Visible);
            Assert.Equal("PPD Url: http://127.0.0.1/ppd", ppdUrl.Text);
            main.Close();

            // Once the window is gone, its watcher raises nothing more.
            bool raised = false;
            ((FileSystemWatcher)typeof(MainForm).GetField("watcher", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Changed += (sender, e) => raised = true;
            // This write comes after Close, so any Changed event here would mean the watcher was
            // still live.
            File.WriteAllText(SettingsUtil.GetConfigEntryPath("PPDURLOverride"), "http://127.0.0.1/other");
            Pump(() => raised);
            Assert.False(raised);
        }

        [Fact]
        public void NextClientFileNameTakesTheFirstFreePaddedNumber()
        {
            File.WriteAllText(Path.Combine(this.Downloads, "POL0001.DAT"), string.Empty);
            File.WriteAllText(Path.Combine(this.Downloads, "POL0003.DAT"), string.Empty);
            // POL0001 and POL0003 exist, so the gap at 0002 is chosen rather than the number after
            // the highest.
            Assert.Equal(Path.Combine(this.Downloads, "POL0002.DAT"), SettingsUtil.GetNextClientFileName(this.Downloads, "POL####.DAT"));
            // A single '#' pads to one digit and keeps the text around it.
            Assert.Equal(Path.Combine(this.Downloads, "A1B"), SettingsUtil.GetNextClientFileName(this.Downloads, "A#B"));
        }

        /// <summary>The service, with each file withdrawn from its outbox while the client is fetching it.</summary>
        private class WithdrawingService : PolicyDownloadService
        {
            private readonly string outbox;

            public WithdrawingService(string data) : base(data)
            {
                this.outbox = Path.Combine(data, "outbox");
            }

            public override PPDDoDownloadResponse DoDownload(PPDDownloadTran tran)
            {
                // The file is deleted before the base call runs, so Send finds it gone and answers
                // "no longer available".
                File.Delete(Path.Combine(this.outbox, tran.FileName));
                return base.DoDownload(tran);
            }
        }
    }
}
