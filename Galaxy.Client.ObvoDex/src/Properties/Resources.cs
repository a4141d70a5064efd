using System.Drawing;
using System.IO;

namespace Galaxy.Client.ObvoDex.Properties
{
    /// <summary>
    /// The image and Excel templates Galaxy.Client.ObvoDex names, read from the files under Resources/ that the project embeds
    /// (placeholders: a blank icon and blank workbooks).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        internal static byte[] 厉锋海关审查表格式2007 { get { return GetFile("厉锋海关审查表格式2007.xlsx"); } }

        internal static byte[] Lanrobex保税展示模板 { get { return GetFile("Lanrobex保税展示模板.xls"); } }

        internal static byte[] Lanrobex出境清单模板 { get { return GetFile("Lanrobex出境清单模板.xls"); } }

        internal static byte[] Lanrobex一般贸易模板 { get { return GetFile("Lanrobex一般贸易模板.xls"); } }

        internal static byte[] Lanrobex进境备案模板 { get { return GetFile("Lanrobex进境备案模板.xls"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.ObvoDex.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }

        private static byte[] GetFile(string strFileName)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.ObvoDex.Resources." + strFileName))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }
    }
}
