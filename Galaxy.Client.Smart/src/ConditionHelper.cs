using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// The query conditions of a Smart query screen, joined with and into ConditionString. On top
    /// of the general conditions of ConditionCustom it knows the Smart views' usual columns
    /// (所属公司ID, 客户名称/客户助记码) and the user's company and user limits.
    /// </summary>
    public class ConditionHelper : Galaxy.Client.Environment.ConditionHelper.ConditionCustom
    {
        /// <summary>
        /// 日期范围辅助 (Smart 的 ultDateHelper)
        /// </summary>
        public void AddDate(ultDateHelper.DateTimeHelper dtHelper, string strColumn)
        {
            Add(dtHelper.getSQL(strColumn));
        }

        /// <summary>
        /// Both editors form the range; with isYYYYMMDD the column holds yyyyMMdd numbers.
        /// </summary>
        public void AddDateCondition(UltraDateTimeEditor dtFrom, UltraDateTimeEditor dtTo, string strColumn, bool isYYYYMMDD)
        {
            ultDateHelper.DateTimeHelper h = new ultDateHelper.DateTimeHelper(null, dtFrom, dtTo, null);
            Add(isYYYYMMDD ? h.getSQL2(strColumn) : h.getSQL(strColumn));
        }

        /// <summary>
        /// The chosen company; with none chosen, the companies the user may see in Category.
        /// </summary>
        public void AddCompany(UltraComboEditor cboCompany, string Category = "")
        {
            if (cboCompany.Value != null && cboCompany.Value.ToString().Trim() != "")
                Add("所属公司ID", cboCompany.Value.ToString(), false);
            else if (Category != "")
                AddCompanyCondition("所属公司ID", Category);
        }

        /// <summary>
        /// Customer text matched anywhere in the given columns, by default 客户名称 and 客户助记码.
        /// </summary>
        public void AddCustomer(Control ctlCustomer, params string[] Columns)
        {
            if (Columns == null || Columns.Length == 0) Columns = new string[] { "客户名称", "客户助记码" };
            Add(string.Join(",", Columns), ctlCustomer.Text, true);
        }

        public void AddCompanyCondition(string strCompanyColumn, string Category)
        {
            Add(App.BuildCompanyCondition(strCompanyColumn, Category));
        }

        public void AddUserCondition(string strUserColumn, string Category)
        {
            Add(App.BuildUserCondition(strUserColumn, Category));
        }
    }
}
