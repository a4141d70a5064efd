/*
 * Queries the picker's rows before the form exists, passes them to the base picker keyed on 报关单ID,
 * and rewraps the base selection as a typed table.
 */
using System.Data;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Common
{
    /// <summary>
    /// 选择进口报关单（jck.v_CustomFormImportAmount）：某客户（按名称）在所属公司下尚有剩余金额的报关单。
    /// ReturnValue 为选中的报关单，类型同 dsCommon.v_CustomFormImport。
    /// </summary>
    public class frmSelectCustomForm : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        public frmSelectCustomForm(bool AllowMultiSelect, string CustomerName, string CompanyID)
            : base("选择报关单", QueryCustomForms(CustomerName, CompanyID), AllowMultiSelect, "报关单ID")
        {
        }

        public new dsCommon.v_CustomFormImportDataTable ReturnValue
        {
            get
            {
                if (base.ReturnValue == null) return null;
                dsCommon.v_CustomFormImportDataTable dt = new dsCommon.v_CustomFormImportDataTable();
                // ImportRow copies by column name into a fresh table on every get, so edits to the
                // returned rows never reach the picker's own rows.
                foreach (DataRow r in base.ReturnValue.Rows) dt.ImportRow(r);
                return dt;
            }
        }

        private static DataTable QueryCustomForms(string CustomerName, string CompanyID)
        {
            ConditionHelper ch = new ConditionHelper();
            ch.Add("剩余金额>0");
            ch.Add("客户名称", CustomerName);
            ch.Add("所属公司ID", CompanyID);
            // A new dsCommon is made only to obtain an empty table that already has the typed
            // columns.
            DataTable dt = new dsCommon().v_CustomFormImport;
            SQL.QueryData(dt, "jck.v_CustomFormImportAmount", ch.ConditionString, "报关单ID desc", true);
            return dt;
        }
    }
}
