/*
 * Builds the header record for one worksheet as a two-column table of field name and value. Most
 * values come from fixed cells of the sheet, some passed through helper parsers. The current user,
 * a warehouse text and a shortened file name are added.
 */
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinExportExcel : Form
    {
        private string[,] CreateHead4(Excel.Worksheet Sheet, string Filename)
        {
            FileInfo fileInfo = new FileInfo(Filename);
            // ".xlsx" must be stripped before ".xls", or "Report.xlsx" would become "Reportx"
            // instead of "Report".
            string fn = fileInfo.Name.Replace(".xlsx", string.Empty).Replace(".xls", string.Empty);
            // Caps the name at 12 characters, so "ExportInvoiceBatch" becomes "ExportInvoic".
            if (fn.Length > 12)
            {
                fn = fn.Substring(0, 12);
            }

            // Cell indexes are row, column and 1-based; Text returns the value as displayed, not
            // the raw value.
            return new string[,] {
                { "CSMID", this.GetContainerAndShipmentID(((Excel.Range)Sheet.Cells[12, 1]).Text.ToString()) },
                { "InvFrom", ((Excel.Range)Sheet.Cells[13, 2]).Text.ToString() },
                { "InvTo", ((Excel.Range)Sheet.Cells[14, 2]).Text.ToString() },
                { "InvoiceNO", this.GetInvoice(((Excel.Range)Sheet.Cells[11, 3]).Text.ToString()).Trim() },
                { "ContainerNo", this.GetContainerAndShipmentID(((Excel.Range)Sheet.Cells[16, 1]).Text.ToString()) },
                { "ShipmentID", this.GetContainerAndShipmentID(((Excel.Range)Sheet.Cells[16, 4]).Text.ToString()) },
                { "InvDate", ((Excel.Range)Sheet.Cells[11, 9]).Text.ToString() },
                { "AddUserID", Galaxy.Client.Environment.UserManagement.CurrentUser.UserId },
                { "Warehouse", filecategorytext().Trim() },
                { "BusinessCategory", "出口" },
                { "Currency", this.GetContainerAndShipmentID(((Excel.Range)Sheet.Cells[14, 5]).Text.ToString()) },
                { "FN", fn }
            };
        }
    }
}
