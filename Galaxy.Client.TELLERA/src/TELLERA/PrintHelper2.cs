/*
 * Pages and their text items are only collected until StartPrint. Each PrintPage event then draws
 * the page at nextPage and asks for another while pages remain. Positions are in millimetres,
 * scaled by rate and shifted by the printer's hard margins.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// Galaxy.Client.Smart.PrintHelper over several pages: the caller builds every page first (CreateNewPage, then
    /// Page.AddInfo, positions in millimetres from the page offset, as in PrintHelper) and StartPrint sends them all
    /// in one document.
    /// </summary>
    public class PrintHelper2
    {
        /// <summary>
        /// Millimetres to hundredths of an inch, as in PrintHelper.
        /// </summary>
        private const float rate = 3.936F;

        public PrintDocument pDocument = new PrintDocument();
        private float X = 0;
        private float Y = 0;
        public float HardMarginX = 0;
        public float HardMarginY = 0;
        private List<Page> pages = new List<Page>();
        /// <summary>
        /// Index of the page that the next PrintPage event draws. StartPrint resets it, so the same
        /// pages can be printed again.
        /// </summary>
        private int nextPage = 0;

        public class Page
        {
            /// <summary>
            /// The slots are fixed: text, x, y, width, height, alignment, font size, bold, font
            /// name. pDocument_PrintPage reads and casts them by index, so their order and types
            /// must stay as AddInfo boxes them.
            /// </summary>
            internal List<object[]> items = new List<object[]>();

            public void AddInfo(string s, float x, float y, float width = 0, float height = 0, int alignment = 0, int fontsize = 9, bool fontbold = false, string fontname = "Arial")
            {
                items.Add(new object[] { s, x, y, width, height, alignment, fontsize, fontbold, fontname });
            }
        }

        public PrintHelper2(PrinterSettings ps, float x, float y, float PageWidth, float PageHeight)
        {
            pDocument.PrinterSettings = ps;
            this.X = x;
            this.Y = y;
            pDocument.PrintPage += new PrintPageEventHandler(pDocument_PrintPage);
            pDocument.PrintController = new StandardPrintController();
            // Paper sizes are in hundredths of an inch: a 100 mm width gives (int)(100 × 3.936) =
            // 393.
            pDocument.DefaultPageSettings.PaperSize = new PaperSize("", (int)(PageWidth * rate), (int)(PageHeight * rate));
            pDocument.DefaultPageSettings.Landscape = false;
            pDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            // The hard margins are read once here and subtracted from every item, so positions
            // count from the paper edge rather than from the printable area.
            HardMarginX = pDocument.DefaultPageSettings.HardMarginX;
            HardMarginY = pDocument.DefaultPageSettings.HardMarginY;
        }

        public Page CreateNewPage()
        {
            Page p = new Page();
            pages.Add(p);
            return p;
        }

        public void StartPrint()
        {
            nextPage = 0;
            pDocument.Print();
        }

        private void pDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (nextPage < pages.Count)
            {
                foreach (object[] i in pages[nextPage].items)
                {
                    Font f = new Font((string)i[8], (int)i[6], (bool)i[7] ? FontStyle.Bold : FontStyle.Regular);
                    StringFormat sf = new StringFormat();
                    int alignment = (int)i[5];
                    // An alignment of 1 centres the text, 2 right-aligns it, and any other value
                    // left-aligns it within its rectangle.
                    sf.Alignment = alignment == 1 ? StringAlignment.Center : (alignment == 2 ? StringAlignment.Far : StringAlignment.Near);
                    // Example: an offset of 5 mm, an item x of 10 mm and a hard margin of 12 give
                    // 19.68 + 39.36 − 12 = 47.04. Negative results are clamped to 0.
                    float px = this.X * rate + (float)i[1] * rate - this.HardMarginX;
                    float py = this.Y * rate + (float)i[2] * rate - this.HardMarginY;
                    if (px < 0) px = 0;
                    if (py < 0) py = 0;
                    e.Graphics.DrawString((string)i[0], f, Brushes.Black, new RectangleF(px, py, (float)i[3] * rate, (float)i[4] * rate), sf);
                }
            }
            nextPage++;
            e.HasMorePages = nextPage < pages.Count;
        }
    }
}
