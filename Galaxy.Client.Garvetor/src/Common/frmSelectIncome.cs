/*
 * Builds a condition string and queries jck.v_Income directly, then hands every view column to the
 * base picker keyed on 来款单ID.
 */
using System.Data;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Common
{
    /// <summary>
    /// 选择"已审核"的来款（jck.v_Income）：所属公司与客户的来款，按请款的收付款类别只列尚有可用余额的
    /// （代收代付请款看代收代付可用，成本付款请款看成本付款可用）。ReturnValue 为选中的来款行。
    /// </summary>
    public class frmSelectIncome : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        public frmSelectIncome(string CompanyID, string CustomerID, bool AllowMultiSelect, string RecPayCategoryID)
            : base("选择来款", QueryIncomes(CompanyID, CustomerID, RecPayCategoryID), AllowMultiSelect, "来款单ID")
        {
        }

        private static DataTable QueryIncomes(string CompanyID, string CustomerID, string RecPayCategoryID)
        {
            // For example, when RecPayCategoryID equals the numeric text of
            // RepaymentCategory.代收代付请款, the filter becomes 代收代付可用>0. Any other value, including
            // null or empty, gives 成本付款可用>0.
            string available = RecPayCategoryID == ((int)RepaymentCategory.代收代付请款).ToString() ? "代收代付可用" : "成本付款可用";
            ConditionHelper ch = new ConditionHelper();
            ch.Add("确认人ID is not null");
            ch.Add(available + ">0");
            // An empty company or customer adds no filter, so incomes of every company or customer
            // are listed.
            if (!string.IsNullOrEmpty(CompanyID)) ch.Add("所属公司ID", CompanyID);
            if (!string.IsNullOrEmpty(CustomerID)) ch.Add("客户ID", CustomerID);
            // SQL.QueryData fills only the columns a DataSet's table already has; the picker's table takes the view's own.
            return SQL.GetDataTable("select * from jck.v_Income where " + ch.ConditionString + " order by 来款日期 desc");
        }
    }
}
