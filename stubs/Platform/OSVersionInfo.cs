// Stand-in for the JCS.OSVersionInfo library: the OS details the program sends to the service,
// computed from what the runtime reports.
namespace JCS
{
    using System;

    public static class OSVersionInfo
    {
        public static string Name
        {
            // This stub gives the platform enum name, such as Win32NT, where the JCS library gives
            // a product name such as "Windows 7".
            get { return Environment.OSVersion.Platform.ToString(); }
        }

        public static string Edition
        {
            get { return Environment.OSVersion.VersionString; }
        }

        public static string ServicePack
        {
            get { return Environment.OSVersion.ServicePack; }
        }

        public static string VersionString
        {
            get { return Environment.OSVersion.Version.ToString(); }
        }

        public static int ProcessorBits
        {
            get { return Environment.Is64BitOperatingSystem ? 64 : 32; }
        }

        public static int OSBits
        {
            get { return Environment.Is64BitOperatingSystem ? 64 : 32; }
        }

        public static int ProgramBits
        {
            get { return Environment.Is64BitProcess ? 64 : 32; }
        }
    }
}
