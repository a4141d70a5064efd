using System.Drawing;
using System.IO;

namespace Galaxy.Client.UserManagement.Properties
{
    /// <summary>
    /// The images Galaxy.Client.UserManagement names, read from the PNG files under Resources/ that the project embeds
    /// (blank placeholders).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        internal static Bitmap Role { get { return GetImage("Role"); } }

        internal static Bitmap people { get { return GetImage("people"); } }

        internal static Bitmap Permission { get { return GetImage("Permission"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.UserManagement.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }
    }
}
