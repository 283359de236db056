/*
 * Base for UI tests that gives each test a fresh temp root holding a downloads folder, a copy of
 * the SampleData files that sit beside the test assembly, and a config folder, then starts a
 * PolicyDownloadService on a free loopback port. The address of that service is written to the
 * ServiceURLOverride config entry before the service starts. Tests can replace the service with
 * Start, register by driving SettingsForm, close dialogs automatically, and pump the message loop
 * until a condition holds. Test parallelization is disabled for the whole assembly because
 * environment variables and SettingsUtil state are shared across the process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using PPDClient.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PPDClient.Tests
{
    /// <summary>
    /// Gives each test its own config folder, download folder, and stand-in service on a free
    /// loopback port with a copy of the sample data, as ServiceURLOverride.
    /// </summary>
    public abstract class ServiceTest : IDisposable
    {
        /// <summary>
        /// The Guid's "N" format gives 32 hex digits with no hyphens, so each instance gets its own
        /// root.
        /// </summary>
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "ppd-" + Guid.NewGuid().ToString("N"));
        protected readonly string Downloads;
        protected readonly string Data;
        protected readonly List<string> Dismissed = new List<string>();
        protected PolicyDownloadService Service;
        private readonly int port;
        private readonly System.Windows.Forms.Timer dismisser = new System.Windows.Forms.Timer { Interval = 100 };

        protected ServiceTest()
        {
            this.Downloads = Directory.CreateDirectory(Path.Combine(this.Root, "downloads")).FullName;
            this.Data = Path.Combine(this.Root, "data");
            string sample = Path.Combine(Path.GetDirectoryName(typeof(ServiceTest).Assembly.Location), "SampleData");
            foreach (string file in Directory.GetFiles(sample, "*", SearchOption.AllDirectories))
            {
                // The sample prefix is cut off, so SampleData\a\b.xml is copied to data\a\b.xml;
                // the folder is created first because File.Copy does not create it.
                Directory.CreateDirectory(Path.GetDirectoryName(this.Data + file.Substring(sample.Length)));
                File.Copy(file, this.Data + file.Substring(sample.Length));
            }
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(this.Root, "config"));
            Environment.SetEnvironmentVariable("PPD_ACTIVATION_URI", null);
            // Port 0 makes the OS choose a free port; the listener is stopped so the service can
            // bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            this.port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            File.WriteAllText(SettingsUtil.GetConfigEntryPath("ServiceURLOverride"), "http://127.0.0.1:" + this.port + "/PolicyDownload.svc");
            this.Start(new PolicyDownloadService(this.Data));
        }

        public void Dispose()
        {
            this.dismisser.Dispose();
            this.Service.Stop();
            SettingsUtil.UseProxyCredentials = false;
        }

        protected void Start(PolicyDownloadService service)
        {
            // The old service is stopped first so that it releases the shared port before the new
            // one binds it.
            if (this.Service != null) this.Service.Stop();
            this.Service = service;
            service.Start(this.port);
        }

        protected Machine Machine
        {
            // Single throws unless exactly one machine exists, so this is only valid after one
            // registration.
            get { return this.Service.Data.Machines.Single(); }
        }

        /// <summary>Registers this machine as setup does: the login, then SettingsForm's Save.</summary>
        protected void Register(string folder)
        {
            SettingsForm form = new SettingsForm { NeedToRegister = true, AgentCode = "agent1", Password = "secret1", LoginSettings = SettingsUtil.GetLoginSettings("agent1", "secret1") };
            form.Show();
            Get<TextBox>(form, "folderBox").Text = folder;
            Get<Button>(form, "saveButton").PerformClick();
            form.Close();
        }

        protected static T Get<T>(Control parent, string name) where T : Control
        {
            // Searches every descendant control; indexing [0] throws when no control has that
            // name.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Closes each dialog of these types that the code under test shows, and records it.</summary>
        protected void DismissDialogs(params string[] typeNames)
        {
            // Each call adds another handler to the same timer. The timer ticks only while UI
            // messages are pumped, for example by Pump or by a modal dialog's loop.
            this.dismisser.Tick += (sender, e) =>
            {
                // ToArray takes a snapshot because closing a form changes OpenForms during
                // enumeration.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => typeNames.Contains(f.GetType().Name)).ToArray())
                {
                    this.Dismissed.Add(form.GetType().Name);
                    form.Close();
                }
            };
            this.dismisser.Start();
        }

        protected static void Pump(Func<bool> done)
        {
            // Waits at most 100 × 50 ms, about 5 seconds, then returns without failing if the
            // condition is still false.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }
    }
}
