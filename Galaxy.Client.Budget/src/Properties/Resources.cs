using System.Drawing;
using System.IO;

namespace Galaxy.Client.Budget.Properties
{
    /// <summary>
    /// The images Galaxy.Client.Budget names, read from the PNG files under Resources/ that the project embeds
    /// (blank placeholders).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Budget.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }
    }
}
