using System;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 常用收款单位: the current user's saved payees (company, bank, account) to fill a claim's
    /// beneficiary company from.
    /// </summary>
    public class frmPayeeList : frmSelectBase
    {
        private dsExpense.t_UserPayee_ListRow _rowSelected;

        public frmPayeeList()
        {
            this.Text = "选择收款单位";
            this.ultGrid.DataMember = "t_UserPayee_List";
        }

        /// <summary>
        /// Shows the list; the chosen payee row, or null when cancelled or nothing loaded.
        /// </summary>
        internal static dsExpense.t_UserPayee_ListRow ShowPayees()
        {
            using (frmPayeeList frm = new frmPayeeList())
            {
                if (!frm.GetPayees())
                    return null;
                frm.ShowDialog();
                return frm.IsOK ? frm._rowSelected : null;
            }
        }

        private bool GetPayees()
        {
            string strResult;
            ValueHelper args = new ValueHelper();
            args.SetValue("dsXML", this.dsSelect.GetXmlSchema());
            args.SetValue("UserID", UserManagement.CurrentUser.UserId);
            if (!RequestManagement.SendRequest(out strResult, "查询收款单位", "Galaxy.Server.Expense.ExpenseApply.GetUserPayees", args.GetXml()))
                return false;
            this.dsSelect.ReadXml(new System.IO.StringReader(strResult));
            return true;
        }

        protected override bool AcceptRow(UltraGridRow row)
        {
            this._rowSelected = this.dsSelect.t_UserPayee_List[row.Index];
            return true;
        }
    }
}
