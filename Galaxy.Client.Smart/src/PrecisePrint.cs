/*
 * Collects text items with positions and font settings, then draws them all on a single page when
 * printing. Callers queue items with AddInfo or AddInfo2 and then call StartPrint. Print raises
 * PrintPage, whose handler saves the event arguments in a field and draws each queued item through
 * PrintString. Every position and size is multiplied by rate and placed relative to the
 * MarginBounds origin plus the constructor's X and Y offset. The eight lists are kept in step by
 * index, so every add appends to all of them and ClearInfo empties all of them.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace Galaxy.Client.Smart
{
    public class PrecisePrint
    {
        /// <summary>
        /// 比例,精确后面一个数位
        /// </summary>
        private const float rate = (float)3.936;
        private PrintDocument pDocument = new PrintDocument();
        private float X;
        private float Y;

        /// <summary>
        /// Holds the page arguments only while PrintPage runs, so PrintString must only be called
        /// from that handler.
        /// </summary>
        private PrintPageEventArgs e;
        /// <summary>
        /// Parallel lists indexed together: entry i of each list describes the same text item.
        /// </summary>
        private System.Collections.Generic.List<string> listInfo = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<float> listX = new System.Collections.Generic.List<float>();
        private System.Collections.Generic.List<float> listY = new System.Collections.Generic.List<float>();
        private System.Collections.Generic.List<float> listWidth = new System.Collections.Generic.List<float>();
        private System.Collections.Generic.List<float> listHeight = new System.Collections.Generic.List<float>();
        private System.Collections.Generic.List<int> listAlignment = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> listSize = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<bool> listBold = new System.Collections.Generic.List<bool>();
        /// <summary>
        /// New
        /// </summary>
        /// <param name="ps">Printer设置</param>
        /// <param name="x">横坐标位置尺寸</param>
        /// <param name="y">纵坐标位置尺寸</param>
        /// <param name="PageWidth">纸张宽度</param>
        /// <param name="PageHeight">纸张高度</param>
        public PrecisePrint(PrinterSettings ps, float x, float y, float PageWidth, float PageHeight)
        {
            pDocument.PrinterSettings = ps;
            X = x;
            Y = y;

            pDocument.PrintPage += new PrintPageEventHandler(pDocument_PrintPage);

            // Replaces the default Windows Forms controller so printing runs without a progress
            // dialog.
            PrintController printController = new StandardPrintController();
            pDocument.PrintController = printController;
            // PaperSize takes hundredths of an inch, and the cast truncates; for example, a
            // PageWidth of 80 gives (int)(80 × 3.936) = (int)314.88 = 314.
            pDocument.DefaultPageSettings.PaperSize = new PaperSize("", (int)(PageWidth * rate), (int)(PageHeight * rate));
            pDocument.DefaultPageSettings.Landscape = false;
            // With zero margins, MarginBounds adds no offset beyond the page origin.
            pDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
        }
        /// <summary>
        /// A positive width and height make the text draw inside a rectangle, where it can wrap and
        /// be clipped. Alignment 0, size 9 and not bold are the defaults.
        /// </summary>
        public void AddInfo(string s, float x, float y, float width, float height)
        {
            listInfo.Add(s);
            listX.Add(x);
            listY.Add(y);
            listWidth.Add(width);
            listHeight.Add(height);
            listAlignment.Add(0);
            listSize.Add(9);
            listBold.Add(false);
        }
        public void AddInfo2(string s, float x, float y, float width, float height, int Size, bool Bold)
        {
            listInfo.Add(s);
            listX.Add(x);
            listY.Add(y);
            listWidth.Add(width);
            listHeight.Add(height);
            listAlignment.Add(0);
            listSize.Add(Size);
            listBold.Add(Bold);
        }

        /// <summary>
        /// Zero width and height select the point-drawing branch in PrintString, so the text is
        /// drawn at a point without wrapping.
        /// </summary>
        public void AddInfo(string s, float x, float y)
        {
            listInfo.Add(s);
            listX.Add(x);
            listY.Add(y);
            listWidth.Add((float)0);
            listHeight.Add((float)0);
            listAlignment.Add(0);
            listSize.Add(9);
            listBold.Add(false);
        }
        public void AddInfo2(string s, float x, float y, int Size, bool Bold)
        {
            listInfo.Add(s);
            listX.Add(x);
            listY.Add(y);
            listWidth.Add((float)0);
            listHeight.Add((float)0);
            listAlignment.Add(0);
            listSize.Add(Size);
            listBold.Add(Bold);
        }

        /// <summary>
        /// Alignment 1 centres and 2 right-aligns the text; any other value left-aligns it. With
        /// point drawing, the alignment is relative to the x position.
        /// </summary>
        public void AddInfo(string s, float x, float y, int alignment)
        {
            listInfo.Add(s);
            listX.Add(x);
            listY.Add(y);
            listWidth.Add((float)0);
            listHeight.Add((float)0);
            listAlignment.Add(alignment);
            listSize.Add(9);
            listBold.Add(false);
        }
        public void AddInfo2(string s, float x, float y, int alignment, int Size, bool Bold)
        {
            listInfo.Add(s);
            listX.Add(x);
            listY.Add(y);
            listWidth.Add((float)0);
            listHeight.Add((float)0);
            listAlignment.Add(alignment);
            listSize.Add(Size);
            listBold.Add(Bold);
        }

        public void ClearInfo()
        {
            listInfo.Clear();
            listX.Clear();
            listY.Clear();
            listWidth.Clear();
            listHeight.Clear();
            listAlignment.Clear();
            listSize.Clear();
            listBold.Clear();
        }
        /// <summary>
        /// The handler never sets HasMorePages, so only one page is produced, and items placed
        /// beyond it are not printed.
        /// </summary>
        public void StartPrint()
        {
            pDocument.Print();
        }

        private void pDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            this.e = e;
            // Items are drawn in the order they were added, so a later item paints over an earlier
            // one where they overlap.
            for (int i = 0; i < listInfo.Count; i++)
            {
                PrintString(listInfo[i], listX[i], listY[i], listWidth[i], listHeight[i], listAlignment[i],listSize[i],listBold[i]);
            }
        }

        private void PrintString(string info, float x, float y,float width, float height, int Alignment)
        {
            PrintString(info, x, y, width, height, Alignment,9,false);
        }
        private void PrintString(string info, float x, float y, float width, float height, int Alignment,int fontSize,bool fontBold)
        {
            // A new Font is built for each item, with fontSize in points.
            Font fontInfo;
            if (fontBold)
                fontInfo = new Font("Arial", fontSize, FontStyle.Bold);
            else
                fontInfo = new Font("Arial", fontSize, FontStyle.Regular);
            Brush brushInfo = Brushes.Black;
            StringFormat sf = new StringFormat();
            if (Alignment == 1)
                sf.Alignment = StringAlignment.Center;
            else if (Alignment == 2)
                sf.Alignment = StringAlignment.Far;
            else
                sf.Alignment =StringAlignment.Near;

            float absoluteX, absoluteY;
            RectangleF r;
            Rectangle m = e.MarginBounds;
            // The global offset is converted the same way as item positions; for example, X = 5
            // adds 19.68 to the margin X.
            absoluteX = m.X + (float)(X * rate);
            absoluteY = e.MarginBounds.Y + (float)(Y * rate);
            // Negative offsets are clamped so the base point never falls left of or above the page
            // origin.
            if (absoluteX < 0)
                absoluteX = 0;
            if (absoluteY < 0)
                absoluteY = 0;

            // Both width and height must be positive; if either is zero or negative, the point
            // overload is used.
            if (width > 0 && height > 0)
            {
                r = new RectangleF();
                // Item coordinates are added to the base point; for example, with absoluteX =
                // 19.68 and x = 10, r.X = 19.68 + 39.36 = 59.04.
                r.X = absoluteX + (float)(x * rate);
                r.Y = absoluteY + (float)(y * rate);
                r.Width = (float)(width * rate);
                r.Height = (float)(height * rate);
                e.Graphics.DrawString(info, fontInfo, brushInfo, r, sf);
            }
            else
            { 
                e.Graphics.DrawString(info, fontInfo, brushInfo, absoluteX + (float)(x * rate), absoluteY + (float)(y * rate), sf);
            }
        }
    }
}
