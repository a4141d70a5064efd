/*
 * Two static helpers that ask the user for a new value and then send one settlement change to the
 * database. Each returns true only when that call completes. Cancelled prompts, missing permission
 * and database errors all return false, and the last two also show an error message. The two
 * helpers use different call routes: an XML document through ExecProc2, and a formatted exec
 * statement through ExecDDL.
 */
using System;
using System.Data;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment.InputBox;


namespace Galaxy.Client.Aries.BusinessRec
{
    using Base = Galaxy.Client.Smart.Base;
    internal class BRCommon
    {
        #region 调整金额
        public static bool AdjustAmount(string BusinessRecID,string strPermission)
        {
            decimal dAmount;
            InputBoxResult<decimal> result = InputBoxCollection.ShowDecimalBox("请输入调整后的金额", 0, 2, true);
            // Cancelling either prompt returns false before the permission is checked, so nothing
            // is sent.
            if (!result.OK)
                return false;
            dAmount = result.GetValue(0);

            string strReason;
            InputBoxResult<string> result2 = InputBoxCollection.ShowStringBox("请输入调整原因", false, true);
            if (!result2.OK)
                return false;
            strReason = result2.GetValue(0);

            // Builds the XML document: one businessrec element holding the new amount and the
            // reason.
            xmlHelper xml = new xmlHelper();
            xml.Start();
            xml.ElementStart("businessrec");
            xml.WriteElementString("br_finalamount", (object)dAmount, false);
            xml.WriteElementString("br_adjustreason", strReason);
            xml.ElementFinish();
            xml.Finish();

            try
            {
                // The permission is checked only after both values are entered. A refusal is
                // caught below and shown like a database error.
                App.HasPermissionWithException(strPermission);

                string sXml = xml.GetXml();
                SQL.ExecProc2("p_BusinessRec_AdjustAmount", BusinessRecID, sXml);

                return true;
            }
            catch (Exception exc)
            {
                Base.ShowError(exc.Message);
                return false;
            }

        }
        #endregion

        #region 调整开票记录项目
        public static bool AdjustIssueInvoiceItem(string BusinessRecID, string OldValue, string strPermission)
        {
            try
            {
                App.HasPermissionWithException(strPermission);
                string strValue = Base.GetInput("请输入开票说明", OldValue, false);
                // The literal text "Select.Cancel" is treated as a dismissed prompt and returns
                // false without a message.
                if (strValue == "Select.Cancel")
                    return false;

                // An empty description throws, so the user sees this text through the shared error
                // path.
                if (strValue == "")
                    throw new Exception("开票说明不能为空!");

                string strProcName = "p_BusinessRec_AdjustIssueInvoiceItem";
                int nUserID = App.GetUserID();
                // Single quotes are doubled because the value goes inside a quoted literal in the
                // exec text. For example, O'Neil is sent as O''Neil.
                string strSafeValue = strValue == null ? null : strValue.Replace("'", "''");
                SQL.ExecDDL(string.Format("exec {0} @CompanyID=null, @UserID={1}, @ID={2},@IssueInvoiceItem='{3}'", strProcName, nUserID, BusinessRecID, strSafeValue));
                return true;
            }
            catch (Exception exc)
            {
                Base.ShowError(exc.Message);
                return false;
            }
        }
        #endregion 
    }
}
