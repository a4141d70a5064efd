/*
 * Collects text, images and horizontal and vertical lines in memory, then draws them all onto a
 * single page whenever the PrintDocument raises PrintPage. Callers queue items with AddInfo,
 * AddImage and the AddLine methods, then call StartPrint to print directly or open a maximized
 * preview. Every queued coordinate is scaled by rate, shifted by the constructor's page offset and
 * by the hard margins, and clamped at zero before drawing. Queued items stay until ClearInfo runs,
 * so printing again reproduces the same page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Galaxy.Client.Smart
{
    public class PrintHelper
    {
        /// <summary>
        /// Scale factor applied to every caller coordinate, text box size, line length and the
        /// paper size. For example, 10 becomes 39.36 and the paper width is truncated to an int
        /// after scaling.
        /// </summary>
        private const float rate = 3.936F;

        public PrintDocument pDocument = new PrintDocument();
        /// <summary>
        /// Holds the current PrintPage arguments so the private Print helpers can reach its
        /// Graphics; it is only valid while pDocument_PrintPage is running.
        /// </summary>
        private PrintPageEventArgs e;
        /// <summary>
        /// Page-wide offset in caller units, added to every item's position before scaling.
        /// </summary>
        private float X = 0;
        private float Y = 0;
        /// <summary>
        /// Read once in the constructor after the printer settings are assigned, and not refreshed
        /// if those settings change later.
        /// </summary>
        public float HardMarginX = 0;
        public float HardMarginY = 0;
        /// <summary>
        /// These text lists are parallel: index i across all nine describes one string. AddInfo and
        /// ClearInfo touch every one of them together to keep the counts equal.
        /// </summary>
        private List<string> listInfo = new List<string>();
        private List<float> listX = new List<float>();
        private List<float> listY = new List<float>();
        private List<float> listWidth = new List<float>();
        private List<float> listHeight = new List<float>();
        private List<int> listAlignment = new List<int>();
        private List<int> listFontSize = new List<int>();
        private List<bool> listFontBold = new List<bool>();
        private List<string> listFontName = new List<string>();
        /// <summary>
        /// Each entry is {x, y, length} in caller units.
        /// </summary>
        private List<float[]> lstLineH = new List<float[]>();
        private List<float[]> lstLineV = new List<float[]>();
        private List<Image> listImage = new List<Image>();
        private List<int> listImageX = new List<int>();
        private List<int> listImageY = new List<int>();

        public PrintHelper(PrinterSettings ps, float x, float y, float PageWidth, float PageHeight)
        {
            pDocument.PrinterSettings = ps;
            this.X = x;
            this.Y = y;

            pDocument.PrintPage += new PrintPageEventHandler(pDocument_PrintPage);
            PrintController PrintContrl = new StandardPrintController();
            // StandardPrintController prints without the progress dialog that Windows Forms shows
            // by default.
            pDocument.PrintController = PrintContrl;

            pDocument.DefaultPageSettings.PaperSize = new PaperSize("", (int)(PageWidth * rate), (int)(PageHeight * rate));
            pDocument.DefaultPageSettings.Landscape = false;
            pDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

            HardMarginX = pDocument.DefaultPageSettings.HardMarginX;
            HardMarginY = pDocument.DefaultPageSettings.HardMarginY;
        }

        /// <summary>
        /// 将要所有打印信息添加至打印列表
        /// </summary>
        /// <param name="s">打印内容</param>
        /// <param name="y">Y坐标 以毫米为单位</param>
        /// <param name="x">X坐标 以毫米为单位</param>
        public void AddInfo(string s, float x, float y, float width = 0, float height = 0, int alignment = 0, int fontSize = 9, bool fontBold = false, string fontName = "Arial")
        {
            // Fills all nine parallel lists at the same index; pDocument_PrintPage reads them by
            // that shared index.
            listInfo.Add(s);
            listX.Add(x);
            listY.Add(y);
            listWidth.Add(width);
            listHeight.Add(height);
            listAlignment.Add(alignment);
            listFontSize.Add(fontSize);
            listFontBold.Add(fontBold);
            listFontName.Add(fontName);
        }

        /// <summary>
        /// Only the position is scaled when drawn; the image keeps its own pixel Width and Height
        /// as its drawn size.
        /// </summary>
        public void AddImage(Image img, int x, int y)
        {
            listImage.Add(img);
            listImageX.Add(x);
            listImageY.Add(y);
        }

        /// <summary>
        /// The int values are widened into the same float array as the float overload, so both
        /// overloads draw identically.
        /// </summary>
        public void AddLineH(int x,int y,int width)
        {
            float[] ff = new float[3];
            ff[0] = x;
            ff[1] = y;
            ff[2] = width;
            lstLineH.Add(ff);
        }

        public void AddLineH(float x, float y, float width)
        {
            float[] ff = new float[3];
            ff[0] = x;
            ff[1] = y;
            ff[2] = width;
            lstLineH.Add(ff);
        }

        public void AddLineV(int x, int y, int height)
        {
            float[] ff = new float[3];
            ff[0] = x;
            ff[1] = y;
            ff[2] = height;
            lstLineV.Add(ff);
        }

        /// <summary>
        /// 清除所有打印信息
        /// </summary>
        public void ClearInfo()
        {
            listInfo.Clear();
            listX.Clear();
            listY.Clear();
            listWidth.Clear();
            listHeight.Clear();
            listAlignment.Clear();
            listFontSize.Clear();
            listFontBold.Clear();
            listFontName.Clear();

            listImage.Clear();
            listImageX.Clear();
            listImageY.Clear();

            lstLineH.Clear();
            lstLineV.Clear();
        }

        /// <summary>
        /// 开始打印
        /// </summary>
        public void StartPrint()
        {
            pDocument.Print();
        }

        public void StartPrint(bool isPreview)
        {
            // Preview exceptions are caught and shown in a message box, while a direct Print call
            // lets exceptions reach the caller.
            if (isPreview)
            {
                PrintPreviewDialog printPreview = new PrintPreviewDialog();
                printPreview.Document = pDocument;
                printPreview.WindowState = FormWindowState.Maximized;

                try
                {
                    printPreview.ShowDialog();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                pDocument.Print();
            }
        }

        /// <summary>
        /// Draws one page per call and never sets HasMorePages, so everything queued must fit on
        /// that single page.
        /// </summary>
        private void pDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            this.e = e;

            // Images are drawn first, then text, then lines, so text and lines appear on top of
            // any overlapping image.
            for (int i = 0; i < listImage.Count; i++)
            {
                PrintImage(listImage[i], listImageX[i], listImageY[i]);
            }

            for (int i = 0; i < listInfo.Count; i++)
            {
                PrintString(listInfo[i], listX[i], listY[i], listWidth[i], listHeight[i], listAlignment[i], listFontSize[i], listFontBold[i],listFontName[i]);
            }

            for (int i = 0; i < lstLineH.Count; i++)
            {
                PrintLineH(lstLineH[i][0], lstLineH[i][1], lstLineH[i][2]);
            }

            for (int i = 0; i < lstLineV.Count; i++)
            {
                PrintLineV(lstLineV[i][0], lstLineV[i][1], lstLineV[i][2]);
            }
        }

        private void PrintString(string info, float x, float y, float width, float height, int Alignment,int fontSize = 9, bool fontBold = false, string fontName = "Arial")
        {
            Font f;
            if (fontBold)
                f = new Font(fontName, fontSize, FontStyle.Bold);
            else
                f = new Font(fontName, fontSize, FontStyle.Regular);

            Brush b = Brushes.Black;
            StringFormat sf = new StringFormat();
            // Alignment 1 centres and 2 right-aligns within the box; any other value, including
            // the default 0, left-aligns.
            if (Alignment == 1)
                sf.Alignment = StringAlignment.Center;
            else if (Alignment == 2)
                sf.Alignment = StringAlignment.Far;
            else
                sf.Alignment = StringAlignment.Near;

            // Example: with X = 5, x = 10 and HardMarginX = 12, px = 19.68 + 39.36 - 12 = 47.04.
            float px = (float)(this.X * rate) + (float)(x * rate) - this.HardMarginX;
            float py = (float)(this.Y * rate) + (float)(y * rate) - this.HardMarginY;

            // A position that would fall left of or above the drawable origin is pinned to zero,
            // so the item moves rather than being cut off.
            if (px < 0) px = 0;
            if (py < 0) py = 0;
            RectangleF rect = new RectangleF();
            rect.X = px;
            rect.Y = py;
            // Width and height are scaled like positions; an item added without them passes a
            // zero-sized box.
            rect.Width = (float)(width * rate);
            rect.Height = (float)(height * rate);
            e.Graphics.DrawString(info, f, b, rect, sf);
        }

        private void PrintImage(Image img, float x, float y)
        {
            float px = (float)(this.X * rate) + (float)(x * rate) - this.HardMarginX;
            float py = (float)(this.Y * rate) + (float)(y * rate) - this.HardMarginY;

            if (px < 0) px = 0;
            if (py < 0) py = 0;
            RectangleF rf = new RectangleF();
            rf.X = px;
            rf.Y = py;
            // Size comes from the image itself, unlike text boxes and lines, which scale caller
            // sizes by rate.
            rf.Width = img.Width;
            rf.Height = img.Height;

            e.Graphics.DrawImage(img, rf);
        }

        private void PrintLineH(float x, float y, float width)
        {
            float px = (float)(this.X * rate) + (float)(x * rate) - this.HardMarginX;
            float py = (float)(this.Y * rate) + (float)(y * rate) - this.HardMarginY;

            if (px < 0) px = 0;
            if (py < 0) py = 0;

            System.Drawing.Pen p = new Pen(Color.Black, 1);
            // Endpoints are truncated to ints after scaling, so a start of 47.9 is drawn at 47.
            Point p1 = new Point((int)px, (int)py);
            // Length is scaled from the already clamped start, so clamping shifts the whole line
            // instead of shortening it.
            Point p2 = new Point((int)(px + width * rate), (int)py);

            e.Graphics.DrawLine(p, p1, p2);
        }

        private void PrintLineV(float x, float y, float height)
        {
            float px = (float)(this.X * rate) + (float)(x * rate) - this.HardMarginX;
            float py = (float)(this.Y * rate) + (float)(y * rate) - this.HardMarginY;

            if (px < 0) px = 0;
            if (py < 0) py = 0;

            System.Drawing.Pen p = new Pen(Color.Black, 1);
            Point p1 = new Point((int)px, (int)py);
            Point p2 = new Point((int)(px), (int)(py + height * rate));

            e.Graphics.DrawLine(p, p1, p2);
        }
    }
}
