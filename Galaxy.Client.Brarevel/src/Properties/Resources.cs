using System.Drawing;
using System.IO;

namespace Galaxy.Client.Brarevel.Properties
{
    /// <summary>
    /// The images Galaxy.Client.Brarevel names, read from the PNG files under Resources/ that the project embeds
    /// (blank placeholders).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap Cancel { get { return GetImage("Cancel"); } }

        internal static Bitmap Confirm { get { return GetImage("Confirm"); } }

        internal static Bitmap Delete { get { return GetImage("Delete"); } }

        internal static Bitmap Excel { get { return GetImage("Excel"); } }

        internal static Bitmap Info { get { return GetImage("Info"); } }

        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        internal static Bitmap Print { get { return GetImage("Print"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Brarevel.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }
    }
}
