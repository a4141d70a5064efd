using System.Drawing;
using System.IO;

namespace Galaxy.Client.Dalvolio.Properties
{
    /// <summary>
    /// The resources Galaxy.Client.Dalvolio names: the text of the customs note (Product.ShowHelpinfo), read from Resources/Remark1.txt,
    /// which the project embeds (a placeholder: the original text is not in the repo).
    /// </summary>
    internal class Resources
    {
        /// <summary>The add-in's image (MainAddin.Image), a blank placeholder PNG under Resources/.</summary>
        internal static Bitmap MainIcon
        {
            get
            {
                // GDI+ needs the stream for the bitmap's whole life, so a copy is returned.
                using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Dalvolio.Resources.MainIcon.png"))
                using (Bitmap b = new Bitmap(s))
                {
                    return new Bitmap(b);
                }
            }
        }

        internal static string Remark1 { get { return GetText("Remark1"); } }

        private static string GetText(string strName)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.Dalvolio.Resources." + strName + ".txt"))
            using (StreamReader r = new StreamReader(s))
            {
                return r.ReadToEnd();
            }
        }
    }
}
