/*
 * Captures a screen area, a form or the whole primary screen into a bitmap and prints it through a
 * print preview dialog, with optional text drawn over it. Every capture method stores its bitmap
 * in _bmpPrint, which Print hands to the preview. The preview renders pages through
 * PrinterDoc_PrintPage, and sending the preview to a printer raises BeginPrint, which first asks
 * for a printer. Text added with AddPrintString is placed relative to the page margins and stays
 * for every later print, since nothing in the class removes it.
 */
namespace Galaxy.Client.Environment
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// 打印屏幕或窗体
    /// </summary>
    public class PrintScreen
    {
        #region 变量声明


        // 打印文档
        private PrintDocument _PrinterDoc;
        // 打印框
        private PrintPreviewDialog _PreviewDiag;
        // 打印位图
        private Bitmap _bmpPrint;
        // 打印字符
        private IList<PrintString> _StrinigList;
        // 打印字体刷
        private SolidBrush _StringBrush = new SolidBrush(Color.Black);
        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public PrintScreen()
        {
            // The handlers are wired once here; both the preview rendering and the real print job
            // go through this same PrintDocument.
            this._PrinterDoc = new PrintDocument();
            this._PrinterDoc.PrintPage += new PrintPageEventHandler(this.PrinterDoc_PrintPage);
            this._PrinterDoc.BeginPrint += new PrintEventHandler(this.PrinterDoc_BeginPrint);
            this._PreviewDiag = new PrintPreviewDialog();
            this._StrinigList = new List<PrintString>();
        }
        /// <summary>
        /// 打印开始
        /// </summary>
        private void PrinterDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Preview rendering uses a different print action, so the printer dialog appears only
            // when the preview is sent to a printer; declining it cancels that job.
            if (e.PrintAction == PrintAction.PrintToPrinter)
                using (PrintDialog printDiag = new PrintDialog())
                {
                    //设置打印类
                    printDiag.Document = this._PrinterDoc;
                    //如果显示打印模态窗口中的用户单击了否键，取消打印


                    if (printDiag.ShowDialog() != DialogResult.OK)
                        e.Cancel = true;

                }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void PrinterDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Int32 nwidth;
            Int32 nheight;
            Int32 nImageWidth = this._bmpPrint.Width;
            Int32 nImageHeigth = this._bmpPrint.Height;
            Int32 nMarginHeigth = e.MarginBounds.Height;
            Int32 nMarginWidth = e.MarginBounds.Width;
            // An image larger than the margin box is scaled down with its aspect ratio kept; a
            // smaller one is drawn at its own size and never enlarged.
            if ((nImageHeigth > nMarginHeigth) || (nImageWidth > nMarginWidth))
            {
                // Cross-multiplying compares the two width-to-height ratios without dividing.
                // Example: a 2000x1000 image in 1000x700 margins gives 2000*700 = 1400000 >
                // 1000*1000 = 1000000, so width becomes 1000 and height 1000*1000/2000 = 500.
                // Integer division truncates the computed side.
                if ((nImageWidth * nMarginHeigth) > (nImageHeigth * nMarginWidth))
                {
                    nwidth = nMarginWidth;
                    nheight = (nMarginWidth * nImageHeigth) / nImageWidth;
                }
                else
                {
                    nheight = nMarginHeigth;
                    nwidth = (nMarginHeigth * nImageWidth) / nImageHeigth;
                }
            }
            else
            {
                nwidth = nImageWidth;
                nheight = nImageHeigth;
            }
            Graphics g = e.Graphics;
            // The image sits at the margin's top-left corner, and every string is offset from that
            // same corner.
            g.DrawImage(this._bmpPrint, new Rectangle(e.MarginBounds.X, e.MarginBounds.Y, nwidth, nheight));
            for (int i = 0; i < this._StrinigList.Count; i++)
                g.DrawString(this._StrinigList[i].pString, this._StrinigList[i].StringFont, this._StringBrush, e.MarginBounds.X + this._StrinigList[i].StringLeft, e.MarginBounds.Y + this._StrinigList[i].StringTop, new StringFormat());
        }

        #endregion

        #region 公共方法
        /// <summary>
        /// 添加打印字符
        /// </summary>
        /// <param name="pString">字符串</param>
        /// <param name="StringFont">字体</param>
        /// <param name="StringLeft">左位置</param>
        /// <param name="StringTop">上位置</param>
        public void AddPrintString(string pString, Font StringFont, float StringLeft, float StringTop)
        {
            // A limit of 0 means the text is never split.
            AddPrintString(pString, StringFont, StringLeft, StringTop, 0);
        }
        /// <summary>
        /// 添加打印字符
        /// </summary>
        /// <param name="pString">字符串</param>
        /// <param name="StringFont">字体</param>
        /// <param name="StringLeft">左位置</param>
        /// <param name="StringTop">上位置</param>
        public void AddPrintString(string pString, Font StringFont, float StringLeft, float StringTop, int iLimitLength)
        {
            // 字符长度小于限制长度
            if (pString.Length <= iLimitLength || iLimitLength == 0)
            {
                PrintString pPrintString = new PrintString(pString, StringFont, StringLeft, StringTop);
                this._StrinigList.Add(pPrintString);
            }
            else
            {
                // Text longer than the limit is split once: the first iLimitLength characters stay
                // on the given line and all of the rest goes one font height lower, however long
                // it is. Example: "ABCDEFGHIJ" with limit 4 gives "ABCD" and "EFGHIJ".
                PrintString pPrintString = new PrintString(pString.Substring(0, iLimitLength), StringFont, StringLeft, StringTop);
                this._StrinigList.Add(pPrintString);
                StringTop += StringFont.Height;
                pPrintString = new PrintString(pString.Substring(iLimitLength), StringFont, StringLeft, StringTop);
                this._StrinigList.Add(pPrintString);
            }
        }
        /// <summary>
        /// 打印屏幕或窗体
        /// </summary>
        /// <param name="frm">屏幕或窗体</param>
        /// <param name="NoTitle">是否不需要标题</param>
        public void PrintForm(Form frm, bool NoTitle = true)
        {
            // The capture must come first, because Print uses whatever bitmap was stored last.
            this.GetFormImage(frm, NoTitle);
            this.Print();
        }
        /// <summary>
        /// 打印屏幕
        /// </summary>
        /// <returns></returns>
        public void PrintFullScreen()
        {
            this.GetFullScreenImage();
            this.Print();
        }
        /// <summary>
        /// 打印工作区
        /// </summary>
        /// <returns></returns>
        public void PrintWorkingArea()
        {
            this.GetWorkingAreaImage();
            this.Print();
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <returns></returns>
        public void Print()
        {
            try
            {
                // Nothing happens until a bitmap has been captured or passed in.
                if (this._bmpPrint == null)
                    return;
                //设置横向
                this._PrinterDoc.DefaultPageSettings.Landscape = this._bmpPrint.Width > this._bmpPrint.Height;
                this._PreviewDiag.Document = this._PrinterDoc;
                // PrintPreviewDialog is itself a Form, so FindForm returns the dialog and it opens
                // maximized; ShowDialog blocks until the preview is closed.
                this._PreviewDiag.FindForm().WindowState = FormWindowState.Maximized;
                this._PreviewDiag.ShowDialog();

            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError("打印失败：" + ex.Message);
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        public void Print(Bitmap bmpPrint)
        {
            this._bmpPrint = bmpPrint;
            this.Print();
        }
        /// <summary>
        /// 获取窗体图像
        /// </summary>
        /// <param name="frm">窗体</param>
        /// <param name="NoTitle">是否无标题</param>
        /// <returns></returns>
        public Bitmap GetFormImage(Form frm, bool NoTitle = true)
        {
            // Without the title, the client area is mapped to screen coordinates, so the border
            // and caption are left out. With the title, Location and Size cover the whole window
            // frame; for a top-level window these are screen coordinates.
            if (NoTitle)
                return this.GetScreenImage(frm.RectangleToScreen(frm.ClientRectangle).X, frm.RectangleToScreen(frm.ClientRectangle).Y, frm.ClientRectangle.Size);
            else
                return this.GetScreenImage(frm.Location.X, frm.Location.Y, frm.Size);
        }
        /// <summary>
        /// 获取全屏图像
        /// </summary>
        /// <returns></returns>
        public Bitmap GetFullScreenImage()
        {
            return this.GetScreenImage(Screen.PrimaryScreen.Bounds.X, Screen.PrimaryScreen.Bounds.Y, Screen.PrimaryScreen.Bounds.Size);
        }
        /// <summary>
        /// 获取工作区图像
        /// </summary>
        /// <returns></returns>
        public Bitmap GetWorkingAreaImage()
        {
            // Unlike Bounds in GetFullScreenImage, WorkingArea leaves out the taskbar and docked
            // toolbars.
            return this.GetScreenImage(Screen.PrimaryScreen.WorkingArea.X, Screen.PrimaryScreen.WorkingArea.Y, Screen.PrimaryScreen.WorkingArea.Size);
        }
        /// <summary>
        /// 获取屏幕图像
        /// </summary>
        /// <param name="sourceX">抓取的X坐标</param>
        /// <param name="sourceY">抓取的Y坐标</param>
        /// <param name="destinationX">设置左上角开始的X坐标</param>
        /// <param name="destinationY">设置左上角开始的Y坐标</param>
        /// <returns></returns>
        public Bitmap GetScreenImage(int sourceX, int sourceY, Size bmpSize, int destinationX = 0, int destinationY = 0)
        {
            // Each capture replaces _bmpPrint, so Print() uses the latest one. The destination
            // offsets shift where the capture lands inside the bitmap. Only what is on the screen is copied; the part of
            // the area past the screen's edge stays blank.
            this._bmpPrint = new Bitmap(bmpSize.Width, bmpSize.Height);
            // Example: sourceX -50 and width 200, on a virtual screen starting at x 0, give an
            // on-screen part at x 0 with width 150. It is copied to bitmap x 0 + 0 - (-50) = 50,
            // so the left 50 columns stay blank.
            Rectangle rcOnScreen = Rectangle.Intersect(new Rectangle(sourceX, sourceY, bmpSize.Width, bmpSize.Height), SystemInformation.VirtualScreen);
            if (!rcOnScreen.IsEmpty)
                Graphics.FromImage(this._bmpPrint).CopyFromScreen(rcOnScreen.X, rcOnScreen.Y, destinationX + rcOnScreen.X - sourceX, destinationY + rcOnScreen.Y - sourceY, rcOnScreen.Size);
            return this._bmpPrint;
        }

        #endregion
    }
}
