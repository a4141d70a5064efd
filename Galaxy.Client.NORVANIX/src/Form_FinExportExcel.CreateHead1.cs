/*
 * Turns the header block of an Excel Interop worksheet into a two-column array of field names and
 * values, for the "耳机海运-出口中文" layout. The filecategorytext() result picks the branch: "一般出口" and
 * "松江仓库" read the same fixed cells and differ only in how FN is built. For any other category the
 * caller gets an empty 2×2 array.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base.Helper;
using Galaxy.Base.Components;
using System.IO;
using Galaxy.Base.Common;
using Infragistics.Excel;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinExportExcel : Form
    {
        /// <summary>
        /// 耳机海运-出口中文
        /// </summary>
        private string[,] CreateHead1(Microsoft.Office.Interop.Excel.Worksheet Sheet, string Filename)
        {
            System.IO.FileInfo file = new System.IO.FileInfo(Filename);
            // ".xlsx" is stripped before ".xls"; in the other order "ABC.xlsx" would keep a stray
            // "x". For example, "ABC.xlsx" gives "ABC".
            string fn = file.Name.Replace(".xlsx", string.Empty).Replace(".xls", string.Empty);
            // Fallback result when no category matches. All four slots stay null, so callers must
            // allow for null keys.
            string[,] head = new string[2, 2];//创建head数组存储抬头信息
            // Caps the name at 12 characters. For example, a 15-character "SHIPMENT2024JAN"
            // becomes "SHIPMENT2024". Only the "一般出口" branch uses this value.
            if (fn.Length > 12)
            {
                fn = fn.Substring(0, 12);
            }
            if (filecategorytext().Trim() == "一般出口")
            {
                // Each row holds a key in column 0 and its value in column 1. Sheet.Cells takes
                // 1-based (row, column) indexes.
                string[,] head1 = new string[11, 2];
                {
                    head1[0, 0] = "CSMID"; head1[0, 1] = Sheet.Cells[13, 2].Text.ToString();//csmid
                    head1[1, 0] = "InvFrom"; head1[1, 1] = Sheet.Cells[15, 2].Text.ToString();//invfrom
                    head1[2, 0] = "InvTo"; head1[2, 1] = Sheet.Cells[16, 2].Text.ToString();//invto
                    // The raw text of cell (7,3) goes through GetInvoice and is then trimmed.
                    head1[3, 0] = "InvoiceNO"; head1[3, 1] = GetInvoice(Sheet.Cells[7, 3].Text.ToString()).Trim();//invoiceno
                    // The same helper reads both row-18 cells: column 1 for the container and
                    // column 5 for the shipment.
                    head1[4, 0] = "ContainerNo"; head1[4, 1] = GetContainerAndShipmentID(Sheet.Cells[18, 1].Text.ToString()).Trim();//ContainerNo
                    head1[5, 0] = "ShipmentID"; head1[5, 1] = GetContainerAndShipmentID(Sheet.Cells[18, 5].Text.ToString()).Trim();//ShipmentID
                    head1[6, 0] = "InvDate"; head1[6, 1] = Sheet.Cells[7, 10].Text.ToString();//InvDate
                    head1[7, 0] = "AddUserID"; head1[7, 1] = Galaxy.Client.Environment.UserManagement.CurrentUser.UserId;//AddUserID
                    head1[8, 0] = "Warehouse"; head1[8, 1] = filecategorytext().Trim();//Warehouse
                    head1[9, 0] = "BusinessCategory"; head1[9, 1] = "出口";//BusinessCategory
                    head1[10, 0] = "FN"; head1[10, 1] = fn;//FN
                }
                return head1;
            }

            if (filecategorytext().Trim() == "松江仓库")
            {
                string[,] head1 = new string[11, 2];
                {
                    head1[0, 0] = "CSMID"; head1[0, 1] = Sheet.Cells[13, 2].Text.ToString();//csmid
                    head1[1, 0] = "InvFrom"; head1[1, 1] = Sheet.Cells[15, 2].Text.ToString();//invfrom
                    head1[2, 0] = "InvTo"; head1[2, 1] = Sheet.Cells[16, 2].Text.ToString();//invto
                    head1[3, 0] = "InvoiceNO"; head1[3, 1] = GetInvoice(Sheet.Cells[7, 3].Text.ToString()).Trim();//invoiceno
                    head1[4, 0] = "ContainerNo"; head1[4, 1] = GetContainerAndShipmentID(Sheet.Cells[18, 1].Text.ToString()).Trim();//ContainerNo
                    head1[5, 0] = "ShipmentID"; head1[5, 1] = GetContainerAndShipmentID(Sheet.Cells[18, 5].Text.ToString()).Trim();//ShipmentID
                    head1[6, 0] = "InvDate"; head1[6, 1] = Sheet.Cells[7, 10].Text.ToString();//InvDate
                    head1[7, 0] = "AddUserID"; head1[7, 1] = Galaxy.Client.Environment.UserManagement.CurrentUser.UserId;//AddUserID
                    head1[8, 0] = "Warehouse"; head1[8, 1] = filecategorytext().Trim();//Warehouse
                    head1[9, 0] = "BusinessCategory"; head1[9, 1] = "出口";//BusinessCategory
                    // Drops only the last four characters, with no 12-character cap. For example,
                    // "INV001.xls" gives "INV001".
                    head1[10, 0] = "FN"; head1[10, 1] = file.Name.Substring(0, file.Name.Length - 4);//FN
                }
                return head1;
            }
            return head;
        }
    }
}
