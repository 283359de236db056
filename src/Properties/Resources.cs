namespace PPDClient.Properties
{
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// The program's art, embedded from this folder. pdp3.ico and Header1.png are blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Icon pdp3
        {
            get { return new Icon(GetStream("pdp3.ico")); }
        }

        internal static Image Header1
        {
            get { return Image.FromStream(GetStream("Header1.png")); }
        }

        private static Stream GetStream(string name)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream("PPDClient.Properties." + name);
        }
    }
}
