/*
 * Reassigns the pending approver of one claim. GetApplyInfo must run first: it fetches the claim
 * into dsSelect by ApplyID and fills t_Audit_Person, the table the grid shows because of the
 * DataMember set in the constructor. When the user confirms a row, the base picker calls
 * AcceptRow, which sends that row's UserID to the server as the new assessor.
 */
using System;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 更改审批人员: a claim still in approval is handed to another approver from the approver
    /// role.
    /// </summary>
    public class frmChangeApplyAssessor : frmSelectBase
    {
        private string _strApplyID;

        public frmChangeApplyAssessor(string strApplyID)
        {
            this._strApplyID = strApplyID;
            // Binds the inherited grid, whose DataSource is the whole dsSelect, to the approver
            // table and not to the claim table.
            this.ultGrid.DataMember = "t_Audit_Person";
        }

        /// <summary>
        /// Loads the claim and the approvers; false when the claim could not be read.
        /// </summary>
        internal bool GetApplyInfo()
        {
            string strResult = null;
            ValueHelper args = new ValueHelper();
            args.SetValue("ApplyID", this._strApplyID);
            // The schema is sent so the reply comes back in a shape that ReadXml can load into
            // dsSelect.
            args.SetValue("DsXML", this.dsSelect.GetXmlSchema());
            if (!RequestManagement.SendRequest(ref strResult, "获取申请信息", "Galaxy.Server.Expense.ExpenseApply.GetApplyInfo", args.GetXml(), true))
                return false;
            this.dsSelect.ReadXml(new System.IO.StringReader(strResult));
            // A request that succeeds but returns no claim row is also treated as failure.
            if (this.dsSelect.v_Expense_Apply.Count == 0)
                return false;
            this.Text = "更改审批人员 - " + this.dsSelect.v_Expense_Apply[0].ApplyCaption;
            MainAddin.FillAuditPerson(this.dsSelect.t_Audit_Person);
            return true;
        }

        protected override bool AcceptRow(UltraGridRow row)
        {
            string strResult;
            ValueHelper args = new ValueHelper();
            args.SetValue("ApplyID", this._strApplyID);
            args.SetValue("AssessorID", row.Cells["UserID"].Value.ToString());
            // Passing on the request's result keeps the dialog open when the server refuses the
            // change.
            return RequestManagement.SendRequest(out strResult, "更改审批人员", "Galaxy.Server.Expense.ExpenseApply.ChangeAssessor", args.GetXml());
        }
    }
}
