using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.FormBase;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Rosette.AreaOut
{
    /// <summary>
    /// 委托单 (opened by frmShipment's edit button with the row's 委托单ID; its source is not in the repo).
    /// Shows the shipment order's row of neb.v_Shipment_AreaOut read-only; accepting is done on the list.
    /// </summary>
    public class frmShipmentEdit : frmBaseEdit
    {
        private UltraGrid ultGrid;

        public frmShipmentEdit()
        {
            this.ultGrid = new UltraGrid();
            this.ultGrid.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.ultGrid);
            this.Text = "委托单-出监管区";
        }

        public override DialogResult ShowForm(params string[] args)
        {
            try
            {
                DataTable dt = DBNebula.DB.ProcForDataTableWithUserID("neb.p_Shipment_AreaOut_Get", new string[] { "@id" }, new string[] { args[0] });
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("委托单不存在");
                }
                this.ultGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }
    }
}
