using System.Drawing;
using System.IO;

namespace Galaxy.Client.Pisces.Properties
{
    /// <summary>
    /// The resources Galaxy.Client.Pisces names, read from the files under Resources/ that the project embeds
    /// (a blank placeholder image and the customer-visit Excel template).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        /// <summary>
        /// The Excel template that EventTask.ExportCustomerVisit fills in.
        /// </summary>
        internal static byte[] customervisit { get { return GetBytes("customervisit.xls"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Pisces.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }

        private static byte[] GetBytes(string strFileName)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Pisces.Resources." + strFileName))
            using (MemoryStream ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
