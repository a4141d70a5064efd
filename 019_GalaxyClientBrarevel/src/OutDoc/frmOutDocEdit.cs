using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Brarevel.OutDoc
{
    /// <summary>
    /// 出库单: the outbound document a ledger line names (wmsOutDoc), shown for reading.
    /// </summary>
    public class frmOutDocEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private UltraGrid ultGrid = new UltraGrid();

        public frmOutDocEdit(string strOutDocID)
        {
            this.Text = "出库单 " + strOutDocID;
            ultGrid.Dock = DockStyle.Fill;
            this.Controls.Add(ultGrid);
            ultGrid.BringToFront();
            ultGrid.DataSource = SQL.GetDataTable("select * from wmsOutDoc where ou_OutDocID=" + int.Parse(strOutDocID).ToString());
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
        }
    }
}
