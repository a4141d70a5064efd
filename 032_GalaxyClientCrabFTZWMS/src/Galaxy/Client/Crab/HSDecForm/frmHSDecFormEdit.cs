using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.FormBase;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Crab.HSDecForm
{
    /// <summary>
    /// 报关单 editors (their source is not in the repo). IndexForm opens them with an empty ID and 039's
    /// Forms.ShowHSDecFormEditForm by name with a declaration's ID, picked by its IEFlag type (1 import, 2 export,
    /// 3 register-in, 4 register-out). They show the declaration's head row and its lines read-only.
    /// </summary>
    public class frmHSDecFormEditBase : frmBaseEdit
    {
        private UltraGrid ultGridHead;
        private UltraGrid ultGridDetail;

        public frmHSDecFormEditBase()
        {
            this.ultGridDetail = new UltraGrid();
            this.ultGridDetail.Dock = DockStyle.Fill;
            this.ultGridHead = new UltraGrid();
            this.ultGridHead.Dock = DockStyle.Top;
            this.ultGridHead.Height = 120;
            this.panel1.Controls.Add(this.ultGridDetail);
            this.panel1.Controls.Add(this.ultGridHead);
        }

        public override DialogResult ShowForm(params string[] args)
        {
            string id = args.Length > 0 ? args[0] : "";
            // An empty ID (IndexForm) opens the editor without a declaration.
            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    DataTable dt = DBNebula.DB.ProcForDataTableWithUserID("cus.p_HSDecForm_Get", new string[] { "@id" }, new string[] { id });
                    if (dt.Rows.Count == 0)
                    {
                        throw new Exception("报关单记录不存在!");
                    }
                    this.ultGridHead.DataSource = dt;
                    this.ultGridDetail.DataSource = DBNebula.DB.ProcForDataTableWithUserID("cus.p_HSDecFormDetail_Get", new string[] { "@id" }, new string[] { id });
                }
                catch (Exception ex)
                {
                    App.ShowError(ex.Message);
                    return DialogResult.Cancel;
                }
            }
            return this.ShowDialog();
        }
    }

    /// <summary>进口报关单</summary>
    public class frmHSDecFormImportEdit : frmHSDecFormEditBase
    {
        public frmHSDecFormImportEdit() { this.Text = "进口报关单"; }
    }

    /// <summary>出口报关单</summary>
    public class frmHSDecFormExportEdit : frmHSDecFormEditBase
    {
        public frmHSDecFormExportEdit() { this.Text = "出口报关单"; }
    }

    /// <summary>进境备案清单</summary>
    public class frmHSDecFormRegistInEdit : frmHSDecFormEditBase
    {
        public frmHSDecFormRegistInEdit() { this.Text = "进境备案清单"; }
    }

    /// <summary>出境备案清单</summary>
    public class frmHSDecFormRegistOutEdit : frmHSDecFormEditBase
    {
        public frmHSDecFormRegistOutEdit() { this.Text = "出境备案清单"; }
    }
}
