/*
 * Reads a customs-bill workbook through Excel interop into a typed dataset and passes the result
 * on. OpenExcel_Company2 opens the file and takes header values from the first sheet via
 * CreateHead2. Depending on the category text from filecategorytext, it then walks a fixed row
 * band on every sheet, copying item cells into FinCustomBill rows until it reaches a blank article
 * number. After Excel is closed, Array2Xml turns the rows and header into a string, which Insert
 * receives with the file name. Any exception closes Excel and is reported through ErrAddItem.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;

using Galaxy.Client;
using Galaxy.Base;
using Galaxy.Data;
using Microsoft.Office.Interop.Excel;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinExportExcel : System.Windows.Forms.Form
    {
        private void OpenExcel_Company2(string FileName)
        {
            // Missing.Value fills every optional interop parameter so Excel applies its defaults.
            object missing = Missing.Value;
            Microsoft.Office.Interop.Excel.Application cvApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook oBook;
            DSFinCustomBill DSFinCustomBillmp = new DSFinCustomBill();
            
            // Set once Open succeeds and cleared once it is closed, so the catch block closes a
            // workbook only if one is still open.
            Boolean WorkBookOpened = false;
            // Set only after Quit returns, so the catch block does not call Quit a second time.
            Boolean ExcelQuit = false;

            try
            {
                oBook = cvApp.Workbooks.Open(FileName, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                WorkBookOpened = true;

                // The first sheet replaces this with CreateHead2's result; if the workbook has no
                // sheets, this empty array reaches Array2Xml.
                string[,] AHead = new string[11, 2];
                string fileclasstype = filecategorytext().Trim() ;

                // Excel sheet collections are 1-based, so the loop runs from 1 to Count inclusive.
                for (int iSheet = 1; iSheet <= oBook.Sheets.Count; iSheet++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet wsh = oBook.Sheets[iSheet] as Microsoft.Office.Interop.Excel.Worksheet;
                    if (iSheet == 1)
                    {
                        AHead = CreateHead2(wsh, FileName);  //AHead[1, 0];//抬头标识
                    }

                    // The category picks the row band and column layout. Any other text adds no
                    // rows.
                    if (fileclasstype == "一般出口")
                    {

                        // Item rows span 22 to 72, and the first blank column-2 cell ends the
                        // sheet.
                        for (int iRow = 22; iRow < 73; iRow++)
                        {
                            string articleno = wsh.Cells[iRow, 2].Text.ToString();
                            if (articleno.Trim().Length <= 0)
                                break;

                           

                            DataRow drmp = DSFinCustomBillmp.FinCustomBill.Rows.Add();

                            // The trimmed-length check above guarantees at least one character, so
                            // Substring(0, 1) always has a character to read.
                            if (articleno.Substring(0, 1) == "*")
                            { articleno = articleno.Substring(1); }

                            drmp["ArticleNo"] = articleno;
                            drmp["CountryofOrigin"] = "";  //原产国
                            drmp["HSCode"] = wsh.Cells[iRow, 3].Text.ToString();
                            drmp["Description_EN"] = wsh.Cells[iRow, 4].Text.ToString();
                            drmp["Description_CH"] = wsh.Cells[iRow, 5].Text.ToString();
                            drmp["QTY"] = wsh.Cells[iRow, 7].Text.ToString();
                            drmp["NW"] = wsh.Cells[iRow, 8].Text.ToString();
                            drmp["UnitPrice"] = wsh.Cells[iRow, 9].Text.ToString();
                            drmp["Amount"] = wsh.Cells[iRow, 10].Text.ToString();
                            drmp["GW"] = "0"; 

                            drmp["SupplierID"] = "00000";
                            // ID restarts at 1 on each sheet, so row 22 gives 1 and row 30 gives
                            // 9; P records the sheet.
                            drmp["ID"] = iRow - 21;
                            drmp["P"] = iSheet; //第几页

                        }
                    }
                    if (fileclasstype == "松江仓库")
                    {
                        // This layout reads rows 21 to 41, and from HSCode onward every column
                        // sits one to the right of the other layout.
                        for (int iRow = 21; iRow < 42; iRow++)
                        {
                            string articleno = wsh.Cells[iRow, 2].Text.ToString();
                            if (articleno.Trim().Length <= 0)
                                break;

                            DataRow drmp = DSFinCustomBillmp.FinCustomBill.Rows.Add();

                            if (articleno.Substring(0, 1) == "*")
                            { articleno = articleno.Substring(1); }

                            drmp["ArticleNo"] = articleno;
                            drmp["CountryofOrigin"] = "";  //原产国
                            drmp["HSCode"] = wsh.Cells[iRow, 4].Text.ToString();
                            drmp["Description_EN"] = wsh.Cells[iRow, 5].Text.ToString();
                            drmp["Description_CH"] = wsh.Cells[iRow, 6].Text.ToString();
                          
                            string iqty = wsh.Cells[iRow, 8].Text.ToString();
                            // The quantity is truncated from a double, so "12.0" becomes 12.
                            // Unparseable text throws and abandons the whole import in the catch
                            // block.
                            drmp["QTY"] = (int)double.Parse(iqty);
                            drmp["NW"] = wsh.Cells[iRow, 9].Text.ToString();
                            drmp["UnitPrice"] = wsh.Cells[iRow, 10].Text.ToString();
                            drmp["Amount"] = wsh.Cells[iRow, 11].Text.ToString();
                            drmp["GW"] = "0";

                            drmp["SupplierID"] = "00000";
                            // ID continues across sheets in steps of 20; for example, sheet 2 row
                            // 21 gives 20 + 1 = 21.
                            drmp["ID"] = (iSheet-1)*20+iRow-20;

                        }
                    }
                   
                  
                }

                // Excel is closed without saving before serialization, so failures in Array2Xml or
                // Insert leave no Excel instance to clean up.
                oBook.Close(false, missing, missing);
                WorkBookOpened = false;
                cvApp.Quit();
                ExcelQuit = true;

                string ff = Array2Xml(DSFinCustomBillmp, AHead);//AHead[2, 1]生成文件号
                Insert(ff, FileName);

            }
            catch (Exception e)
            {
                if (WorkBookOpened)
                {
                    // Closes the open workbook through the application without saving.
                    cvApp.ActiveWorkbook.Close(false, missing, missing);
                }
                if (!ExcelQuit)
                    cvApp.Quit();
                // The exception is swallowed here: its message and the file name go to the error
                // list.
                ErrAddItem(e.Message + FileName + System.Environment.NewLine);
            }
        }
    }
}
