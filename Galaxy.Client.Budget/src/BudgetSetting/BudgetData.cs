using System.Data;
using System.IO;

namespace Galaxy.Client.Budget.BudgetSetting
{
    /// <summary>
    /// What the budget dialogs share for the two budget types: the list table and the server
    /// methods that read and save it.
    /// </summary>
    internal static class BudgetData
    {
        internal static DataTable GetTable(dsBudget dsData, BudgetType budgetType)
        {
            return budgetType == BudgetType.Expense ? (DataTable)dsData.v_Budget_Expense : dsData.v_Budget_Income;
        }

        internal static string QueryMethod(BudgetType budgetType)
        {
            return budgetType == BudgetType.Expense ? "Galaxy.Server.Budget.ExpenseBudget.QueryExpenseBudget" : "Galaxy.Server.Budget.IncomeBudget.QueryIncomeBudget";
        }

        internal static string SaveMethod(BudgetType budgetType)
        {
            return budgetType == BudgetType.Expense ? "Galaxy.Server.Budget.ExpenseBudget.SaveExpenseBudget" : "Galaxy.Server.Budget.IncomeBudget.SaveIncomeBudget";
        }

        /// <summary>
        /// The rows as DataSet XML with its schema, so the server reads them with their types.
        /// </summary>
        internal static string ToXml(DataSet dsRows)
        {
            using (StringWriter writer = new StringWriter())
            {
                dsRows.WriteXml(writer, XmlWriteMode.WriteSchema);
                return writer.ToString();
            }
        }
    }
}
