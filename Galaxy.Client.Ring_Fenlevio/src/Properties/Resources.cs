using System.Drawing;
using System.IO;

namespace Galaxy.Client.Ring_Fenlevio.Properties
{
    /// <summary>
    /// The image Galaxy.Client.Ring_Fenlevio names, read from the PNG file under Resources/ that the project embeds
    /// (a blank placeholder), and the customs-file templates of its advice-note exports (the
    /// XLSX files under Resources/, holding the sheets the export files write).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap MainIcon { get { return GetImage("MainIcon"); } }

        internal static byte[] FenlevioAreaIn { get { return GetFile("FenlevioAreaIn.xlsx"); } }
        internal static byte[] FenlevioAreaOut { get { return GetFile("FenlevioAreaOut.xlsx"); } }
        internal static byte[] FenlevioAreaOutLeave { get { return GetFile("FenlevioAreaOutLeave.xlsx"); } }
        internal static byte[] FenlevioAreaOut404405Tellevan { get { return GetFile("FenlevioAreaOut404405Tellevan.xlsx"); } }
        internal static byte[] FenlevioAreaOut404405RALNONO { get { return GetFile("FenlevioAreaOut404405RALNONO.xlsx"); } }

        private static byte[] GetFile(string strName)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Ring_Fenlevio.Resources." + strName))
            using (MemoryStream ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }

        private static Bitmap GetImage(string strName)
        {
            // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Ring_Fenlevio.Resources." + strName + ".png"))
            using (Bitmap b = new Bitmap(s))
            {
                return new Bitmap(b);
            }
        }
    }
}
