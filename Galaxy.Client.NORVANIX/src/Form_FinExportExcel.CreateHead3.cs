/*
 * Reads one workbook sheet and its file name into a 12-by-2 array of field-name and value pairs.
 * Values come from fixed cells, from GetInvoice and filecategorytext, from the current user's id,
 * from a constant category, and from the shortened file name.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.IO;
using Galaxy.Client;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Excel;
using Infragistics.Win;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinExportExcel:System.Windows.Forms.Form 
    {
        /// <summary>
        /// 讀取報關單頭
        /// </summary>
        private string[,] CreateHead3(Microsoft.Office.Interop.Excel.Worksheet Sheet, string Filename)
        {
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(Filename);
            // ".xlsx" is removed before ".xls"; in the other order "A.xlsx" would become "Ax".
            // Both strings are removed anywhere in the name, not only at the end.
            string fn = fileInfo.Name.Replace(".xlsx", string.Empty).Replace(".xls", string.Empty);
            // Keeps at most 12 characters, e.g. "INV-A1234567890" (15) becomes "INV-A1234567".
            if (fn.Length > 12)
            {
                fn = fn.Substring(0, 12);
            }

            // Cells are addressed as [row, column], starting at 1, and Text is the displayed cell
            // text. For InvDate, Substring(5) throws if that text is shorter than five characters.
            string[,] head = new string[12, 2]
                            {{"CSMID", (Sheet.Cells[17, 3] as Microsoft.Office.Interop.Excel.Range).Text.ToString()},//CSM轉入單號
                            {"InvFrom", (Sheet.Cells[20, 3] as Microsoft.Office.Interop.Excel.Range).Text.ToString()},//出貨部門
                            {"InvTo", (Sheet.Cells[22, 3] as Microsoft.Office.Interop.Excel.Range).Text.ToString()},//入貨部門
                            {"InvoiceNO", GetInvoice((Sheet.Cells[10, 3] as Microsoft.Office.Interop.Excel.Range).Text.ToString()).Trim()},//單號
                            {"ContainerNo",(Sheet.Cells[26, 3] as Microsoft.Office.Interop.Excel.Range).Text.ToString()},//櫃號
                            {"ShipmentID", (Sheet.Cells[26, 5] as Microsoft.Office.Interop.Excel.Range).Text.ToString()},//貨運公司
                            {"InvDate", (Sheet.Cells[10, 8] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Substring(5).Trim()},//日期
                            {"AddUserID", Galaxy.Client.Environment.UserManagement.CurrentUser.UserId},
                            {"Warehouse", filecategorytext().Trim()},
                            {"BusinessCategory", "出口"},
                            {"Currency", (Sheet.Cells[22, 8] as Microsoft.Office.Interop.Excel.Range).Text.ToString()},//幣別
                            {"FN", fn}};//FN號碼

            return head;
        }
    }
}
