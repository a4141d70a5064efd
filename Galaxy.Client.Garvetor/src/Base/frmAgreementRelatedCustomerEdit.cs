/*
 * Lists the customers linked to one agreement and lets the user add a customer by typed ID or
 * confirm the selected one. Both buttons go through Action, which checks one permission, runs the
 * named stored procedure with the form's _id and the customer ID, and reloads the grid. Any
 * exception is shown as a message, and the grid keeps its old rows.
 */
using System;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Base
{
    /// <summary>
    /// 协议的关联客户：列出协议下的关联客户（dbo.AgreementRelatedCustomer），加入客户，确认选中的客户
    /// （app.CheckRelatedCustomer 要求合同的关联客户在协议下已确认）。
    /// </summary>
    public class frmAgreementRelatedCustomerEdit : frmRecordEdit
    {
        public frmAgreementRelatedCustomerEdit(string AgreementID)
        {
            Text = "协议关联客户";
            _view = "dbo.Agreement";
            _key = "ag_AgreementID";
            _fields = new string[] { "ag_AgreementID!", "ag_CustomerID!" };
            // The 客户ID alias is the cell name the 确认 button reads, so renaming it here breaks
            // confirmation.
            _detailSql = "select rc_CustomerID as 客户ID, cm_FullName as 客户名称, rc_ConfirmUserID as 确认人ID "
                + "from dbo.AgreementRelatedCustomer left join dbo.Customer on cm_CustomerID=rc_CustomerID where rc_AgreementID={0}";
            // When Prepare returns false, the constructor stops before adding either button.
            if (!Prepare(AgreementID)) return;

            AddButton("加入客户", delegate()
            {
                string customerID = Galaxy.Client.Smart.Base.GetInputNumeric("请输入客户ID", 0);
                if (string.IsNullOrEmpty(customerID) || customerID == Galaxy.Client.Smart.Base.InputCancel) return;
                Action("jck.p_AgreementRelatedCustomer_Insert", customerID);
            });
            AddButton("确认", delegate()
            {
                // Nothing happens when there is no active row or when the active row is not a data
                // row.
                if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow) return;
                Action("jck.p_AgreementRelatedCustomer_Confirm", ultGrid.ActiveRow.Cells["客户ID"].Text);
            });
        }

        private void Action(string proc, string customerID)
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Base.协议.关联客户");
                DBPisces.DB.ProcForNonQueryWithUserIDCompanyID(proc, new string[] { "@agreementid", "@customerid" }, new string[] { _id, customerID });
                LoadData();
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
