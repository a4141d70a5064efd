/*
 * Supplies the images and the two embedded Excel templates that the library refers to by property
 * name. Every image property builds a new blank 16x16 bitmap on each read, and each template
 * property reads its embedded resource afresh into a new byte array.
 */
using System.Drawing;
using System.IO;

namespace Galaxy.Client.NebulaCommon.Properties
{
    /// <summary>
    /// The resources Galaxy.Client.NebulaCommon names: button images (blank 16x16 placeholders) and two Excel templates
    /// embedded from Resources/ (custom.xlsx: one sheet per customs document; muoxiangjing.xls: Sheet1..Sheet10).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Each read returns a distinct new Bitmap, so two reads of the same property never share
        /// an object and the caller owns what it gets.
        /// </summary>
        internal static Bitmap Add { get { return new Bitmap(16, 16); } }
        internal static Bitmap Agreement { get { return new Bitmap(16, 16); } }
        internal static Bitmap Check { get { return new Bitmap(16, 16); } }
        internal static Bitmap Check_Cancel { get { return new Bitmap(16, 16); } }
        internal static Bitmap Contact { get { return new Bitmap(16, 16); } }
        internal static Bitmap CreateDoc { get { return new Bitmap(16, 16); } }
        internal static Bitmap Default { get { return new Bitmap(16, 16); } }
        internal static Bitmap Delete { get { return new Bitmap(16, 16); } }
        internal static Bitmap Edit { get { return new Bitmap(16, 16); } }
        internal static Bitmap Excel { get { return new Bitmap(16, 16); } }
        internal static Bitmap Import { get { return new Bitmap(16, 16); } }
        internal static Bitmap New { get { return new Bitmap(16, 16); } }
        internal static Bitmap OpenFile { get { return new Bitmap(16, 16); } }
        internal static Bitmap Print { get { return new Bitmap(16, 16); } }
        internal static Bitmap Refresh { get { return new Bitmap(16, 16); } }
        internal static Bitmap Remove { get { return new Bitmap(16, 16); } }
        internal static Bitmap Save { get { return new Bitmap(16, 16); } }
        internal static Bitmap Search { get { return new Bitmap(16, 16); } }
        internal static Bitmap Setting { get { return new Bitmap(16, 16); } }
        internal static Bitmap ShowInfo { get { return new Bitmap(16, 16); } }
        internal static Bitmap SignPost { get { return new Bitmap(16, 16); } }
        internal static Bitmap stop { get { return new Bitmap(16, 16); } }

        /// <summary>
        /// Each read copies the whole embedded file again; a caller that needs it several times
        /// should keep the array.
        /// </summary>
        internal static byte[] custom { get { return GetFile("custom.xlsx"); } }
        internal static byte[] muoxiangjing { get { return GetFile("muoxiangjing.xls"); } }

        private static byte[] GetFile(string strName)
        {
            // The manifest name is the fixed prefix plus the file name, e.g.
            // "Galaxy.Client.NebulaCommon.Resources.custom.xlsx"; if no resource has that exact
            // name, the stream is null and CopyTo throws.
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("Galaxy.Client.NebulaCommon.Resources." + strName))
            using (MemoryStream ms = new MemoryStream())
            {
                // The bytes are copied into memory so the returned array stays valid after both
                // streams are disposed at the end of the using block.
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
