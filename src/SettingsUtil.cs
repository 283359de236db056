/*
 * Locates and reads the per-user config entries, works out this machine's identity, and builds the
 * requests that go to the policy download service. Each entry is a text file named after the
 * entry, in a PPDClient folder under local application data, and its content is read trimmed.
 * Every service call goes through GetServiceClient, which reads the ServiceURLOverride entry again
 * on each call and adds the system proxy once UseProxyCredentials is set. UpdateOSInfo, ClientLog
 * and GetLoginSettings identify the machine by the MachineKey entry and the volume serial, and
 * pass on the PPDURLOverride entry. GetNextClientFileName chooses the path that a downloaded file
 * is written to.
 */
namespace PPDClient
{
    using System;
    using System.IO;
    using System.Net;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using PPDClient.PolicyDownload;

    /// <summary>
    /// The per-user config entries, this machine's identity and the calls to the policy download
    /// service that more than one window makes.
    /// </summary>
    public static class SettingsUtil
    {
        public const string PPD_VERSION = "1.0.0.0";

        /// <summary>
        /// Set after the first connection attempt fails; clients made afterwards send the default
        /// credentials to the proxy.
        /// </summary>
        public static bool UseProxyCredentials = false;

        /// <summary>
        /// Builds a new client on each call, so an edit to the override file or to
        /// UseProxyCredentials applies to the next call without a restart.
        /// </summary>
        public static PolicyDownload1 GetServiceClient()
        {
            PolicyDownload1 client = new PolicyDownload1();
            string url = ReadConfigEntry("ServiceURLOverride");
            // A missing or blank entry reads as string.Empty, which leaves the client's built-in
            // Url in place.
            if (url != string.Empty)
            {
                client.Url = url;
            }
            if (UseProxyCredentials)
            {
                // The system proxy is fetched fresh for each client, and the current user's
                // credentials are attached to it.
                client.Proxy = WebRequest.GetSystemWebProxy();
                client.Proxy.Credentials = CredentialCache.DefaultCredentials;
            }
            return client;
        }

        public static string GetConfigPath()
        {
            // CreateDirectory does nothing when the folder already exists, so callers can write
            // entry files into the returned path without checking for it first.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PPDClient");
            Directory.CreateDirectory(path);
            return path;
        }

        public static string GetConfigEntryPath(string name)
        {
            return Path.Combine(GetConfigPath(), name + ".txt");
        }

        public static string ReadConfigEntry(string name)
        {
            string path = GetConfigEntryPath(name);
            // A missing file gives string.Empty, never null, so callers compare against
            // string.Empty. Trim drops a trailing newline left by a hand-edited file.
            return File.Exists(path) ? File.ReadAllText(path).Trim() : string.Empty;
        }

        public static string GetPPDMachineKey()
        {
            // Gives string.Empty on a machine that has not registered, because the entry file does
            // not exist yet.
            return ReadConfigEntry("MachineKey");
        }

        public static string GetPPDUrlOverride()
        {
            return ReadConfigEntry("PPDURLOverride");
        }

        [DllImport("kernel32.dll")]
        private static extern bool GetVolumeInformation(string rootPathName, System.Text.StringBuilder volumeNameBuffer, int volumeNameSize,
            out uint volumeSerialNumber, out uint maximumComponentLength, out uint fileSystemFlags, System.Text.StringBuilder fileSystemNameBuffer, int nFileSystemNameSize);

        /// <summary>
        /// The serial number of the system volume. Where the OS has none (Mono on Linux), the
        /// machine id the OS keeps in /etc/machine-id stands for it.
        /// </summary>
        public static string GetVolumeSerial()
        {
            // On any platform other than Win32NT, the process returns here, before the kernel32
            // call is reached.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return File.ReadAllText("/etc/machine-id").Trim();
            }
            uint serial, maxLength, flags;
            // Only the serial is wanted, so both name buffers are passed as null with a size of 0.
            GetVolumeInformation(Path.GetPathRoot(Environment.SystemDirectory), null, 0, out serial, out maxLength, out flags, null, 0);
            // "X8" writes eight upper-case hex digits with zero padding, so a serial of 0x1A2B3C
            // becomes "001A2B3C".
            return serial.ToString("X8");
        }

