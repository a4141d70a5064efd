using System.IO;

namespace Galaxy.Client.Dalbero.Properties
{
    /// <summary>
    /// The Excel templates 033 names, read from the .xlt files under Resources/ that the project embeds
    /// (placeholders holding only the sheets and the text cells the exports fill in).
    /// </summary>
    internal class Resources
    {
        internal static byte[] ExpSales { get { return GetFile("ExpSales"); } }

        internal static byte[] ExpFormalInvoice { get { return GetFile("ExpFormalInvoice"); } }

        internal static byte[] OtherDomesticContract { get { return GetFile("OtherDomesticContract"); } }

        internal static byte[] DomesticContract { get { return GetFile("DomesticContract"); } }

        private static byte[] GetFile(string strName)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Dalbero.Resources." + strName + ".xlt"))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }
    }
}
