/*
 * Fills a customs-declaration power-of-attorney Excel template for one invoice, with one sheet
 * (or, for domestic sales, one pair of sheets) per in/out bill. Mandate reads the invoice, its
 * bills and their detail rows from the given typed dataset, and runs one database query to get a
 * numbering base. It then picks the import, export or domestic-sale template by the invoice's
 * business category. Each branch writes the embedded template to the temp folder, clones its first
 * sheet until there is one per bill, and writes numbers, dates, goods and totals into fixed cells.
 * After saving under SavePath, Excel is quit, the workbook is passed to Excel2PDF, and the saved
 * workbook is deleted.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using System.IO;
using System.Reflection;
using Galaxy.Client.BRIDEVO.Ds.BRIDEVOTableAdapters;
namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Execl操作类
    /// </summary>
    partial class AK
    {
        /// <summary>
        /// Inserts a blank row at the 1-based rowIndex, so that row and every row below it move
        /// down by one.
        /// </summary>
        private static void ExcelInsertRows(Excel.Worksheet sheet, int rowIndex)
        {
            Excel.Range rng = sheet.Rows[rowIndex];
            rng.Insert(Excel.XlInsertShiftDirection.xlShiftDown);
        }
        
        /// <summary>
        /// 打印代理报关委托书
        /// <param name="dsinv">数据集</param>
        /// <param name="DISCUS_ID">发票流水号</param> 
        /// <param name="SavePath">委托书保存路径</param> 
        /// </summary>
        public static void Mandate(Galaxy.Client.BRIDEVO.Ds.Invoice dsinv, string DISCUS_ID, string SavePath)
        {
            // A new Excel process is started on every call; the Quit and KillEXCEl calls at the
            // end are reached only if nothing before them throws.
            Excel.Application xla = new Excel.Application();            
            // DISCUS_ID must parse as an integer and match a row key, because int.Parse throws on
            // non-numeric text. The same string is then spliced unquoted into the Select filters
            // below.
            Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUSRow dr = dsinv.v_DISCUS.FindByDISCUS编号(int.Parse(DISCUS_ID));
            string sql;
            sql = "SELECT  MAX(CustomBill_ID) FROM CustomBill WHERE (YEAR(AddTime) = {0})";
            // The sheet number counts from last year's highest CustomBill_ID, so each bill's
            // number is its 出入库单流水号 minus that base. A year with no rows or a null maximum counts
            // as 0 and is then raised to the lowest base below.
            object maxId = ExecuteSql(string.Format(sql, dr.发票日期.AddYears(-1).Year.ToString())).Rows[0][0];
            int qf = maxId == DBNull.Value ? 0 : int.Parse(maxId.ToString());
            // For example, a maximum of 120000 gives a base of 300000, while 345678 stays 345678.
            if (qf < 300000)
            { qf = 300000; }
            string Path = string.Empty;
            // Categories are tested by substring in the order 进口, 出口, 内销, so the first match wins.
            // If none match, no workbook is built and Path stays empty for the steps after the
            // branches.
            if (dr.业务类别.Contains("进口"))
            {
                Path = Galaxy.Client.Environment.EnvironmentManagement.TempPath + string.Format("\\进境{0}.xlsx", dr.JobNo);
                // This overwrites any earlier temp file with the same JobNo. Workbooks.Add opens a
                // new workbook based on that file, so the temp copy itself is not edited.
                File.WriteAllBytes(Path, Properties.Resources.进口代理报关委托书);
                Excel.Workbook book1 = xla.Workbooks.Add(Path);
                Excel.Worksheet sheet1 = book1.Sheets["委托书1"];
                int len = dsinv.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + DISCUS_ID).Length;
                // The loop starts at 1 because the template already holds 委托书1. Each copy is
                // placed after the current last sheet, which is then the copy, so len 3 adds 委托书2
                // and 委托书3. It relies on book1 being the active workbook, since it was just added.
                for (int i = 1; i < len; i++)
                {
                    sheet1.Copy(Type.Missing, xla.ActiveWorkbook.Sheets[xla.ActiveWorkbook.Sheets.Count]);
                    Excel.Worksheet sheet2 = xla.ActiveWorkbook.Sheets[xla.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                    sheet2.Name = "委托书" + (i + 1).ToString().Trim();
                }
                DataRow[] ss = dsinv.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + DISCUS_ID);
                for (int i = 0; i < ss.Length; i++)
                {
                    Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow dr1 = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow)ss[i];
                    // The sheet is chosen by 单据序号, not by the loop index, so the bills' 单据序号
                    // values must be 1..len. Any other value names a sheet that does not exist.
                    sheet1 = book1.Worksheets["委托书" + dr1.单据序号.ToString().Trim()] as Excel.Worksheet;
                    string s1 = (dr1.出入库单流水号 - qf).ToString().Trim();
                    // Left-pads to 7 digits. With 流水号 300123 and base 300000, the difference 123
                    // becomes "0000123". Longer differences are kept whole.
                    for (int j = s1.Length; j < 7; j++)
                    {
                        s1 = "0" + s1;
                    }
                    // The year part is the invoice year minus 2000, inserted without padding.
                    s1 = "编号：00" + (dr.发票日期.Year - 2000).ToString() + s1;
                    // The leading apostrophe makes Excel store the number as text, so its leading
                    // zeros are kept.
                    sheet1.Cells[3, 6] = "'" + s1;
                    // The validity period always ends on 31 December of the invoice year.
                    sheet1.Cells[9, 2] = string.Format("    本委托书有效期自签字之日起至 {0}年 {1}月 {2}日止。", dr.发票日期.Year, 12, 31);
                    sheet1.Cells[14, 6] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                    sheet1.Cells[21, 6] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                    sheet1.Cells[23, 3] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                    // With no BLNo, the cell keeps whatever the template holds.
                    if (!dr.IsBLNoNull()) sheet1.Cells[24, 3] = dr.BLNo;
                    // A null contract number leaves only "-" followed by the bill's sequence
                    // number.
                    sheet1.Cells[28, 2] = string.Format("合同号：{0}-{1}", dr.IsContractNoNull() ? "" : dr.ContractNo.Trim(), dr1.单据序号.ToString().Trim());
                    sheet1.Cells[44, 3] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                    sheet1.Cells[44, 6] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                    decimal RMBValue = 0M;
                    // These are the detail lines whose IOBill_ID equals this bill's 流水号.
                    DataRow[] ds = dsinv.v_报关单一线Detail.Select("IOBill_ID=" + dr1.出入库单流水号.ToString());
                    for (int j = 0; j < ds.Length; j++)
                    {
                        Galaxy.Client.BRIDEVO.Ds.Invoice.v_报关单一线DetailRow dr2 = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_报关单一线DetailRow)ds[j];
                        // Name, tariff code and origin are written while the running total is
                        // still zero. That is normally the first detail row, but leading rows with
                        // zero Amount let later rows overwrite them. With no detail rows, these
                        // cells keep the template text and the total reads CNY:0.00.
                        if (RMBValue == 0M)
                        {
                            sheet1.Cells[20, 3] = dr2.G_NAME.Trim() + "等";
                            sheet1.Cells[21, 3] = dr2.CODE_T.Trim() + dr2.CODE_S.Trim();
                            sheet1.Cells[26, 3] = dr2.CountryofOrigin;
                        }
                        RMBValue += dr2.Amount;
                    }
                    sheet1.Cells[22, 3] = string.Format("CNY:{0:f2}", RMBValue);
                }
                // The file keeps its name under SavePath, because the TempPath prefix is swapped
                // for SavePath.
                book1.SaveAs(Path.Replace(Galaxy.Client.Environment.EnvironmentManagement.TempPath, SavePath));
            }
            else if (dr.业务类别.Contains("出口"))
            {
                // This branch mirrors the import one. The bill-of-lading cell comes from the bill
                // row's 提单号, and row 28 holds JobNo plus the sequence number instead of the
                // contract number.
                Path = Galaxy.Client.Environment.EnvironmentManagement.TempPath + string.Format("\\出境{0}.xlsx", dr.JobNo);
                File.WriteAllBytes(Path, Properties.Resources.出口代理报关委托书);
                Excel.Workbook book1 = xla.Workbooks.Add(Path);
                Excel.Worksheet sheet1 = book1.Sheets["委托书1"];
                int len = dsinv.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + DISCUS_ID).Length;
                for (int i = 1; i < len; i++)
                {
                    sheet1.Copy(Type.Missing, xla.ActiveWorkbook.Sheets[xla.ActiveWorkbook.Sheets.Count]);
                    Excel.Worksheet sheet2 = xla.ActiveWorkbook.Sheets[xla.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                    sheet2.Name = "委托书" + (i + 1).ToString().Trim();
                }
                DataRow[] ss = dsinv.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + DISCUS_ID);
                for (int i = 0; i < ss.Length; i++)
                {
                    Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow dr1 = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow)ss[i];
                    sheet1 = book1.Worksheets["委托书" + dr1.单据序号.ToString().Trim()] as Excel.Worksheet;
                    string s1 = (dr1.出入库单流水号 - qf).ToString().Trim();
                    for (int j = s1.Length; j < 7; j++)
                    {
                        s1 = "0" + s1;
                    }
                    s1 = "编号：00" + (dr.发票日期.Year - 2000).ToString() + s1;
                    sheet1.Cells[3, 6] = "'" + s1;
                    sheet1.Cells[9, 2] = string.Format("    本委托书有效期自签字之日起至 {0}年 {1}月 {2}日止。", dr.发票日期.Year, 12, 31);
                    sheet1.Cells[14, 6] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                    sheet1.Cells[21, 6] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                    sheet1.Cells[23, 3] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                    // Unlike the import branch, 提单号 is written here without a null check.
                    sheet1.Cells[24, 3] = dr1.提单号;
                    sheet1.Cells[28, 2] = string.Format("流水号：{0}-{1}", dr.JobNo.Trim(), dr1.单据序号.ToString().Trim());
                    sheet1.Cells[44, 3] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                    sheet1.Cells[44, 6] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                    decimal RMBValue = 0M;
                    DataRow[] ds = dsinv.v_报关单一线Detail.Select("IOBill_ID=" + dr1.出入库单流水号.ToString());
                    for (int j = 0; j < ds.Length; j++)
                    {
                        Galaxy.Client.BRIDEVO.Ds.Invoice.v_报关单一线DetailRow dr2 = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_报关单一线DetailRow)ds[j];
                        if (RMBValue == 0M)
                        {
                            sheet1.Cells[20, 3] = dr2.G_NAME.Trim() + "等";
                            sheet1.Cells[21, 3] = dr2.CODE_T.Trim() + dr2.CODE_S.Trim();
                            sheet1.Cells[26, 3] = dr2.CountryofOrigin;
                        }
                        RMBValue += dr2.Amount;
                    }
                    sheet1.Cells[22, 3] = string.Format("CNY:{0:f2}", RMBValue);
                }
                book1.SaveAs(Path.Replace(Galaxy.Client.Environment.EnvironmentManagement.TempPath, SavePath));
            }
            else if (dr.业务类别.Contains("内销"))
            {
                Path = Galaxy.Client.Environment.EnvironmentManagement.TempPath + string.Format("\\内销{0}.xlsx", dr.JobNo);
                File.WriteAllBytes(Path, Properties.Resources.内销代理报关委托书);
                Excel.Workbook book1 = xla.Workbooks.Add(Path);
                // Each domestic-sale bill gets an import sheet and an export sheet, cloned from
                // these two.
                Excel.Worksheet sheet1 = book1.Sheets["分拨内销进口1"];
                Excel.Worksheet sheet2 = book1.Sheets["分拨内销出口1"];
                int len = dsinv.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + DISCUS_ID + " and 导出='是'").Length;
                // Each pass appends an import copy and then an export copy. With len 2, the sheets
                // 分拨内销进口2 and 分拨内销出口2 follow the originals.
                for (int i = 1; i < len; i++)
                {
                    sheet1.Copy(Type.Missing, xla.ActiveWorkbook.Sheets[xla.ActiveWorkbook.Sheets.Count]);
                    Excel.Worksheet sheet3 = xla.ActiveWorkbook.Sheets[xla.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                    sheet3.Name = "分拨内销进口" + (i + 1).ToString().Trim();

                    sheet2.Copy(Type.Missing, xla.ActiveWorkbook.Sheets[xla.ActiveWorkbook.Sheets.Count]);
                    Excel.Worksheet sheet4 = xla.ActiveWorkbook.Sheets[xla.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                    sheet4.Name = "分拨内销出口" + (i + 1).ToString().Trim();
                }
                DataRow[] ss = dsinv.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + DISCUS_ID + " and 导出='是'");
                for (int i = 0; i < ss.Length; i++)
                {
                    Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow dr1 = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow)ss[i];
                    sheet1 = book1.Worksheets["分拨内销进口" + dr1.单据序号.ToString().Trim()] as Excel.Worksheet;
                    sheet2 = book1.Worksheets["分拨内销出口" + dr1.单据序号.ToString().Trim()] as Excel.Worksheet;
                    string s1 = (dr1.出入库单流水号 - qf).ToString().Trim();
                    for (int j = s1.Length; j < 6; j++)
                    {
                        s1 = "0" + s1;
                    }
                    s1 = "编号：00" + (dr.发票日期.Year - 2000).ToString() + s1;
                    foreach (Excel.Worksheet ws in new Excel.Worksheet[] { sheet1, sheet2 })
                    {
                        // The suffix is the sheet's position in the pair plus one. So a padded
                        // "000123" ends in "0001231" on the import sheet and "0001232" on the
                        // export sheet.
                        ws.Cells[3, 6] = "'" + s1 + (int.Parse(Array.IndexOf(new Excel.Worksheet[] { sheet1, sheet2 }, ws).ToString()) + 1).ToString().Trim();
                        ws.Cells[9, 2] = string.Format("    本委托书有效期自签字之日起至 {0}年 {1}月 {2}日止。", dr.发票日期.Year, 12, 31);
                        ws.Cells[14, 6] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                        ws.Cells[21, 6] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                        ws.Cells[23, 3] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                        ws.Cells[28, 2] = string.Format("流水号：{0}-{1}", dr.JobNo.Trim(), dr1.单据序号.ToString().Trim());
                        ws.Cells[44, 3] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                        ws.Cells[44, 6] = string.Format("    {0}年{1}月{2}日", dr.发票日期.Year, dr.发票日期.Month, dr.发票日期.Day);
                        // The total and the goods cells are recomputed for each of the two sheets,
                        // so both show the same values.
                        decimal RMBValue = 0M;
                        DataRow[] ds = dsinv.v_报关单一线Detail.Select("IOBill_ID=" + dr1.出入库单流水号.ToString());
                        for (int j = 0; j < ds.Length; j++)
                        {
                            Galaxy.Client.BRIDEVO.Ds.Invoice.v_报关单一线DetailRow dr2 = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_报关单一线DetailRow)ds[j];
                            if (RMBValue == 0M)
                            {
                                ws.Cells[20, 3] = dr2.G_NAME.Trim() + "等";
                                ws.Cells[21, 3] = dr2.CODE_T.Trim() + dr2.CODE_S.Trim();
                                ws.Cells[26, 3] = dr2.CountryofOrigin;
                            }
                            RMBValue += dr2.Amount;
                        }
                        ws.Cells[22, 3] = string.Format("CNY:{0:f2}", RMBValue);
                    }
                }
                // Saved once, after all pairs are filled, to the same file name under SavePath.
                book1.SaveAs(Path.Replace(Galaxy.Client.Environment.EnvironmentManagement.TempPath, SavePath));
            }

            // Excel is closed before the saved workbook is converted and deleted.
            xla.Quit();
            KillEXCEl(xla);
            // Excel2PDF receives the saved workbook under SavePath and the folder SavePath itself.
            Excel2PDF(Path.Replace(Galaxy.Client.Environment.EnvironmentManagement.TempPath, SavePath),SavePath);
            // The saved .xlsx under SavePath goes to the Recycle Bin, with dialogs shown only on
            // error. The template copy in the temp folder is not removed here.
            Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile
            (
                Path.Replace(Galaxy.Client.Environment.EnvironmentManagement.TempPath, SavePath),
                Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs,
                Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin
            );
        }
    }
}
