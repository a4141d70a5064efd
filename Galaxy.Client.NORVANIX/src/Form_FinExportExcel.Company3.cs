/*
 * Reads item rows from a customs bill workbook through Excel interop into a DSFinCustomBill
 * dataset and hands them on as XML. CreateHead3 takes header values from the first sheet, then
 * every sheet's item rows are read, and Excel is closed before Array2Xml and Insert run. Failures
 * are logged through ErrAddItem with the file name, after any still-open workbook and Excel are
 * shut down.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Base;

namespace Galaxy.Client.NORVANIX
{
       public partial class Form_FinExportExcel : System.Windows.Forms.Form
    {

        private void OpenExcel_Company3(string FileName)
        {
            // Missing.Value fills every optional interop parameter so Excel uses its defaults.
            object Nothing = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.Application excelapplication = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook workbook;
            DSFinCustomBill DS = new DSFinCustomBill();
            bool WorkBookOpened = false;
            // Together with WorkBookOpened, this tells the catch block which cleanup steps still
            // remain.
            bool ExcelQuit = false;

            try
            {
                workbook = excelapplication.Workbooks.Open(FileName, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing,
                                                                Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing);
                // Set once Open succeeds and cleared once it is closed, so the handler closes the
                // active workbook only when one is still open.
                WorkBookOpened = true;
                // If the workbook has no sheets, this empty 11 by 2 array is what reaches
                // Array2Xml.
                string[,] strHead = new string[11, 2];
                for (int p = 1; p <= workbook.Sheets.Count; p++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet worksheet = workbook.Sheets[p] as Microsoft.Office.Interop.Excel.Worksheet;
                    if (p == 1)
                    {
                        strHead = this.CreateHead3(worksheet, FileName);
                    }
                    // Item rows are read from rows 32 to 81, so at most 50 per sheet, and the
                    // first blank cell in column B ends that sheet.
                    for (int j = 32; j < 82; j++)
                    {
                        string ArticleNo = (((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[j, 2]).Text).ToString().Trim();
                        if (ArticleNo.Trim().Length <= 0) break;

                        DataRow newRow = DS.FinCustomBill.Rows.Add();

                        // The length check above leaves at least one character here, and a leading
                        // asterisk is dropped.
                        if (ArticleNo.Substring(0, 1) == "*")
                            ArticleNo = ArticleNo.Substring(1);

                        newRow["ArticleNo"] = ArticleNo;
                        newRow["CountryofOrigin"] = "";
                        // Text returns the cell as displayed, so numbers keep the sheet's
                        // formatting.
                        newRow["HSCode"] = ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[j, 3]).Text.ToString();
                        newRow["Description_EN"] = ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[j, 4]).Text.ToString();
                        newRow["Description_CH"] = ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[j, 7]).Text.ToString();
                        newRow["QTY"] = ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[j, 9]).Text.ToString();
                        newRow["NW"] = ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[j, 10]).Text.ToString();
                        newRow["UnitPrice"] = ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[j, 11]).Text.ToString();
                        newRow["Amount"] = ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[j, 12]).Text.ToString();
                        newRow["GW"] = "0";
                        newRow["SupplierID"] = "00000";
                        // ID restarts at 1 on each sheet (row 32 gives 1, row 40 gives 9), so ID
                        // and P together identify a row.
                        newRow["ID"] = j - 31;
                        newRow["P"] = p;
                    }
                }
                workbook.Close(false, Nothing, Nothing);
                WorkBookOpened = false;
                // Once this runs, an exception from Array2Xml or Insert skips both cleanup steps
                // in the catch block.
                excelapplication.Quit();
                ExcelQuit = true;

                string XMLStr = this.Array2Xml(DS, strHead);
                this.Insert(XMLStr, FileName);
            }
            catch (Exception e)
            {
                if (WorkBookOpened)
                {
                    excelapplication.ActiveWorkbook.Close(false, Nothing, Nothing);
                }
                if (!ExcelQuit)
                    excelapplication.Quit();
                // The file name is appended directly after the message, with no separator.
                this.ErrAddItem(e.Message + FileName + System.Environment.NewLine);
            }


        }
    }
}
