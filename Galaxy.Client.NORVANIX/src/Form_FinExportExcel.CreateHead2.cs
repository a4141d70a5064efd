/*
 * Reads fixed cells of an invoice worksheet into name/value pairs, choosing one of two cell maps
 * by the trimmed text of filecategorytext(). CSMID, container number and shipment ID pass through
 * GetContainerAndShipmentID, and the invoice number passes through GetInvoice, before being
 * stored. User ID, warehouse, business category and file name come from outside the sheet.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using Galaxy.Base;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

using Galaxy.Client.NORVANIX.Reports;
namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinExportExcel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds an 11-row name/value table for one sheet header. Column 0 holds the field name
        /// and column 1 its text. Cell positions depend on the file category chosen on the form.
        /// </summary>
        private string[,] CreateHead2(Microsoft.Office.Interop.Excel.Worksheet Sheet,string Filename)
        {
            // Only Name is read from this FileInfo, and building one does not require the file to
            // exist.
            System.IO.FileInfo Afile = new FileInfo(Filename);

            // Both branches below assign ret, so it is never null on return.
            string[,] ret = null;
           
           // The "一般出口" layout sits one row lower than the other layout. For example, CSMID is
           // read from row 14 here and from row 13 otherwise, and the invoice number from (12,3)
           // here versus (11,4).
           if (this.filecategorytext().Trim() =="一般出口")
            {
                // Range.Text is the cell's displayed text, so InvDate keeps the sheet's formatting
                // rather than a date value. FN removes ".xlsx" before ".xls"; in the other order
                // "A.xlsx" would become "Ax". Both Replace calls remove the text wherever it
                // appears in the name, not just at the end.
                ret = new string[11, 2] 
                {{"CSMID",GetContainerAndShipmentID(((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[14,1]).Text).ToString()},//CSMID
                {"InvFrom",((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[16,2]).Text.ToString()},//交易方
                {"InvTo",((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[17,2]).Text.ToString()},//交易方
                {"InvoiceNO",GetInvoice(((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[12,3]).Text).ToString().Trim()},//发票
                {"ContainerNo",GetContainerAndShipmentID(((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[19,1]).Text).ToString().Trim()},//柜号
                {"ShipmentID",GetContainerAndShipmentID(((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[19,4]).Text).ToString().Trim()},//Shipment
                {"InvDate",((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[12,9]).Text.ToString()},
                {"AddUserID",Galaxy.Client.Environment.UserManagement.CurrentUser.UserId},
                {"Warehouse",this.filecategorytext().Trim()},
                {"BusinessCategory","出口"},
                {"FN",(Afile.Name.Replace(".xlsx",string.Empty).Replace(".xls",string.Empty))}};
            }
            else
            {   
                // Same 11 keys in the same order as the other branch, so a row index means the
                // same field whichever layout was read.
                ret = new string[11, 2]
                {{"CSMID",GetContainerAndShipmentID(((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[13,1]).Text).ToString()},//CSMID
                {"InvFrom",((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[15,2]).Text.ToString()},//交易方
                {"InvTo",((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[16,2]).Text.ToString()},//交易方
                {"InvoiceNO",GetInvoice(((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[11,4]).Text).ToString().Trim()},//发票
                {"ContainerNo",GetContainerAndShipmentID(((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[18,1]).Text).ToString().Trim()},//柜号
                {"ShipmentID",GetContainerAndShipmentID(((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[18,5]).Text).ToString().Trim()},//Shipment
                {"InvDate",((Microsoft.Office.Interop.Excel.Range)Sheet.Cells[11,10]).Text.ToString()},
                {"AddUserID",Galaxy.Client.Environment.UserManagement.CurrentUser.UserId},
                {"Warehouse",this.filecategorytext().Trim()},
                {"BusinessCategory","出口"},
                {"FN",(Afile.Name.Replace(".xlsx",string.Empty).Replace(".xls",string.Empty))}};
            }     
            return ret;
        }     
    }
}
