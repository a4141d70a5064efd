using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The tax-payment list (付税Excel): the constructor shows the rows the caller collected (CSMID, bar code, JobNo, time,
    /// amounts, unit) in a grid; Excel writes them to a workbook.
    /// </summary>
    public class Form_FinPayList : Form
    {
        private DataGridView grid;

        public Form_FinPayList(DataTable dt)
        {
            this.Text = "付税清单";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 800;
            this.Height = 500;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = dt };
            Button btnExcel = new Button { Text = "Excel", Dock = DockStyle.Bottom };
            btnExcel.Click += delegate
            {
                // the sheet is named after the table
                if (dt.TableName == string.Empty)
                    dt.TableName = this.Text;
                Galaxy.Client.Environment.ToolsManagement.ExportDataTableToExcel(dt);
            };
            this.Controls.Add(grid);
            this.Controls.Add(btnExcel);
            this.ShowDialog();
        }
    }
}
