/*
 * Every property reads its embedded file again on each access, using the manifest name
 * Galaxy.Client.TELLERA.Resources. followed by a file name. Images come back as new Bitmaps and
 * templates as byte arrays. Nothing is cached, so each get returns a fresh object that the caller
 * owns.
 */
using System.Drawing;
using System.IO;

namespace Galaxy.Client.TELLERA.Properties
{
    /// <summary>
    /// The images and Excel templates Galaxy.Client.TELLERA names, read from the files under Resources/ that the project embeds
    /// (blank placeholders: tiny PNGs, an empty workbook for each template).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Image properties pass a bare name and GetImage appends .png, so MainIcon reads
        /// Galaxy.Client.TELLERA.Resources.MainIcon.png.
        /// </summary>
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        internal static Bitmap TELLERA { get { return GetImage("TELLERA"); } }

        internal static Bitmap back1 { get { return GetImage("back1"); } }

        internal static Bitmap pic001 { get { return GetImage("pic001"); } }

        internal static Bitmap qrcode_for_tellera { get { return GetImage("qrcode_for_tellera"); } }

        internal static Bitmap sf_T1 { get { return GetImage("sf_T1"); } }

        internal static Bitmap sf_T4 { get { return GetImage("sf_T4"); } }

        internal static Bitmap sf_T6 { get { return GetImage("sf_T6"); } }

        internal static Bitmap sf_T8 { get { return GetImage("sf_T8"); } }

        internal static Bitmap sf_寄 { get { return GetImage("sf_寄"); } }

        internal static Bitmap sf_收 { get { return GetImage("sf_收"); } }

        /// <summary>
        /// Template properties pass the full file name, extension included, because GetBytes adds
        /// nothing to it.
        /// </summary>
        internal static byte[] EMS结费清单 { get { return GetBytes("EMS结费清单.xls"); } }

        internal static byte[] 基恩士发票签收回执 { get { return GetBytes("基恩士发票签收回执.xls"); } }

        internal static byte[] 导入样本_帅江 { get { return GetBytes("导入样本_帅江.xls"); } }

        internal static byte[] 导入样本_拉赫 { get { return GetBytes("导入样本_拉赫.xls"); } }

        internal static byte[] 市场定制 { get { return GetBytes("市场定制.xls"); } }

        internal static byte[] 待寄发票格式 { get { return GetBytes("待寄发票格式.xls"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.TELLERA.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }

        private static byte[] GetBytes(string strFileName)
        {
            // GetManifestResourceStream returns null when no embedded file has that name, and
            // CopyTo then throws, so such a name fails at its first access.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.TELLERA.Resources." + strFileName))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }
    }
}
