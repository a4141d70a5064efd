using System.Drawing;
using System.IO;

namespace Galaxy.Client.Garvetor.Properties
{
    /// <summary>
    /// The resources Galaxy.Client.Garvetor names, read from the files under Resources/ that the project embeds: a blank placeholder
    /// image and the Excel templates (only the sheets and cells the code uses).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        /// <summary>
        /// Import contract template (frmContract, frmContractNeimao, frmContractLogistics print).
        /// </summary>
        internal static byte[] ImportContract { get { return GetBytes("ImportContract.xlsx"); } }

        /// <summary>
        /// Export purchase contract template (frmContractPurchase print).
        /// </summary>
        internal static byte[] ContractPurchase { get { return GetBytes("ContractPurchase.xlt"); } }

        /// <summary>
        /// Invoice application print template (frmInvoice).
        /// </summary>
        internal static byte[] 开票申请单打印模板 { get { return GetBytes("开票申请单打印模板.xls"); } }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Garvetor.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }

        private static byte[] GetBytes(string strFileName)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Garvetor.Resources." + strFileName))
            using (MemoryStream ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
