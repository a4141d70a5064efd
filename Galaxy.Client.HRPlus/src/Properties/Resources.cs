using System.Drawing;
using System.IO;

namespace Galaxy.Client.HRPlus.Properties
{
    /// <summary>
    /// The images Galaxy.Client.HRPlus names, read from the PNG files under Resources/ that the project embeds
    /// (blank placeholders).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        internal static Bitmap Banner { get { return GetImage("Banner"); } }

        internal static Bitmap OK { get { return GetImage("OK"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.HRPlus.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }
    }
}
