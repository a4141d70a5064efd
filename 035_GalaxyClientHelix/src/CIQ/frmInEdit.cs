using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.FormBase;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Helix.CIQ
{
    /// <summary>
    /// 入境货物通关单 (opened by frmIn's edit button with the row's 入境通关单ID; its source is not in the repo).
    /// Shows the clearance form's row of ciq.v_IQDecForm_In read-only; confirming is done on the list.
    /// </summary>
    public class frmInEdit : frmBaseEdit
    {
        private UltraGrid ultGrid;

        public frmInEdit()
        {
            this.ultGrid = new UltraGrid();
            this.ultGrid.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.ultGrid);
            this.Text = "入境货物通关单";
        }

        public override DialogResult ShowForm(params string[] args)
        {
            try
            {
                DataTable dt = DBNebula.DB.ProcForDataTableWithUserID("ciq.p_IQDecForm_In_Get", new string[] { "@id" }, new string[] { args[0] });
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("入境货物通关单不存在");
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
