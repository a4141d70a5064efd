/*
 * Choosing a file only fills the read-only path box. 导入 then opens that workbook through Excel
 * automation and walks Sheet1 down from row 2, adding the trimmed column A and B text as Dt rows
 * until it reaches a row whose column A is blank. Excel is told to quit even when reading throws.
 * Only a read that completes sets DialogResult to OK, which closes the modal form so the caller
 * can take Dt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HP
{
    /// <summary>
    /// 财务回执导入：reads the receipt workbook the user picks (Sheet1, from row 2: column A 内销进口海关条码, column B
    /// 财务付税JobNo) into Dt and closes with OK; an empty column A ends the list.
    /// </summary>
    public class Form_FinReturnReceipt : Form
    {
        private TextBox txtFile;
        private Button btnOpen;
        private Button btnOK;

        public DataTable Dt { get; private set; }

        public Form_FinReturnReceipt()
        {
            this.Text = "财务回执导入";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 480;
            this.Height = 120;
            txtFile = new TextBox { Left = 8, Top = 12, Width = 360, ReadOnly = true };
            btnOpen = new Button { Text = "选择文件", Left = 375, Top = 10, Width = 80 };
            btnOK = new Button { Text = "导入", Left = 375, Top = 44, Width = 80 };
            btnOpen.Click += new EventHandler(btnOpen_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Controls.Add(txtFile);
            this.Controls.Add(btnOpen);
            this.Controls.Add(btnOK);
            // Dt is created once here and filled by position in btnOK_Click, with column A going
            // into the first column and B into the second, so the columns must stay in this order.
            Dt = new DataTable("FinReturnReceipt");
            Dt.Columns.Add("内销进口海关条码", typeof(string));
            Dt.Columns.Add("财务付税JobNo", typeof(string));
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel2003|*.xls|Excel2007|*.xlsx";
            if (ofd.ShowDialog() == DialogResult.OK)
                txtFile.Text = ofd.FileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtFile.Text == string.Empty)
            {
                ApplicationManagement.ReportStop("请选择文件！");
                return;
            }
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                Microsoft.Office.Interop.Excel.Workbook book = xlApp.Workbooks.Open(txtFile.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet sheet = book.Sheets["Sheet1"] as Microsoft.Office.Interop.Excel.Worksheet;
                int i = 2;
                // Cell Text is the value as the sheet displays it, so numbers arrive in their cell
                // format; for example, with A5 blank, rows 2 to 4 become three Dt rows and the
                // loop ends.
                string bar = sheet.Cells[i, 1].Text;
                while (bar.Trim() != string.Empty)
                {
                    Dt.Rows.Add(bar.Trim(), ((string)sheet.Cells[i, 2].Text).Trim());
                    i++;
                    bar = sheet.Cells[i, 1].Text;
                }
            }
            finally
            {
                xlApp.Quit();
            }
            // This line is not reached if opening or reading threw; in that case the exception
            // propagates after Excel quits.
            this.DialogResult = DialogResult.OK;
        }
    }
}
