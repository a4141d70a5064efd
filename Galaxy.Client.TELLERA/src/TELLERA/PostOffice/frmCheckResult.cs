using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.TELLERA.PostOffice
{
    /// <summary>
    /// A result of frmPostOfficeHelper's checks: the answer of a tellera check procedure over the company, the date range and
    /// the post-office file version, read-only.
    /// </summary>
    public class frmCheckResult : Form
    {
        private UltraGrid ultGrid = new UltraGrid();

        protected frmCheckResult(string strTitle, string strProcedure, string CompanyID, DateTime DT1, DateTime DT2, string ver)
        {
            this.Text = strTitle;
            this.Width = 900;
            this.Height = 500;
            this.StartPosition = FormStartPosition.CenterParent;
            ultGrid.Dock = DockStyle.Fill;
            this.Controls.Add(ultGrid);
            ultGrid.DataSource = SQL.GetDataTable(string.Format("exec {0} {1}, '{2:yyyy-MM-dd}', '{3:yyyy-MM-dd}', N'{4}'",
                strProcedure, long.Parse(CompanyID), DT1, DT2, ver.Replace("'", "''")));
        }
    }
}
