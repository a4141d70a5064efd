using System.Drawing;
using System.IO;

namespace Galaxy.Client.FreeCCC.Properties
{
    /// <summary>
    /// The image Galaxy.Client.FreeCCC names, read from the PNG file under Resources/ that the project embeds
    /// (a blank placeholder).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.FreeCCC.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }
    }
}
