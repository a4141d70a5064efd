using System.Drawing;
using System.IO;

namespace Galaxy.Client.Smart.Properties
{
    /// <summary>
    /// The images Galaxy.Client.Smart names, read from the PNG files under Resources/ that the project embeds
    /// (blank placeholders).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap View { get { return GetImage("View"); } }

        internal static Bitmap Clear { get { return GetImage("Clear"); } }

        internal static Bitmap information { get { return GetImage("information"); } }

        internal static Bitmap Edit { get { return GetImage("Edit"); } }

        internal static Bitmap exit { get { return GetImage("exit"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Smart.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }
    }
}
