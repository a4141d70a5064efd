using System.Drawing;
using System.IO;

namespace Galaxy.Client.Dalbero.Properties
{
    /// <summary>
    /// The Excel templates Galaxy.Client.Dalbero names, read from the .xlt files under Resources/ that the project embeds
    /// (placeholders holding only the sheets and the text cells the exports fill in).
    /// </summary>
    internal class Resources
    {
        /// <summary>The add-in's image (MainAddin.Image), a blank placeholder PNG under Resources/.</summary>
        internal static Bitmap MainIcon
        {
            get
            {
                // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
                using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Dalbero.Resources.MainIcon.png"))
                using (Bitmap b = new Bitmap(s))
                {
                    return new Bitmap(b);
                }
            }
        }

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
