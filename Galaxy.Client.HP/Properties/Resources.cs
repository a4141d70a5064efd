using System.Drawing;
using System.IO;

namespace Galaxy.Client.HP.Properties
{
    /// <summary>
    /// The files Galaxy.Client.HP names, read from Resources/ that the project embeds (blank placeholders).
    /// </summary>
    internal class Resources
    {
        /// <summary>The add-in's image (MainAddin.Image), a blank placeholder PNG under Resources/.</summary>
        internal static Bitmap MainIcon
        {
            get
            {
                // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
                using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.HP.Resources.MainIcon.png"))
                using (Bitmap b = new Bitmap(s))
                {
                    return new Bitmap(b);
                }
            }
        }

        /// <summary>作业单模板（Excel）。</summary>
        internal static byte[] 作业单 { get { return GetBytes("作业单.xls"); } }

        /// <summary>出区单 MDB 模板。</summary>
        internal static byte[] QYSJ { get { return GetBytes("QYSJ.mdb"); } }

        private static byte[] GetBytes(string strName)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.HP.Resources." + strName))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }
    }
}
