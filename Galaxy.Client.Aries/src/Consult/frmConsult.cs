/*
 * Shows agreements from the view v_AgreementConsult in a grid, filtered by the search fields above
 * it, and adds an edit action plus accept and undo-accept buttons. The constructor sets the key
 * column that btnEdit reads from the active row, configures the grid and dropdowns, then runs a
 * first query. QueryData rebuilds the condition list on each call and passes it to DoQuery.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.Consult
{
    public partial class frmConsult : frmQuery
    {
        public frmConsult()
        {
            InitializeComponent();

            InitForm();
            // btnEdit reads this column's cell text as the row id, so it must match a grid column
            // name.
            _strPrimaryKey = "协议ID";
            _strRemarkCategory = "协议信息";
  
            InitEvent();

            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.GXSetColumnButton(this.ultGrid, "附言");
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "客户ID");
            // These comma-separated names must match the DataTable column names exactly.
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "合同金额,预付金额,尾款,结算金额,调整后金额,已开票金额");
            ultGridHelper.GXSetColumnNumeric(this.ultGrid, "合同金额,预付金额,尾款,结算金额,调整后金额,已开票金额");
            ultComboEditorHelper.GXToCompany(infoCompany, "综合咨询", true, true);
            // The leading empty entry lets the user clear the filter, since QueryData skips empty
            // text.
            infoDept.DataSource = new string[] { "", "咨询一部", "咨询二部" };
            infoAcceptStatus.DataSource = new string[] { "", "未受理", "已受理" };
            infoInvoiced.DataSource = new string[] { "", "未结束", "已结束" };
            this.QueryData();
        }

        private void InitEvent()
        {
            AddEditButton(() => { btnEdit(); });
            AddButton("受理", "p_AgreementConsult_Accept", "接受项目受理, 是否继续?", "Aries.Consult.Accept", true);
            AddButton("撤销受理", "p_AgreementConsult_AcceptUndo", "撤销项目受理, 是否继续?", "Aries.Consult.Accept", true);
            ultGridHelper.GXBindCellButtonClick(this.ultGrid);
        }

        protected override void QueryData(string id)
        {
            // Cleared first so conditions from earlier queries do not pile up.
            _ConditionList.Clear();
            // Doubling quotes keeps input such as O'Neil inside the SQL literal as O''Neil.
            if (infoCustomer.Text.Trim() != "") _ConditionList.Add(String.Format("(客户名称 like '%{0}%' or 客户助记码 like '%{0}%')", infoCustomer.Text.Trim().Replace("'", "''")));
            if (infoCompany.Text.Trim() != "") _ConditionList.Add(String.Format("所属公司简称 like '%{0}%'", infoCompany.Text.Trim().Replace("'", "''")));
            if (infoCode.Text.Trim() != "") _ConditionList.Add(String.Format("客户编码 like '%{0}%'", infoCode.Text.Trim().Replace("'", "''")));
            // Only a leading wildcard here, so it matches numbers that end with the typed text.
            if (txtCompanyAgreementNo.Text.Trim() != "") _ConditionList.Add(String.Format("公司协议编号 like '%{0}'", txtCompanyAgreementNo.Text.Trim().Replace("'", "''")));
            if (infoDept.Text.Trim() != "") _ConditionList.Add(String.Format("所属部门='{0}'", infoDept.Text.Replace("'", "''"))); 
            // Any status other than these two adds no accept condition.
            if (infoAcceptStatus.Text.Trim() == "已受理") _ConditionList.Add(String.Format("受理人 is not null"));
            if (infoAcceptStatus.Text.Trim() == "未受理") _ConditionList.Add(String.Format("受理人 is null"));
            _ConditionList.Add(String.Format("审核日期 is not null"));
            _ConditionList.Add(String.Format("协议终止日期 is null")); 
            _ConditionList.Add(App.BuildCompanyCondition("所属公司ID", "综合咨询"));
            _ConditionList.Add(App.BuildUserCondition("录入人ID", "综合咨询"));

            DoQuery(ds, "协议", "v_AgreementConsult", "", id);
        }

        private void btnEdit()
        {
            if (ultGrid.ActiveRow == null) return;
            string id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

            using (frmConsultEdit frmEdit = new frmConsultEdit())
            {
                // The list is refreshed only when the dialog returns OK.
                if (frmEdit.ShowForm(new string[] { id }) != DialogResult.OK) return;
                QueryData(id);
            }
        }

    }
}
