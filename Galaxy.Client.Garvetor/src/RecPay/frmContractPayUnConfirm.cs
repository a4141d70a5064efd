/*
 * Query screen that lists contracts from jck.v_ContractPayUnConfirm, sorted by 合同ID descending and
 * filtered by business type and by the current user's 业务员ID. Its 确认 button opens the confirm form
 * for the selected contract and refreshes the list when that form returns OK. INITFORM must run
 * once, after the subclass has defined the grid columns. It stores the category, binds and styles
 * the grid, adds the button and the cell-button handler, and then runs the first query, so the
 * category is already in place for that query.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// 合同费收确认（进口、出口、其他的共同基类）：列出有未确认支出的合同（jck.v_ContractPayUnConfirm），
    /// "确认"打开该合同的 frmContractPayConfirm。派生窗体只定义网格的列（带 ContractPayUnConfirm），再调用 INITFORM。
    /// </summary>
    public class frmContractPayUnConfirm : Galaxy.Client.Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Holds the ContractPayUnConfirm table that the grid is bound to and that DoQuery refills.
        /// The grid's DataMember and DoQuery's table name must stay the same string.
        /// </summary>
        private dsRecPay ds = new dsRecPay();
        private string impexpCategory = "";

        /// <param name="impexpCategory">imp、exp 或 others：按业务类型筛选，同 frmContractPay</param>
        public void INITFORM(string impexpCategory = "")
        {
            this.impexpCategory = impexpCategory;

            base.InitForm(false);
            _formFX.MenuGridOperationButton.Visible = false;
            _strPrimaryKey = "合同ID";
            _strRemarkCategory = "";

            this.ultGrid.DataSource = ds;
            this.ultGrid.DataMember = "ContractPayUnConfirm";
            ultGridHelper.GXSetGridNormalStyle(ultGrid);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "合同ID");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "支付金额,2");

            AddButton("确认", delegate()
            {
                // Ignores the click when nothing is selected or when the active row is not a data
                // row, such as a group-by row.
                if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow) return;
                string contractID = ultGrid.ActiveRow.Cells["合同ID"].Text;
                using (frmContractPayConfirm frm = new frmContractPayConfirm())
                {
                    if (frm.ShowForm(contractID) == DialogResult.OK) QueryData();
                }
            });
            this.ultGrid.ClickCellButton += delegate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
            {
                if (e.Cell.Column.Key == "合同ID") app.ShowFrmContract(e.Cell.Text);
            };
            QueryData();
        }

        protected override void QueryData(string id)
        {
            // Cleared on every query so that a refresh does not stack a second copy of the
            // business-type and user conditions. Example: category "exp" adds 业务类型ID in (7,8),
            // while an empty or unknown category adds no business-type filter.
            _ConditionList.Clear();
            if (impexpCategory == "imp") _ConditionList.Add("业务类型ID in (5,6)");
            else if (impexpCategory == "exp") _ConditionList.Add("业务类型ID in (7,8)");
            else if (impexpCategory == "others") _ConditionList.Add("业务类型ID in (25,26)");
            _ConditionList.AddUserCondition("业务员ID", "Garvetor");
            DoQuery(ds, "ContractPayUnConfirm", "jck.v_ContractPayUnConfirm", "合同ID desc", id);
        }
    }
}
