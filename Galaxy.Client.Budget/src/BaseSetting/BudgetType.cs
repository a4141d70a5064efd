/*
 * Defines two budget kinds: Expense with value 0 and Income with value 1.
 */
using System.Windows.Forms;

namespace Galaxy.Client.Budget.BaseSetting
{
    public enum BudgetType
    {
        Expense = 0,
        Income = 1,
    }
}
