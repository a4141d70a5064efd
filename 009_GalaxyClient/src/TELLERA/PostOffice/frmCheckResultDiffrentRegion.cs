using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.TELLERA.PostOffice
{
    /// <summary>
    /// frmPostOfficeHelper's check: 邮局区域不一致的快递单 (tellera.p_PostOfficeCheck_DiffrentRegion over the company, the date range and the post-office file
    /// version), read-only.
    /// </summary>
    public class frmCheckResultDiffrentRegion : Form
    {
        private UltraGrid ultGrid = new UltraGrid();

        public frmCheckResultDiffrentRegion(string CompanyID, DateTime DT1, DateTime DT2, string ver)
        {
            this.Text = "邮局区域不一致的快递单";
            this.Width = 900;
            this.Height = 500;
            this.StartPosition = FormStartPosition.CenterParent;
            ultGrid.Dock = DockStyle.Fill;
            this.Controls.Add(ultGrid);
            ultGrid.DataSource = SQL.GetDataTable(string.Format("exec tellera.p_PostOfficeCheck_DiffrentRegion {0}, '{1:yyyy-MM-dd}', '{2:yyyy-MM-dd}', N'{3}'",
                long.Parse(CompanyID), DT1, DT2, ver.Replace("'", "''")));
        }
    }
}
