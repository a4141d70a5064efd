/*
 * Fills CIQ 13-digit codes into an open Excel invoice workbook, orders customs detail rows by a
 * category level read from the database, exports each sheet of a workbook to PDF, closes Excel,
 * and previews a page layout held in a dataset. CIQ13 reads item numbers down column 1 of matching
 * sheets and writes the looked-up code into column 15 of the same row. Excel2PDF starts its own
 * Excel instance and always passes it to KillEXCEl afterwards. Print builds a PrintDocument whose
 * page handler draws one dataset page per call.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using J = System.Data.SqlClient.SqlParameter;
using GEx = Microsoft.Office.Interop.Excel;
using System.Diagnostics;
using Galaxy.Client.Environment;
    

namespace Galaxy.Client.BRIDEVO
{
    partial class AK
    {
        /// <summary>
        /// BC can contain more than one of 进, 内 and 出, so several of the blocks below may run in
        /// one call. In each one, rows are read from a start row until the first empty column-1
        /// cell. If an item has no row in v_报关单一线Detail, Select returns an empty array and the [0]
        /// index throws.
        /// </summary>
        private static void CIQ13(GEx.Application ExApp, string BC, Ds.Invoice ds)
        {
            if (BC.Contains("进"))
            {
                foreach (GEx.Worksheet i in ExApp.ActiveWorkbook.Worksheets)
                {
                    if (i.Name.Contains("进口商检发票"))
                    {
                        // Import inspection invoice items start at row 23. Example: "A01*" in cell
                        // (23,1) becomes the filter CONTR_ITEM='A01', and that row's CIQ13位编码 is
                        // written to (23,15).
                        int j = 23;
                        string str = i.Cells[j, 1].Text;
                        while (str.Length > 0)
                        {
                            // '*' is removed before the lookup, so a starred item matches its
                            // plain CONTR_ITEM. Only the first matching detail row is used.
                            i.Cells[j, 15] = (ds.v_报关单一线Detail.Select("CONTR_ITEM='" + str.Replace("*", string.Empty) + "'")[0])["CIQ13位编码"];
                            str = i.Cells[++j, 1].Text;
                        }
                    }
                }
            }

            if (BC.Contains("内"))
            {
                foreach (GEx.Worksheet i in ExApp.ActiveWorkbook.Worksheets)
                {
                    // && binds tighter than ||, so any sheet with "NORVANIX" in its name is filled
                    // even when its name also contains "进口商检发票".
                    if (i.Name.Contains("商检发票") && !i.Name.Contains("进口商检发票") || i.Name.Contains("NORVANIX"))
                    {
                        int j = 23;
                        string str = i.Cells[j, 1].Text;
                        while (str.Length > 0)
                        {
                            i.Cells[j, 15] = (ds.v_报关单一线Detail.Select("CONTR_ITEM='" + str.Replace("*", string.Empty) + "'")[0])["CIQ13位编码"];
                            str = i.Cells[++j, 1].Text;
                        }
                    }
                }
            }

            if (BC.Contains("出"))
            {
                foreach (GEx.Worksheet i in ExApp.ActiveWorkbook.Worksheets)
                {
                    if (i.Name.Contains("熏蒸"))
                    {
                        // Fumigation sheets keep their item list two rows lower, starting at row
                        // 25.
                        int j = 25;
                        string str = i.Cells[j, 1].Text;
                        while (str.Length > 0)
                        {
                            i.Cells[j, 15] = (ds.v_报关单一线Detail.Select("CONTR_ITEM='" + str.Replace("*", string.Empty) + "'")[0])["CIQ13位编码"];
                            str = i.Cells[++j, 1].Text;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the rows grouped by the CIQLevel found in CIQ_Level for bc '内销进口', matching the
        /// trimmed CIQ1 and CIQ2. The order is levels 1 to 4, then rows with no CIQ_Level entry.
        /// The input order is kept within each group. Example: A (level 3), B (no entry), C (level
        /// 1) comes out as C, A, B.
        /// </summary>
        private static Ds.Invoice.v_报关单一线DetailRow[] ReSort(Ds.Invoice.v_报关单一线DetailRow[] Dr)
        {
            DataTable dt = ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM CIQ_Level WHERE (bc = '内销进口')");
            List<Ds.Invoice.v_报关单一线DetailRow> ywd = new List<Ds.Invoice.v_报关单一线DetailRow>();
            List<Ds.Invoice.v_报关单一线DetailRow> xsd = new List<Ds.Invoice.v_报关单一线DetailRow>();
            List<Ds.Invoice.v_报关单一线DetailRow> xpd = new List<Ds.Invoice.v_报关单一线DetailRow>();
            List<Ds.Invoice.v_报关单一线DetailRow> lbd = new List<Ds.Invoice.v_报关单一线DetailRow>();
            List<Ds.Invoice.v_报关单一线DetailRow> elsedd = new List<Ds.Invoice.v_报关单一线DetailRow>();
            foreach (Ds.Invoice.v_报关单一线DetailRow dr in Dr)
            {
                Ds.Invoice.v_报关单一线DetailRow ddr = dr;
                // Only the first matching CIQ_Level row decides the level.
                DataRow[] ddrs = dt.Select(string.Format("CIQ1='{0}' and  CIQ2='{1}' ", ddr.CIQ1.Trim(), ddr.CIQ2.Trim()));
                if (ddrs.Length > 0)
                {
                    // A matched row whose level is not 1–4 goes into no list, so it is left out of
                    // the result.
                    if (int.Parse(ddrs[0]["CIQLevel"].ToString()) == 1)
                    {
                        ywd.Add(ddr);
                    }
                    else if (int.Parse(ddrs[0]["CIQLevel"].ToString()) == 2)
                    {

                        xsd.Add(ddr);
                    }
                    else if (int.Parse(ddrs[0]["CIQLevel"].ToString()) == 3)
                    {

                        xpd.Add(ddr);
                    }
                    else if (int.Parse(ddrs[0]["CIQLevel"].ToString()) == 4)
                    {

                        lbd.Add(ddr);
                    }
                }
                else
                {
                    elsedd.Add(ddr);
                }
            }
            int i = 0;
            // The array is sized from the five lists, so its length equals the input count minus
            // any rows dropped for an unknown level.
            Ds.Invoice.v_报关单一线DetailRow[] drr = new Ds.Invoice.v_报关单一线DetailRow[ywd.Count + xsd.Count + xpd.Count + lbd.Count + elsedd.Count];
            foreach (Ds.Invoice.v_报关单一线DetailRow dr1 in ywd)
            {
                Ds.Invoice.v_报关单一线DetailRow ddr = dr1;
                drr[i] = ddr;
                i++;
            }
            foreach (Ds.Invoice.v_报关单一线DetailRow dr2 in xsd)
            {
                Ds.Invoice.v_报关单一线DetailRow ddr = dr2;
                drr[i] = ddr;
                i++;
            }
            foreach (Ds.Invoice.v_报关单一线DetailRow dr3 in xpd)
            {
                Ds.Invoice.v_报关单一线DetailRow ddr = dr3;
                drr[i] = ddr;
                i++;
            }
            foreach (Ds.Invoice.v_报关单一线DetailRow dr4 in lbd)
            {
                Ds.Invoice.v_报关单一线DetailRow ddr = dr4;
                drr[i] = ddr;
                i++;
            }
            foreach (Ds.Invoice.v_报关单一线DetailRow dr in elsedd)
            {
                Ds.Invoice.v_报关单一线DetailRow ddr = dr;
                drr[i] = ddr;
                i++;
            }
            return drr;
        }
        /// <summary>
        /// Each worksheet becomes its own PDF. Errors are shown in a message box instead of being
        /// thrown. The finally block ends the Excel process whether or not the export succeeded.
        /// </summary>
        private static void Excel2PDF(string Excel_fn, string SavePath)
        {
            //----将Excel转成Pdf格式
            GEx.Application ExcelApp = new GEx.Application();
            // Missing.Value fills the optional COM parameters of Workbooks.Open.
            Object oMissing = System.Reflection.Missing.Value;
            try
            {
                string input = Excel_fn;
                GEx.Workbook OpenWbook = ExcelApp.Workbooks.Open(input, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                foreach (GEx.Worksheet work in OpenWbook.Worksheets) {
                    GEx.Range range = work.Cells[3, 6];
                    String val = range.Text;
                    if (work.Name.Contains("内销")) {
                        // The path swaps the TempPath prefix for SavePath, drops the extension and
                        // appends the sheet name. Example: TempPath\inv.xlsx with sheet "S1" gives
                        // SavePath\invS1.pdf. ".xlsx" is replaced before ".xls"; in the other
                        // order a trailing "x" would remain. The arguments 1, 1 limit the export
                        // to the first page, and false keeps the PDF from opening.
                        work.ExportAsFixedFormat(GEx.XlFixedFormatType.xlTypePDF, input.Replace(EnvironmentManagement.TempPath, SavePath).Replace(".xlsx", "").Replace(".xls", "") + work.Name + ".pdf", GEx.XlFixedFormatQuality.xlQualityMinimum, true, true, 1, 1, false, oMissing);
                    } else {
                        work.ExportAsFixedFormat(GEx.XlFixedFormatType.xlTypePDF, input.Replace(EnvironmentManagement.TempPath, SavePath).Replace(".xlsx", "").Replace(".xls", "") + work.Name + ".pdf", GEx.XlFixedFormatQuality.xlQualityMinimum, true, true, 1, 1, false, oMissing);
                    }
                }

                // The workbook is closed before KillEXCEl, which would otherwise close it without
                // saving.
                OpenWbook.Close(Missing.Value, Missing.Value, Missing.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { KillEXCEl(ExcelApp); }
        }
        /// <summary>
        /// A null application is ignored. Any open workbooks are closed with SaveChanges false
        /// before the process is ended.
        /// </summary>
        public static void KillEXCEl(GEx.Application excel)
        {

            if (excel != null)
            {
                foreach (GEx.Workbook book in excel.Workbooks)
                {
                    book.Close(false, Type.Missing, Type.Missing);//关闭Excel  
                }
                // The process is found through the Excel main window handle and then killed. Every
                // workbook is closed first without saving, so the kill only ends the process and
                // discards nothing that was still wanted.
                // An Excel without a main window (Hwnd 0, as the Excel stand-in) has no process to end.
                if (excel.Hwnd == 0) return;
                IntPtr intptr = new IntPtr(excel.Hwnd);
                int k = 0;
                // Fills k with the id of the process that owns Excel's main window. That id is
                // then used to end exactly that Excel.exe.
                GetWindowThreadProcessId(intptr, out k);
                System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(k);
                p.Kill(); //关闭Excel.exe  
            }
        }
       /// <summary>
        /// 套打的打印类
       /// </summary>
        internal class Print
        {
            /// <summary>
            /// Holds the layout rows. Each row gives a 1-based Page number, a Categoty of "string"
            /// or "line", the text, font name, size and x1/y1/x2/y2 coordinates.
            /// </summary>
            private Galaxy.Client.BRIDEVO.Ds.DSPrint dsPrint;
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="_ds">数据库数据集</param>
            internal Print(Galaxy.Client.BRIDEVO.Ds.DSPrint _ds)
            {
                this.dsPrint = _ds;
                // The highest page number in the data is the total page count. Constructing a
                // Print opens the modal preview at once.
                pages = _ds.Page.Max(s => s.Page);
                Preview();
            }
            private int pages = 0;
            /// <summary>
            /// This is the zero-based index of the next page to draw. It is shared across PrintPage
            /// calls and reset after the last page.
            /// </summary>
            private int page = 0;
            /// <summary>
            /// 预览
            /// </summary>
            private void Preview()
            {
                // With a page count of 0 or less, only an error message is shown.
                if (pages > 0)
                {
                    PrintPreviewDialog dlg = new PrintPreviewDialog();
                    PrintDocument doc = new PrintDocument();
                    // The document name is set to the page count.
                    doc.DocumentName = pages.ToString();
                    doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
                    dlg.Document = doc;

                    try
                    {
                        dlg.WindowState = FormWindowState.Maximized;
                        dlg.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "打印出错",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("没有找到打印文档！", "打印出错",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            /// <summary>
            /// 真正的打印
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
            {
                Graphics g = e.Graphics;
                Galaxy.Client.BRIDEVO.Ds.DSPrint.PageDataTable dtPage = this.dsPrint.Page;
                Galaxy.Client.BRIDEVO.Ds.DSPrint.PageRow dr;
                // Data pages are 1-based, so page + 1 picks the rows for this call.
                foreach (Galaxy.Client.BRIDEVO.Ds.DSPrint.PageRow drd in dtPage.Select("Page=" + (page + 1).ToString()))
                {
                    dr = drd;
                    // Categoty is compared in lower case, so "String" and "LINE" also match. Rows
                    // of any other category are skipped.
                    if (dr.Categoty.ToLower() == "string")
                    {
                        g.DrawString(dr.Context
                            , new Font(dr.Font, dr.Size, FontStyle.Regular)
                            , new SolidBrush(Color.Black), dr.x1, dr.y1, new StringFormat());
                    }
                    else if (dr.Categoty.ToLower() == "line")
                    {
                        // For lines, Size is used as the pen width. For strings, it is used as the
                        // font size.
                        g.DrawLine(new Pen(Color.Black, dr.Size), dr.x1, dr.y1, dr.x2, dr.y2);
                    }
                }
                // Example with 3 pages: the third call sets page to 3, HasMorePages becomes false
                // and page returns to 0. Printing again from the preview dialog then starts at
                // page 1.
                page++;
                if (page < pages)
                { e.HasMorePages = true; }
                else
                {
                    e.HasMorePages = false;
                    page = 0;
                }
            }
        }
    }
}
