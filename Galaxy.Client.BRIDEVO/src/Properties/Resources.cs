using System.Drawing;
using System.IO;

// Galaxy.Client.HP runs Galaxy.Client.BRIDEVO's AK (导单证).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Galaxy.Client.HP")]

namespace Galaxy.Client.BRIDEVO.Properties
{
    /// <summary>
    /// The images and file templates Galaxy.Client.BRIDEVO names, read images from the PNG files under Resources/ that the project embeds
    /// (blank placeholders).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        // The file templates the code writes to disk (Excel forms, the QYSJ Access database) are not in the repo:
        // each is an empty placeholder, except the four 导单证 workbooks and the three
        // 代理报关委托书 workbooks embedded from Resources/.
        internal static byte[] QYSJ { get { return new byte[0]; } }

        internal static byte[] 进口4700 { get { return GetBytes("进口4700.xls"); } }

        internal static byte[] 进口5100 { get { return GetBytes("进口5100.xls"); } }

        internal static byte[] 出口 { get { return GetBytes("出口.xls"); } }

        internal static byte[] 内销 { get { return GetBytes("内销.xls"); } }

        internal static byte[] 进口代理报关委托书 { get { return GetBytes("进口代理报关委托书.xls"); } }

        internal static byte[] 出口代理报关委托书 { get { return GetBytes("出口代理报关委托书.xls"); } }

        internal static byte[] 内销代理报关委托书 { get { return GetBytes("内销代理报关委托书.xls"); } }

        internal static byte[] 原产地证进口4700 { get { return new byte[0]; } }

        internal static byte[] 原产地证进口5100 { get { return new byte[0]; } }

        internal static byte[] 作业单 { get { return GetBytes("作业单.xls"); } }

        private static byte[] GetBytes(string strName)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.BRIDEVO.Resources." + strName))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.BRIDEVO.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }
    }
}
