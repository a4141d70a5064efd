/*
 * Reads a customs-bill Excel workbook through Office interop into a DSFinCustomBill dataset and
 * stores the result. The first sheet also supplies a header array through CreateHead1. On every
 * sheet, item rows are read from row 23 until column B is blank, stopping after row 43 at the
 * latest. Once the workbook is closed and Excel has quit, Array2Xml turns the dataset and header
 * into XML, and Insert receives it with the file name. Any failure is reported through ErrAddItem.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using System.Security.Cryptography;

using D = System.Data;
using L = Galaxy.LoginControl;
using R = Galaxy.ReportFuncs;
// (using EXCEL = Galaxy.Client.Excel.Excel: an unused alias of an assembly that is not in the repo.)
using One = Infragistics.Excel;
using Component = Infragistics.Win;

using Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinExportExcel : Form
    {

        private void OpenExcel_Company1(string FileName)
        {
            // Missing.Value fills each optional interop argument that is left at Excel's default.
            object Nothing = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.Application a = new Microsoft.Office.Interop.Excel.Application();
            Workbook wbs;
            DSFinCustomBill dsBill = new DSFinCustomBill();
            Boolean WorkBookOpened = false;
            Boolean ExcelQuit = false;
            try
            {
                wbs = a.Workbooks.Open(FileName, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing);
                WorkBookOpened = true;
                // This 11x2 array is replaced by CreateHead1's result when the first sheet is
                // read.
                string[,] Head = new string[11, 2];
                int i, j;
                // Interop sheet indexes start at 1, so the loop runs up to and including Count.
                for (i = 1; i <= wbs.Sheets.Count; i++)
                {
                    // get sheet i
                    Microsoft.Office.Interop.Excel.Worksheet sht;
                    sht = wbs.Sheets[i] as Microsoft.Office.Interop.Excel.Worksheet;

                    if (i == 1)
                    {
                        Head = CreateHead1(sht, FileName);
                    }


                    //get cell contents
                    for (j = 23; j < 44; j++)
                    {
                        // Text is the cell's displayed text, so numbers come back as Excel formats
                        // them.
                        string sArt = sht.Cells[j, "B"].Text.ToString().Trim();
                        if (sArt.Trim().Length <= 0)
                        {
                            break;
                        }

                        DataRow newRow = dsBill.FinCustomBill.Rows.Add();

                        // sArt is non-empty here, so Substring(0, 1) is in range; for example,
                        // "*A100" becomes "A100".
                        if (sArt.Substring(0, 1) == "*")
                        {
                            sArt = sArt.Substring(1);
                        }
                        newRow["ArticleNo"] = sArt;
                        newRow["CountryofOrigin"] = sht.Cells[j, "C"].Text.ToString();
                        newRow["HSCode"] = sht.Cells[j, "D"].Text.ToString();
                        newRow["Description_EN"] = sht.Cells[j, "E"].Text.ToString();
                        newRow["Description_CH"] = sht.Cells[j, "F"].Text.ToString();
                        newRow["QTY"] = sht.Cells[j, "H"].Text.ToString();
                        newRow["NW"] = sht.Cells[j, "I"].Text.ToString();
                        newRow["UnitPrice"] = sht.Cells[j, "J"].Text.ToString();
                        newRow["Amount"] = sht.Cells[j, "K"].Text.ToString();
                        newRow["GW"] = "0";
                        newRow["SupplierID"] = "00000";
                        // The ID is derived from sheet and row; for example, sheet 1 row 23 gives
                        // 1, and sheet 2 row 23 gives 21.
                        newRow["ID"] = (i - 1) * 20 + j - 22;
                    }
                }
                // Each flag is updated right after its step, so the catch block skips a close or
                // quit that already happened.
                wbs.Close(false, Nothing, Nothing);
                WorkBookOpened = false;
                a.Quit();
                ExcelQuit = true;
                string XMLString = Array2Xml(dsBill, Head);
                Insert(XMLString, FileName);
            }
            catch (Exception ex)
            {
                // The workbook is closed only if it is still open, and Excel is quit only if it
                // has not been quit yet.
                if (WorkBookOpened)
                {
                    // The workbook is closed without saving, using ActiveWorkbook rather than wbs.
                    a.ActiveWorkbook.Close(false, Nothing, Nothing);
                }
                if (!ExcelQuit)
                    a.Quit();
                // The file name is appended directly after the message text, with no separator, to
                // identify the failing workbook.
                ErrAddItem(ex.Message + FileName + System.Environment.NewLine);
            }
        }
    }
}
