/*
 * Lists the internal agreements of one business category and lets the user add, edit, delete,
 * confirm and unconfirm them. INITFORM must run before the form is used, because it sets the
 * category, the key column and the buttons.
 */
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Pisces.Kpi
{
    /// <summary>
    /// 内部协议(KPI)查询窗体: frmAgreementPiaowu / frmAgreementShesui / frmAgreementQita 只以 INITFORM 的
    /// "协议类别.业务类别" 区分 (如 "内部协议.票务服务"). 列表取 kpi.v_Agreement 中该业务类别的协议,
    /// 新增/修改用 frmAgreementEdit.ShowForm(协议ID, 协议类别).
    /// </summary>
    public class frmAgreement : frmQuery
    {
        private string category = "";
        private string businessCategory = "";
        private DataSet ds = new DataSet();

        public frmAgreement()
        {
            ds.Tables.Add("v_Agreement");
            ultGrid.DataSource = ds;
            ultGrid.DataMember = "v_Agreement";
        }

        public void INITFORM(string strCategory)
        {
            // The part before the first dot is the agreement category passed to the editor, and
            // the second part is the business category used as the filter. "内部协议.票务服务" gives 内部协议
            // and 票务服务, while a value without a dot gives no filter.
            string[] parts = strCategory.Split('.');
            this.category = parts[0];
            this.businessCategory = parts.Length > 1 ? parts[1] : "";
            this.Text = strCategory;

            InitForm();
            // _strPrimaryKey names the cell that holds the ID, which the edit button reads when
            // clicked.
            _strPrimaryKey = "自动编号";
            _strRemarkCategory = "协议";

            ultGridHelper.GXSetGridNormalStyle(ultGrid);

            AddNewButton(() =>
            {
                using (frmAgreementEdit edit = new frmAgreementEdit())
                {
                    // After a new agreement is saved, the list is queried again for the ID the
                    // editor returns in outID.
                    if (edit.ShowForm("", category) == DialogResult.OK) QueryData(edit.outID);
                }
            });
            AddEditButton(() =>
            {
                if (ultGrid.ActiveRow == null) return;
                string id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
                using (frmAgreementEdit edit = new frmAgreementEdit())
                {
                    if (edit.ShowForm(id, category) == DialogResult.OK) QueryData(id);
                }
            });
            AddDeleteButton("kpi.p_Agreement_Delete", "删除协议, 是否继续?", "Pisces.Kpi.Agreement.维护");
            AddButton("确认协议", "kpi.p_Agreement_Confirm", "审核选中的协议, 是否继续?", "Pisces.Kpi.Agreement.维护", true);
            AddButton("撤销确认", "kpi.p_Agreement_ConfirmUndo", "撤销审核选中的协议, 是否继续?", "Pisces.Kpi.Agreement.维护", true);
        }

        protected override void QueryData(string id)
        {
            // Conditions are rebuilt on each query so a repeated query does not add the filter
            // twice. Single quotes in the category are doubled for the SQL literal.
            _ConditionList.Clear();
            if (businessCategory != "") _ConditionList.Add(string.Format("业务类别='{0}'", businessCategory.Replace("'", "''")));
            // the list's columns are the view's; SQL.QueryData merges rows only into columns the table has
            if (ds.Tables["v_Agreement"].Columns.Count == 0) ds.Tables["v_Agreement"].Merge(SQL.GetDataTable("select * from kpi.v_Agreement where 1=0"));
            DoQuery(this.ds, "v_Agreement", "kpi.v_Agreement", "自动编号", id);
        }
    }
}
