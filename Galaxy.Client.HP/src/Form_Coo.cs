/*
 * Shows origin-certificate report rows in a grid and lets the user add a certificate, open one for
 * editing, or delete one. QueryData fills the typed dataset coo from the vi_Coo_Report view
 * through AK, then works out each row's balance as filed quantity minus used quantity. Delete, new
 * and cell-button edit each run only when GetPetmission returns false for the given key. Editing
 * and deleting also first ask CanEdit whether vi_Coo_DT_Log already holds the certificate. The
 * edit dialog calls back into Show_One, which swaps one certificate's cached rows for freshly read
 * ones, so the grid updates without a full requery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.BRIDEVO;
using Galaxy.Client.Environment;
namespace Galaxy.Client.HP
{
    public partial class Form_Coo : frmQueryFormBase
    {
        public Form_Coo()
        {
            InitializeComponent();

            // These two keys are set before InitForm runs.
            _strGridStyleName = "Galaxy.Client.BRIDEVO.Form_Coo.ultGrid";

            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_Coo.QueryCondition";

            this.InitForm(false);
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;

            // Editing goes through the button in the certificate-number column instead, wired to
            // ultGrid_ClickCellButton.
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuRefreshButton.Visible = false;

        }

      

        /// <summary>
        /// 删除
        /// </summary>
        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
             if (!(UserManagement.CurrentUser.GetPetmission("NORVANIX43"))) 
            {
            try
            {
                // Cells[0] is FORM_E_ID and Cells[1] the certificate number, following the band's
                // column order. CanEdit reports its own error, so a false result needs no further
                // message here.
                if (CanEdit(ultGrid.ActiveRow.Cells[0].Text))
                {
                    if (MessageBox.Show(string.Format("{0}下的所有记录都将被删除!", ultGrid.ActiveRow.Cells[1].Text)
                        , "确认"
                        , MessageBoxButtons.YesNo
                        , MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        Galaxy.Client.HP.Ds.Update du = new Galaxy.Client.HP.Ds.Update();
                        // The delete goes to the server as an update row naming the table, the key
                        // column, the key value, and DelUser set to the current user id. Local
                        // rows are removed only when ExUpdate returns true.
                        du._Update.AddUpdateRow("Coo", "FORM_E_ID", ultGrid.ActiveRow.Cells[0].Text, "DelUser", UserManagement.CurrentUser.UserId);
                        if (du.ExUpdate())
                        {
                            // One certificate can have several rows, one per FORM_E_DT_ID detail,
                            // all sharing FORM_E_ID, so every match is deleted.
                            Galaxy.Client.HP.Ds.Coo.vi_Coo_ReportRow[] rows = coo.vi_Coo_Report.Select("FORM_E_ID=" + ultGrid.ActiveRow.Cells[0].Text) as Galaxy.Client.HP.Ds.Coo.vi_Coo_ReportRow[];
                            for (int i = rows.Length - 1; i >= 0; i--)
                            {
                                rows[i].Delete();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }
        }


        /// <summary>
        /// 是否可编辑
        /// </summary>
        private bool CanEdit(String Coo_ID)
        {
            try
            {
                // long.Parse throws on a non-numeric id, and the catch below turns that into
                // false. For example, "12" gives the query "...where FORM_E_ID =12".
                string strSql = "SELECT FORM_E_ID FROM vi_Coo_DT_Log where FORM_E_ID =" + long.Parse(Coo_ID);
                DataTable dt = AK.ExecuteSql(strSql);
                // Any row means the certificate is already in use, so both edit and delete are
                // refused.
                if (dt.Rows.Count > 0)
                {
                    ApplicationManagement.ReportError("不能修改或删除已经在使用的原产地证");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }
        }

        #region 查询
        protected override void QueryData()
        {

            AK.SqlInfo si = new AK.SqlInfo();
            si.ExSql = "select * from vi_Coo_Report ";
            si.TableName = "vi_Coo_Report";

            si.QueryCondition = _strQueryCondition;
            si.AndWH = true;
            si.Key = "FORM_E_ID";
            si.order = "";
            si.ChildSqlInfo = new List<AK.SqlInfo>();
           

            AK.ExecuteSqlWithXmlSchema(coo, si);

            foreach (Galaxy.Client.HP.Ds.Coo.vi_Coo_ReportRow row in coo.vi_Coo_Report.Rows)
            {
                // A null used quantity counts as 0. For example, filed 100 and used 30 gives a
                // balance of 70, while filed 100 with used null gives 100.
                if (row.Is已用数量Null()) row.已用数量 = 0;
                row.结余数量 = row.备案数量 - row.已用数量;
                row.原产地证号 = row.原产地证号.Trim();
                row.原产地证号 = row.原产地证号.Trim();
                row.进口单位 = row.进口单位.Trim();
                row.备案单位 = row.备案单位.Trim();
            }

            base.OnActivated(new EventArgs());
        }

    
        #endregion




        protected override void NewButton_Click(object sender, EventArgs e)
        {
             if (!(UserManagement.CurrentUser.GetPetmission("NORVANIX43"))) 
            {
            // Passes id "0" rather than an existing FORM_E_ID, and hands over Show_One so the grid
            // can refresh after saving.
            Form_Coo_Edit f = new Form_Coo_Edit("0", new ShowCooOne(Show_One));
            f.ShowDialog();
            f.Dispose();
             }
        }

        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
             if (!(UserManagement.CurrentUser.GetPetmission("NORVANIX43"))) 
            {
            if (CanEdit(ultGrid.ActiveRow.Cells[0].Text))
            {
                // The id is read through the active cell's row, while CanEdit was given the active
                // row's first cell.
                string strCoo = ultGrid.ActiveCell.Row.Cells["FORM_E_ID"].Text;
                Form_Coo_Edit f = new Form_Coo_Edit(strCoo, new ShowCooOne(Show_One));
                f.ShowDialog();
                f.Dispose();
            }
             }
        }





        /// <summary>
        /// Removes the cached rows for DelCooID, then loads the rows for CooID with the
        /// _SaveCurrent variant, and recomputes every row that is still live.
        /// </summary>
        private void Show_One(string CooID, string DelCooID)
        {
            Galaxy.Client.HP.Ds.Coo.vi_Coo_ReportRow[] rows = coo.vi_Coo_Report.Select("FORM_E_ID=" + DelCooID) as Galaxy.Client.HP.Ds.Coo.vi_Coo_ReportRow[];
            for (int i = rows.Length - 1; i >= 0; i--)//倒序
            {
                rows[i].Delete();
            }
            AK.SqlInfo si = new AK.SqlInfo();
            si.ExSql = "select * from vi_Coo_Report where FORM_E_ID=" + CooID;
            si.TableName = "vi_Coo_Report";
            si.QueryCondition = "";
            si.AndWH = true;
            si.Key = "FORM_E_ID";
            si.ChildSqlInfo = new List<AK.SqlInfo>();

            AK.ExecuteSqlWithXmlSchema_SaveCurrent(coo, si);

            foreach (Galaxy.Client.HP.Ds.Coo.vi_Coo_ReportRow row in coo.vi_Coo_Report.Rows)
            {
                // Reading fields of a row marked Deleted throws DeletedRowInaccessibleException,
                // so such rows are skipped.
                if (row.RowState == DataRowState.Deleted) continue;
                if (row.Is已用数量Null()) row.已用数量 = 0;
                row.结余数量 = row.备案数量 - row.已用数量;
                row.原产地证号 = row.原产地证号.Trim();
                row.进口单位 = row.进口单位.Trim();
                row.备案单位 = row.备案单位.Trim();
            }
        }

    }
}
