/*
 * Text-parsing and UI-thread helpers for the export form. Two parsers cut invoice and
 * container/shipment fragments out of free text, and Array2Xml flattens the FinCustomBill table
 * into column-name/value pairs for ClsNORVANIX.CreateXMlBYArray. Each remaining helper first
 * checks InvokeRequired. If it is called off the UI thread, it re-runs itself through Invoke,
 * which waits for the UI thread, so worker code can log, toggle the button or read control text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Galaxy.Base;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_FinExportExcel : Form
    {
        /// <summary>
        /// Keeps characters up to the first "(", full-width "（" or "-". For example, "INV88(2)"
        /// gives "INV88". With no delimiter it returns the whole string, and a leading delimiter
        /// gives an empty string.
        /// </summary>
        string GetInvoice(string S)
        {
            string Result = string.Empty;
            for (int i = 0; i < S.Length; i++)
            {
                string x1 = S.Substring(i, 1);
                if (x1 == "(" || x1 == "（" || x1=="-")
                {
                    break;
                }
                else
                {
                    Result += x1;
                }
            }
            return Result;
        }
        /// <summary>
        /// Collects every character after the first ASCII or full-width colon and drops any later
        /// colons, so "Ctr: AB:12" gives " AB12". Input without a colon gives an empty string.
        /// </summary>
        string GetContainerAndShipmentID(string S)
        {
            string Result = string.Empty;
            bool HaveMao = false;
            for (int i = 0; i < S.Length; i++)
            {
                string x1 = S.Substring(i, 1);
                if (x1 == ":" || x1 == "：")
                {
                    HaveMao = true;
                }
                if (HaveMao)
                {
                    if (x1 != ":" && x1 != "：")
                    {
                        Result += x1;
                    }
                }
            }
            return Result;
        }
        string Array2Xml(DSFinCustomBill DS,string[,] A)
        {
            // The third dimension holds the column name at index 0 and the cell value at index 1,
            // and the name is repeated for every row.
            string[,,] dd = new string[DS.FinCustomBill.Rows.Count, DS.FinCustomBill.Columns.Count, 2];
            for(int i=0;i<DS.FinCustomBill.Rows.Count;i++)
            {
                DataRow dr = DS.FinCustomBill.Rows[i];
                for(int j=0;j<DS.FinCustomBill.Columns.Count;j++)
                {
                    dd[i, j, 0] = DS.FinCustomBill.Columns[j].ColumnName;
                    // ToString turns DBNull cells into empty strings.
                    dd[i, j, 1] = dr[j].ToString();
                }
            }
            return ClsNORVANIX.CreateXMlBYArray(A, dd);
        }

        private void Pro_TextChanged(object sender, EventArgs e)
        {
            // Forces an immediate repaint so new log text shows at once.
            Pro.Refresh();
        }

        private void Err_TextChanged(object sender, EventArgs e)
        {
            Err.Refresh();
        }

        private void Form_FinExportExcel_Shown(object sender, EventArgs e)
        {
            FileCategory.SelectedIndex = 0;
        }

        private void ProAddItem(string text)
        {
            if(Pro.InvokeRequired)
            {
                LogWrite LW = ProAddItem;
                this.Invoke(LW, new object[] { text }); return;
            }
            // Prepends, so the newest entry appears at the top.
            Pro.Text = text + System.Environment.NewLine + Pro.Text;
        }
        private void ErrAddItem(string text)
        {
            if (Err.InvokeRequired)
            {
                LogWrite LW = ErrAddItem;
                this.Invoke(LW, new object[] { text }); return;
            }
            Err.Text = text + System.Environment.NewLine + Err.Text;
        }

        private void changeButton(bool Fv)
        {
            if (button1.InvokeRequired)
            {
                dButton LW = changeButton;
                this.Invoke(LW, new object[] { Fv }); return;
            }
            button1.Enabled=Fv;
        }
        private string filecategorytext()
        {
            if (FileCategory.InvokeRequired)
            {
                getfilecategorytext LW = filecategorytext;
                // Invoke returns object, so ToString converts the result back to the combo's text.
                return this.Invoke(LW).ToString();
            }
            return FileCategory.Text;
        }
        private string labeltext()
        {
            if (label2.InvokeRequired)
            {
                // Reuses the getfilecategorytext delegate because the signature is the same.
                getfilecategorytext LW = labeltext;
                return this.Invoke(LW).ToString();
            }
            return label2.Text;
        }
    }
}
