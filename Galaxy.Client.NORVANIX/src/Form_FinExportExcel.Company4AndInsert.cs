/*
 * Reads a customs-bill workbook into a DSFinCustomBill dataset and sends it to the server for
 * import. OpenExcel_Company4 takes the header from the first worksheet through CreateHead4 and the
 * detail rows from rows 22 to 41 of every worksheet. It then closes Excel before Array2Xml turns
 * the header and rows into XML. Insert passes that XML with a stored-procedure name through
 * RequestManagement and reports the outcome through ProAddItem or ErrAddItem.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;


namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinExportExcel : Form
    {
        #region 方法

        // 常州4号线
        private void OpenExcel_Company4(string FileName)
        {
            // Missing.Value fills each optional COM argument so Excel uses its own defaults.
            object nothing = System.Reflection.Missing.Value;

            Excel.Application app = new Excel.Application() { Visible = false };
            Excel.Workbook workbook;
            DSFinCustomBill ds = new DSFinCustomBill();
            bool WorkBookOpened = false;
            bool ExcelQuit = false;
            try
            {
                // 打开的Excel
                workbook = app.Workbooks.Open(FileName, nothing, nothing, nothing, nothing, nothing, nothing, nothing, nothing, nothing, nothing, nothing, nothing, nothing, nothing);
                // Set after Open returns and cleared once it is closed, so the catch block closes a
                // workbook only when one is still open.
                WorkBookOpened = true;
                // 单据抬头
                string[,] Head = new string[11, 2];
                // Excel sheet indexes start at 1, so the loop runs from 1 to Count inclusive.
                for (int i = 1; i <= workbook.Sheets.Count; i++)
                {
                    Excel.Worksheet sheet = workbook.Sheets[i] as Excel.Worksheet;
                    sheet.Columns.AutoFit();

                    if (i == 1)
                    {
                        // 取得单据抬头
                        Head = CreateHead4(sheet, FileName);
                    }

                    // 循环sheet页
                    for (int row = 22; row < 42; row++)
                    {
                        // 必须要有款号
                        if (sheet.Cells[row, 2].Text.ToString().Trim().Length <= 0)
                        {
                            // Reading this sheet stops at the first row with a blank column 2, so
                            // rows after a gap are not imported.
                            break;
                        }

                        // 增加一行空白行
                        DataRow Drow = ds.FinCustomBill.Rows.Add();

                        // 款号(处理包含*的款号)
                        string ArticleNo = sheet.Cells[row, 2].Text.Trim().ToString();
                        // The trimmed text is non-empty here, because the check above breaks out
                        // otherwise, so Substring(0, 1) always has a character to read. Only one
                        // leading asterisk is removed, for example "**A1" becomes "*A1".
                        if (ArticleNo.Substring(0, 1) == "*")
                        {
                            ArticleNo = ArticleNo.Substring(1);
                        }
                        Drow["ArticleNo"] = ArticleNo;	// 款号
                        Drow["CountryofOrigin"] = "CN";	// 生产国


                        Drow["HSCode"] = sheet.Cells[row, 3].Text;				// H.S. Number
                        Drow["Description_EN"] = sheet.Cells[row, 4].Text;		// 英文品名
                        Drow["Description_CH"] = sheet.Cells[row, 5].Text;		// 中文品名
                        // Values are taken from the cells' displayed text, so the dataset receives
                        // them as they are formatted on the sheet.
                        Drow["QTY"] = sheet.Cells[row, 7].Text;					// 数量
                        Drow["NW"] = sheet.Cells[row, 8].Text;					// 单件重量
                        Drow["UnitPrice"] = sheet.Cells[row, 9].Text;			// 报价
                        Drow["Amount"] = sheet.Cells[row, 10].Text;				// 金额
                        Drow["GW"] = "0";										// 毛重

                        // 零件所属的系列
                        Drow["SupplierID"] = sheet.Cells[row, 1].Text.ToString();

                        // Each sheet owns a block of 20 IDs: on sheet 1, row 22 gives 1 and row 41
                        // gives 20, while on sheet 2, row 22 gives (2-1)*20+22-21 = 21.
                        Drow["ID"] = (i - 1) * 20 + row - 21;
                    }
                }

                // 关闭文件，释放内存
                workbook.Close(false, nothing, nothing);
                WorkBookOpened = false;
                // Excel is quit before the XML is built and imported, and ExcelQuit keeps the
                // catch block from quitting it a second time if those later steps throw.
                app.Quit();
                ExcelQuit = true;

                // 对抬头与明细得出的数据集,进行导入
                string Xml = Array2Xml(ds, Head);
                this.Insert(Xml, FileName);
            }
            catch (Exception ex)
            {
                if (WorkBookOpened)
                {
                    // The workbook is closed without saving, going through ActiveWorkbook rather
                    // than the local workbook variable.
                    app.ActiveWorkbook.Close(false, nothing, nothing);
                }
                if (!ExcelQuit)
                    app.Quit();
                ErrAddItem(ex.Message + FileName + System.Environment.NewLine);
            }
        }

        // 插入新记录
        private void Insert(string Xml, string FileName)
        {
            try
            {
                ValueHelper vh = new ValueHelper();
                vh.SetValue("XML", Xml);
                vh.SetValue("SPName", "sp_FinExport_Manu");

                string Result = string.Empty;
                if (RequestManagement.SendRequest(out Result, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", vh.GetXml(), false))
                {
                    // A request that succeeds logs success only when the returned text is "true",
                    // ignoring case. A request that fails goes to the error list together with the
                    // returned text.
                    if (Result.ToLower() == "true")
                    {
                        ProAddItem(FileName + System.Environment.NewLine + "导入成功。");
                    }
                }
                else
                {
                    ErrAddItem(System.Environment.NewLine + "导入失败(SP执行出错)。" + Result);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building or sending the request are reported here with the file
                // name, so the catch in OpenExcel_Company4 does not see them.
                ErrAddItem(FileName + System.Environment.NewLine + "导入失败(" + ex.Message + ")。");
            }
        }
        #endregion
    }
}
