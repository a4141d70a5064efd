/*
 * Shows one waybill's enclosed invoices in a grid filling the dialog, loading rows from
 * tellera.v_invoice sorted by invoice number, then opening modally.
 */
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// The invoices enclosed in one waybill (tellera.v_invoice), read-only.
    /// </summary>
    public class frmInvoice : Form
    {
        private UltraGrid ultGrid = new UltraGrid();

        public frmInvoice()
        {
            this.Text = "内附发票";
            this.Width = 800;
            this.Height = 400;
            this.StartPosition = FormStartPosition.CenterParent;
            ultGrid.Dock = DockStyle.Fill;
            this.Controls.Add(ultGrid);
        }

        public DialogResult ShowForm(string EMSID)
        {
            long id;
            // A non-numeric or out-of-range id returns Cancel without querying or opening the
            // dialog.
            if (!long.TryParse(EMSID, out id)) return DialogResult.Cancel;
            // The parsed long, not the raw text, goes into the SQL.
            ultGrid.DataSource = SQL.GetDataTable(string.Format("select * from tellera.v_invoice where EMSID={0} order by 发票号码", id));
            return this.ShowDialog();
        }
    }
}
