/*
 * Exposes embedded resources as static properties that read their manifest stream on every access,
 * so each get returns a new Bitmap or a new byte array. The resource name is
 * Galaxy.Client.Aries.Resources. plus the file name. Images add .png, and the byte properties pass
 * the file name with its extension.
 */
using System.Drawing;
using System.IO;

namespace Galaxy.Client.Aries.Properties
{
    /// <summary>
    /// The resources Galaxy.Client.Aries names, read from the files under Resources/ that the project embeds
    /// (blank placeholder images and the Excel templates the code fills in).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Each access reads the stream and allocates a new Bitmap, which the caller then owns.
        /// </summary>
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }
        internal static Bitmap OK { get { return GetImage("OK"); } }

        /// <summary>
        /// The template bytes are copied out on every access, so a caller can write or change them
        /// without affecting later reads.
        /// </summary>
        internal static byte[] 支付凭单 { get { return GetBytes("支付凭单.xls"); } }
        internal static byte[] PayoutList { get { return GetBytes("PayoutList.xls"); } }
        internal static byte[] 付款通知书 { get { return GetBytes("付款通知书.xlsx"); } }
        internal static byte[] Market_IORecord { get { return GetBytes("Market_IORecord.xls"); } }
        internal static byte[] Market_RedInvoice { get { return GetBytes("Market_RedInvoice.xls"); } }
        internal static byte[] Market_redInvoice_tz { get { return GetBytes("Market_redInvoice_tz.xls"); } }

        internal static byte[] fm增值税纳税申报表纸质表格 { get { return GetBytes("fm增值税纳税申报表纸质表格.xlsx"); } }
        internal static byte[] fm上海市营业税纳税申报表纸质表格 { get { return GetBytes("fm上海市营业税纳税申报表纸质表格.xlsx"); } }
        internal static byte[] fm中华人民共和国扣缴企业所得税报告表纸质表格 { get { return GetBytes("fm中华人民共和国扣缴企业所得税报告表纸质表格.xlsx"); } }
        internal static byte[] fm上海市工商企业城建税等税费申报表纸质表格 { get { return GetBytes("fm上海市工商企业城建税等税费申报表纸质表格.xlsx"); } }
        internal static byte[] fm三代核定表五万美金以下不出证项目适用纸质表格 { get { return GetBytes("fm三代核定表五万美金以下不出证项目适用纸质表格.xlsx"); } }
        internal static byte[] fm境内机构和个人发包工程作业或劳务项目报告表纸质表格 { get { return GetBytes("fm境内机构和个人发包工程作业或劳务项目报告表纸质表格.xlsx"); } }
        internal static byte[] fm2境内机构和个人发包工程作业或劳务项目报告登记电子模版 { get { return GetBytes("fm2境内机构和个人发包工程作业或劳务项目报告登记电子模版.xlsx"); } }
        internal static byte[] fm服务贸易等项目对外支付税务备案表纸质表格 { get { return GetBytes("fm服务贸易等项目对外支付税务备案表纸质表格.xlsx"); } }
        internal static byte[] fm2服务贸易等项目对外支付备案表客户端电子模版2 { get { return GetBytes("fm2服务贸易等项目对外支付备案表客户端电子模版2.xlsx"); } }
        internal static byte[] fm扣缴企业所得税合同备案登记表纸质表格 { get { return GetBytes("fm扣缴企业所得税合同备案登记表纸质表格.xlsx"); } }
        internal static byte[] fm2扣缴企业所得税合同备案登记电子模版 { get { return GetBytes("fm2扣缴企业所得税合同备案登记电子模版.xlsx"); } }

        /// <summary>
        /// strName has no extension, and .png is appended. Manifest resource names are matched
        /// case-sensitively.
        /// </summary>
        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Aries.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                // new Bitmap(b) copies the pixels into a bitmap that no longer depends on s.
                // Disposing s and b when the block ends therefore leaves the returned image
                // usable.
                return new Bitmap(b);
            }
        }

        private static byte[] GetBytes(string strFileName)
        {
            // strFileName must include its extension exactly as embedded, for example 支付凭单.xls.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Aries.Resources." + strFileName))
            using (MemoryStream ms = new MemoryStream())
            {
                // The whole resource is buffered in memory, and ToArray then returns a copy of
                // that buffer.
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
