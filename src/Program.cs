/*
 * Starts the desktop client: shows a progress form, checks that the web service is reachable, and
 * reads the launch arguments for a silent flag. If a machine key is stored, it asks the server for
 * this machine's status, logs the client version and may refresh the stored OS details. It then
 * runs the EULA, login and settings dialogs for unregistered machines, and the schedule and
 * confirmation dialogs for new ones, before running the main form. Every early exit returns -1 for
 * a failure and 0 when the user cancels.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace PPDClient
{
    static class Program
    {

        /// <summary>
        /// Returns arguments laid out like Environment.GetCommandLineArgs, with the executable path
        /// at index 0. For a network-deployed launch from a URL, the query string supplies the rest
        /// instead. For example, "?SILENT=Y extra" yields [exePath, "SILENT=Y", "extra"].
        /// </summary>
        public static string[] GetArguments()
        {
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                if (System.Deployment.Application.ApplicationDeployment.CurrentDeployment.ActivationUri != null)
                {
                    string arguments = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.ActivationUri.Query;
                    // Only a query that starts with "?" is used. A missing or empty query falls
                    // through to the real command line.
                    if (!string.IsNullOrEmpty(arguments) && arguments.StartsWith("?"))
                    {
                        string[] clickOnceArgs = arguments.Substring(1).Split(' ');
                        string[] args = new string[clickOnceArgs.Length + 1];
                        // The executable path is put in first so later loops see the same layout
                        // in both launch modes.
                        args[0] = Environment.GetCommandLineArgs()[0];
                        clickOnceArgs.CopyTo(args, 1);
                        return args;
                    }
                }
            }
            return Environment.GetCommandLineArgs();
        }


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            InitializingForm initializingForm = new InitializingForm();
            initializingForm.Show();

            initializingForm.Message.Text = "Connecting To Server......";
            // Pumps pending window messages so the form and its text paint before the blocking
            // connection test.
            Application.DoEvents();

            if (!TestConnection())
            {
                return -1;
            }

            //捕获命令行参数
            bool RunSilent = false;
            string[] args = GetArguments();
            for (int i = 0; i < args.Length; i++)
            {
                // This is a case-insensitive substring match on every argument, the executable
                // path included. So "/silent=yes" becomes "/SILENT=YES", contains "SILENT=Y" and
                // turns silent mode on.
                if (args[i].ToUpper().IndexOf("SILENT=Y") > -1)
                {
                    RunSilent = true;
                }
            }

            bool NotRegistered = true;

            bool NewMachine = true;

            // With no stored machine key the status check is skipped. NotRegistered and
            // NewMachine then both stay true, so the EULA, login, setup, schedule and
            // confirmation dialogs all run.
            if (SettingsUtil.GetPPDMachineKey() != string.Empty)
            {
                NewMachine = false;
                PolicyDownload.PPDMachineStatusResponse response;

                try
                {
                    PolicyDownload.PolicyDownload1 client = SettingsUtil.GetServiceClient();
                    PolicyDownload.GetMachineStatusRequest request = new PolicyDownload.GetMachineStatusRequest();
                    request.machinekey = SettingsUtil.GetPPDMachineKey();
                    request.hdnum = SettingsUtil.GetVolumeSerial();
                    request.ppdUrl = SettingsUtil.GetPPDUrlOverride();
                    response = client.GetMachineStatus(request);

                    // Any non-zero return code stops startup, whatever status the response
                    // reports.
                    if (response.ReturnCode != 0)
                    {
                        initializingForm.Close();
                        MessageBox.Show("Could not verify your machine with the server.");
                        return -1;
                    }

                    if (response.MachineStatus == PolicyDownload.MachineStatusType.GOOD)
                    {
                        if (response.os != null)
                        {
                            // Each reported OS field is compared as a string with the local value,
                            // and numeric bit counts are converted with ToString first. A mismatch
                            // in any one field triggers a single refresh.
                            if (response.os.Name != JCS.OSVersionInfo.Name || response.os.Edition != JCS.OSVersionInfo.Edition || response.os.ServicePack != JCS.OSVersionInfo.ServicePack ||
                                response.os.Version != JCS.OSVersionInfo.VersionString || response.os.ProcessorBits != JCS.OSVersionInfo.ProcessorBits.ToString() || response.os.Bits != JCS.OSVersionInfo.OSBits.ToString() ||
                                response.os.ProgramBits != JCS.OSVersionInfo.ProgramBits.ToString() || response.os.IEVersion != SettingsUtil.GetIEVersion() || response.os.NetFramework != Environment.Version.ToString())
                            {
                                SettingsUtil.UpdateOSInfo();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged only when both the machine key and the volume serial
                    // are non-empty. Startup then ends with -1 either way.
                    var key = SettingsUtil.GetPPDMachineKey();
                    var volume = SettingsUtil.GetVolumeSerial();
                    if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(volume)) SettingsUtil.ClientLog(key, volume, ex.Message);
                    initializingForm.Close();
                    MessageBox.Show("Could not verify your machine with the server.");
                    return -1;
                }

                //Log the PPD version when PPD starts
                var ppdversion = SettingsUtil.PPD_VERSION;
                // The version falls back to the built-in constant and is replaced by the
                // deployment version when the app was network-deployed.
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    ppdversion = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                }
                var machinekey = SettingsUtil.GetPPDMachineKey();
                var volumeserial = SettingsUtil.GetVolumeSerial();
                string logText = string.Format("PPD version={0}", ppdversion);
                SettingsUtil.ClientLog(machinekey, volumeserial, logText);

                // A status other than GOOD or DownloadDisabled keeps NotRegistered true while
                // NewMachine is false. Such a machine repeats the EULA, login and setup dialogs
                // but skips the schedule and confirmation dialogs.
                if (response.MachineStatus == PolicyDownload.MachineStatusType.DownloadDisabled)
                {
                    initializingForm.Close();
                    MessageBox.Show("This machine has been disabled for download.");
                    return -1;
                }

                if (response.MachineStatus == PolicyDownload.MachineStatusType.GOOD)
                {
                    NotRegistered = false;
                }

            }

            initializingForm.Close();

            if (NotRegistered)
            {
                EULA eula = new EULA();
                DialogResult result = eula.ShowDialog();

                // Cancelling any registration dialog exits with 0, not -1, so a user cancel is not
                // reported as a failure.
                if (result == DialogResult.Cancel) return 0;

                LoginForm loginDialog = new LoginForm();

                result = loginDialog.ShowDialog();

                if (result == DialogResult.Cancel) return 0;

                SettingsForm settingsDialog = new SettingsForm();
                // The settings dialog reuses the settings loaded during login and gets trimmed
                // copies of the password and agent code typed there.
                settingsDialog.LoginSettings = loginDialog.LoginSettings;
                settingsDialog.Password = loginDialog.Password.Text.Trim();
                settingsDialog.AgentCode = loginDialog.AgentCode.Text.Trim();
                settingsDialog.NeedToRegister = true;
                settingsDialog.Text = "Brightline Policy Downloader Plus Setup";

                result = settingsDialog.ShowDialog();

                if (result == DialogResult.Cancel) return 0;
            }


            if (NewMachine)
            {

                ScheduleForm scheduleForm = new ScheduleForm();
                scheduleForm.InRegistration = true;

                // The dialog result is ignored, so the flow goes on to confirmation and the main
                // form even if the user closes this dialog.
                scheduleForm.ShowDialog();

            }


            if (NewMachine)
            {

                ConfirmationForm confirmationForm = new ConfirmationForm();

                confirmationForm.ShowDialog();

            }


            MainForm mainForm = new MainForm();
            mainForm.RunSilent = RunSilent;
            // Blocks until the main form closes. The exit code is then 0.
            Application.Run(mainForm);

            return 0;


        }

        /// <summary>
        /// Tries the service once directly, then once more with proxy credentials turned on. It
        /// returns false only after both attempts fail.
        /// </summary>
        private static bool TestConnection()
        {
            try
            {
                SettingsUtil.GetServiceClient().TestConnection();
            }
            catch (Exception ex)
            {
                try
                {
                    // Nothing here resets this flag, so after a retry it stays set when Main later
                    // calls GetServiceClient.
                    SettingsUtil.UseProxyCredentials = true;
                    SettingsUtil.GetServiceClient().TestConnection();
                }
                catch (Exception x)
                {
                    string message = "We’re Sorry. There was a problem connecting to Brightline, please confirm that your Internet connection is functioning properly.  If the problem persists, please refer to “Troubleshooting Connectivity” in the Brightline Downloader Plus Setup Guide.\r\n \r\n";
                    Exception e = ex;
                    // Appends each exception's message from the outermost to the innermost. The
                    // first attempt's chain comes first, then a separator, then the second
                    // attempt's chain, all in one message box.
                    while (e != null)
                    {
                        message += e.Message + "\r\n";
                        e = e.InnerException;
                    }
                    message += " Second connection attempt \r\n";
                    e = x;
                    while (e != null)
                    {
                        message += e.Message + "\r\n";
                        e = e.InnerException;
                    }
                    MessageBox.Show(message);
                    return false;
                }
            }


            return true;
        }
    }
}
