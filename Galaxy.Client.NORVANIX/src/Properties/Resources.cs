using System.Drawing;
using System.IO;

namespace Galaxy.Client.NORVANIX.Properties
{
    /// <summary>
    /// The image and the Excel template Galaxy.Client.NORVANIX names, read from the files under Resources/ that the project embeds:
    /// MainIcon a blank placeholder image; domestic_daily_report the daily domestic-sale report template (one sheet, into
    /// which Form_ReportDomestic writes its rows).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon
        {
            get
            {
                // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
                using (Stream s = Open("MainIcon.png"))
                using (Bitmap b = new Bitmap(s))
                {
                    return new Bitmap(b);
                }
            }
        }

        internal static byte[] domestic_daily_report { get { return Read("domestic_daily_report.xlt"); } }

        private static Stream Open(string strName)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.NORVANIX.Resources." + strName);
        }

        private static byte[] Read(string strName)
        {
            using (Stream s = Open(strName))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }
    }
}
