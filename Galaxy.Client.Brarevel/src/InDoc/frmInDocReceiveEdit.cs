/*
 * Receives stock against one inbound detail row taken from a grid. It fills a location list,
 * proposes the outstanding quantity, and on confirm writes location and quantity into a small XML
 * block that goes with the detail ID to the receive procedure. The row's cells are read by caption
 * (SKU, 数量, 已收货数量, 入库单明细ID), so those columns must exist. Any validation or server error is shown
 * as a message and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Brarevel.InDoc
{
    /// <summary>
    /// 收货: receives a quantity of the chosen inbound detail row into a location
    /// (p_wmsInDocReceive_Insert with the detail ID and the receive XML); OK when saved.
    /// </summary>
    public class frmInDocReceiveEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private UltraComboEditor infoLocation = new UltraComboEditor();
        private UltraNumericEditor infoQuantity = new UltraNumericEditor();
        /// <summary>
        /// Kept so SaveData can read the detail ID when the user confirms.
        /// </summary>
        private UltraGridRow _DocDetailRow;

        public frmInDocReceiveEdit(int CustomerID, UltraGridRow DocDetailRow)
        {
            _DocDetailRow = DocDetailRow;
            this.Text = "收货 - " + DocDetailRow.Cells["SKU"].Text;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            panel.Controls.Add(new Label { Text = "收货数量", AutoSize = true });
            panel.Controls.Add(infoQuantity);
            panel.Controls.Add(new Label { Text = "库位", AutoSize = true });
            panel.Controls.Add(infoLocation);
            this.Controls.Add(panel);
            panel.BringToFront();
            // The value member is lc_LocationID, so infoLocation.Value is the ID that SaveData
            // writes, while users see lc_Description.
            ultComboEditorHelper.GXFromSql(infoLocation, "select lc_LocationID, lc_Description from wmsLocation order by lc_Description", "lc_Description", "lc_LocationID", false);
            decimal decQty, decReceived;
            // A cell that fails to parse counts as 0. For example, ordered 100 and received 30
            // proposes 70.
            decimal.TryParse(DocDetailRow.Cells["数量"].Text, out decQty);
            decimal.TryParse(DocDetailRow.Cells["已收货数量"].Text, out decReceived);
            infoQuantity.Value = decQty - decReceived;
            this.AddButton("确定", () => { SaveData(); });
        }

        private void SaveData()
        {
            try
            {
                if (infoLocation.Value == null)
                    throw new Exception("请选择库位!");
                xmlHelper xh = new xmlHelper();
                // The two fields are written between ElementStart and ElementFinish, inside Start
                // and Finish, giving one 收货明细 element.
                xh.Start();
                xh.ElementStart("收货明细");
                xh.WriteElementString("库位ID", infoLocation.Value.ToString());
                xh.WriteElementString("收货数量", Convert.ToString(infoQuantity.Value));
                xh.ElementFinish();
                xh.Finish();
                // OK is set only if the procedure returns without throwing; any exception goes to
                // the message below instead.
                SQL.ExecProc2("p_wmsInDocReceive_Insert", _DocDetailRow.Cells["入库单明细ID"].Text, xh.GetXml());
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
            }
        }
    }
}
