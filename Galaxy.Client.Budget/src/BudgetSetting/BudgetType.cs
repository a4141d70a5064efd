/*
 * Repeats the Expense (0) and Income (1) budget kinds in the BudgetSetting namespace.
 */
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Budget;

namespace Galaxy.Client.Budget.BudgetSetting
{
    public enum BudgetType
    {
        Expense = 0,
        Income = 1,
    }
}
