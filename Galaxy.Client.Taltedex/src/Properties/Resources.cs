using System.Drawing;
using System.IO;

namespace Galaxy.Client.Taltedex.Properties
{
    /// <summary>
    /// The resources Galaxy.Client.Taltedex names, read from the files under Resources/ that the project embeds: the add-in's
    /// image (a blank placeholder) and the invoice export template (a blank two-sheet workbook).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        internal static byte[] 发票导出模板 { get { return GetBytes("发票导出模板.xls"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Taltedex.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }

        private static byte[] GetBytes(string strFileName)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Taltedex.Resources." + strFileName))
            using (MemoryStream ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
