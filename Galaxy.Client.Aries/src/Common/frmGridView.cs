using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Common
{
    /// <summary>
    /// A dialog that lists the rows of one query in a grid (the customer's receivables, receipts, trade data,
    /// reminders and the like), with the export and print buttons of frmEdit. Subclasses build the query from
    /// what their caller hands them and call ShowTable; the rows are only read.
    /// </summary>
    public class frmGridView : Galaxy.Client.Smart.FormBase.frmEdit
    {
        protected UltraGrid ultGrid;
        protected DataTable dtData;

        public frmGridView()
        {
            ultGrid = new UltraGrid();
            ultGrid.Dock = DockStyle.Fill;
            panel1.Controls.Add(ultGrid);
            ultGrid.BringToFront();
            this.Size = new System.Drawing.Size(900, 500);
            this.StartPosition = FormStartPosition.CenterParent;
            this.AddExprotGridButton(ultGrid);
        }

        /// <summary>
        /// Runs the query and shows its rows; numeric columns get two decimals and a summary row.
        /// </summary>
        protected void ShowTable(string strTitle, string strSql)
        {
            this.Text = strTitle;
            ShowTable(SQL.GetDataTable(strSql));
        }

        protected void ShowTable(DataTable dt)
        {
            dtData = dt ?? new DataTable();
            ultGrid.DataSource = dtData;
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            foreach (DataColumn col in dtData.Columns)
            {
                if (col.DataType == typeof(decimal) || col.DataType == typeof(double))
                {
                    ultGridHelper.GXSetColumnNumeric(ultGrid, col.ColumnName + ",2");
                }
            }
        }
    }
}