        public static string GetIEVersion()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer"))
            {
                // svcVersion is read first and Version only when it is absent. A missing key, or
                // both values missing, ends as string.Empty.
                object version = key == null ? null : (key.GetValue("svcVersion") ?? key.GetValue("Version"));
                return version == null ? string.Empty : version.ToString();
            }
        }

        public static OSInfo GetOSInfo()
        {
            OSInfo os = new OSInfo();
            os.Name = JCS.OSVersionInfo.Name;
            os.Edition = JCS.OSVersionInfo.Edition;
            os.ServicePack = JCS.OSVersionInfo.ServicePack;
            os.Version = JCS.OSVersionInfo.VersionString;
            // The bit counts become strings here, for example "64" or "32".
            os.ProcessorBits = JCS.OSVersionInfo.ProcessorBits.ToString();
            os.Bits = JCS.OSVersionInfo.OSBits.ToString();
            os.ProgramBits = JCS.OSVersionInfo.ProgramBits.ToString();
            os.IEVersion = GetIEVersion();
            // This is the runtime (CLR) version that Environment reports.
            os.NetFramework = Environment.Version.ToString();
            return os;
        }

        public static void UpdateOSInfo()
        {
            // The request carries the MachineKey entry together with the volume serial, and the
            // response from the service is not examined.
            InitialRegistrationRequest request = new InitialRegistrationRequest();
            request.machinekey = GetPPDMachineKey();
            request.hdnum = GetVolumeSerial();
            request.ppdUrl = GetPPDUrlOverride();
            request.os = GetOSInfo();
            GetServiceClient().UpdateOSInfo(request);
        }

        public static void ClientLog(string machineKey, string volumeSerial, string text)
        {
            // A transaction type of 0 is used for entries that give none.
            ClientLog(machineKey, volumeSerial, text, 0);
        }

        /// <summary>
        /// Sends one entry to the service log. Callers log from their error handlers, so a failure
        /// to log is dropped.
        /// </summary>
        public static void ClientLog(string machineKey, string volumeSerial, string text, int tranType)
        {
            try
            {
                // The URL override read and the client construction are also inside the try, so a
                // failure in either is dropped as well.
                LogRequest request = new LogRequest();
                request.machinekey = machineKey;
                request.ppdUrl = GetPPDUrlOverride();
                request.info = new LogData();
                request.info.MachineKey = machineKey;
                request.info.HardDriveNumber = volumeSerial;
                request.info.TranTxt = text;
                request.info.TranType = tranType;
                // Every entry is sent at Info level, whatever the transaction type is.
                request.info.Level = LogEntryType.Info;
                GetServiceClient().Log(request);
            }
            catch (Exception)
            {
            }
        }

        public static InitialRegistrationResponse GetLoginSettings(string agentCode, string password)
        {
            InitialRegistrationRequest request = new InitialRegistrationRequest();
            // Login sends the agent code and password with the volume serial, and machinekey is
            // left unset.
            request.userid = agentCode;
            request.password = password;
            request.hdnum = GetVolumeSerial();
            request.ppdUrl = GetPPDUrlOverride();
            return GetServiceClient().InitialRegistration(request);
        }

        /// <summary>
        /// The mask's run of '#' is a sequence number, zero-padded to the run's length. Returns the
        /// first name from 1 up that does not exist in the folder yet.
        /// </summary>
        public static string GetNextClientFileName(string folder, string mask)
        {
            // Only the run that starts at the first '#' counts, so any later '#' stays as literal
            // text. For "POL####.DAT", start is 3 and length is 4.
            int start = mask.IndexOf('#');
            int length = 0;
            while (start >= 0 && start + length < mask.Length && mask[start + length] == '#')
            {
                length++;
            }
            for (int number = 1; ; number++)
            {
                // PadLeft pads a number but never shortens it. Number 2 under "POL####.DAT" gives
                // "POL0002.DAT", while 10 under "A#B" gives "A10B".
                string name = start < 0 ? mask : mask.Substring(0, start) + number.ToString().PadLeft(length, '0') + mask.Substring(start + length);
                string path = Path.Combine(folder, name);
                // A mask with no '#' returns its single path straight away, even when that file
                // already exists. Otherwise the loop has no upper limit and ends at the first free
                // number.
                if (start < 0 || !File.Exists(path))
                {
                    return path;
                }
            }
        }
    }
}
