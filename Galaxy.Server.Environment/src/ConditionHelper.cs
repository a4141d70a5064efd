/*
 * Serves request handlers that read query-condition definitions and read or write each user's
 * saved default condition string. Each public method opens a transactional dbHelper from the
 * request key and reads its parameters from the request XML through ValueHelper. It then runs its
 * SQL through that helper, commits with RequestHelper.OkEnd and returns a response string. Any
 * exception, including the ones thrown on purpose for missing input, goes to the catch block,
 * which calls FailEnd and returns a failure response carrying the exception message.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Galaxy.Base.Common;

namespace Galaxy.Server.Environment
{
    public class ConditionHelper
    {

        public string GetConditionItems(string strRequestKey, string strRequestData)
        {
            // dh starts as null so the catch block can still pass it to FailEnd when
            // BeginWithTranscation itself throws; in that case FailEnd receives null.
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                string strConditionName = vhPara.GetValue("ConditionName", string.Empty);
                // dsXml is handed to InitDataSet before any query runs. The three QueryData calls
                // then add tables named by their first argument to dh's dataset, which
                // ToResponseDataset turns into the response.
                string strDataset = vhPara.GetValue("dsXml", string.Empty);

                dh.InitDataSet(strDataset);

                string strSQL = "select * from t_Condition_Main where FormNameSpace=@ConditionName order by ConditionIndex";
                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = strSQL;
                // GetValue defaults to an empty string, so an absent ConditionName is bound as ''
                // and matches only rows whose FormNameSpace is empty.
                cmd.Parameters.Add("@ConditionName", SqlDbType.VarChar).Value = (object)strConditionName ?? DBNull.Value;
                dh.QueryData("t_Condition_Main", cmd);

                // The same command and its @ConditionName parameter are reused and only
                // CommandText changes, so all three tables are filtered by the same form
                // namespace: columns through their main row, and value-list rows through column
                // and main.
                strSQL = "select a.* from t_Condition_Column a inner join t_Condition_Main b on a.ConditionID=b.ConditionID where b.FormNameSpace=@ConditionName order by a.ColumnIndex";
                cmd.CommandText = strSQL;
                dh.QueryData("t_Condition_Column", cmd);

                strSQL = "select a.* from t_Condition_ColumnValueList a inner join t_Condition_Column b on a.ColumnID=b.ColumnID inner join t_Condition_Main c on b.ConditionID=c.ConditionID where c.FormNameSpace=@ConditionName order by a.inputtime";
                cmd.CommandText = strSQL;
                dh.QueryData("t_Condition_ColumnValueList", cmd);

                // Commit only after all three queries have succeeded; a failure in any of them
                // skips this and rolls back in the catch block.
                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        public string SaveDefaultCondition(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                // Both values are required. An empty string or Guid.Empty throws before the
                // procedure is called, and the caller gets a failure response.
                string ConditionString = vhPara.GetValue("ConditionString", "");
                Guid ConditionID = vhPara.GetValue("ConditionID", Guid.Empty);

                if (ConditionString == "" || ConditionID == Guid.Empty)
                {
                    throw new Exception("缺少关键信息！");
                }

                string strSQL = "usp_AddOrUpdateUserDefaultCondition";
                SqlCommand cmd = dh.CreateCommand();

                cmd.CommandText = strSQL;
                cmd.CommandType = CommandType.StoredProcedure;
                // The user comes from dh.theRequestUser, not from the request data. new Guid
                // throws if UserId is not GUID text, which also ends in a failure response.
                cmd.Parameters.Add("@UserID", System.Data.SqlDbType.UniqueIdentifier).Value = new Guid(dh.theRequestUser.UserId);
                cmd.Parameters.Add("@ConditionID", System.Data.SqlDbType.UniqueIdentifier).Value = ConditionID;
                cmd.Parameters.Add("@ConditionString", System.Data.SqlDbType.NVarChar).Value = ConditionString;
                cmd.ExecuteNonQuery();

                RequestHelper.OkEnd(dh);

                // Success carries an empty payload.
                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        public string GetDefaultCondition(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                // ConditionID stays a string here and is bound as VarChar below rather than parsed
                // as a Guid.
                string ConditionID = vhPara.GetValue("ConditionID", string.Empty);
                string ConditionName = vhPara.GetValue("ConditionName", string.Empty);

                string DefaultConditionString = "";

                string strSQL;

                // ConditionID takes priority. ConditionName is used only when the ID is empty, and
                // if neither is given an exception is thrown.
                if (ConditionID != string.Empty)
                {
                    strSQL = string.Format("select * from t_User_DefaultCondition where ConditionID=@ConditionID and UserID='{0}' ", dh.theRequestUser.UserId);
                    SqlCommand cmd = dh.CreateCommand();
                    cmd.CommandText = strSQL;
                    cmd.Parameters.Add("@ConditionID", SqlDbType.VarChar).Value = (object)ConditionID ?? DBNull.Value;
                    dh.QueryData("t_User_DefaultCondition", cmd);
                }
                else if (ConditionName != string.Empty)
                {
                    // The join maps the form namespace to its ConditionID, so the caller can look
                    // up a default without knowing the ID.
                    strSQL = string.Format("select u.* from t_User_DefaultCondition u inner join t_Condition_Main c on u.ConditionID=c.ConditionID where c.FormNameSpace=@ConditionName and u.UserID='{0}' ", dh.theRequestUser.UserId);
                    SqlCommand cmd = dh.CreateCommand();
                    cmd.CommandText = strSQL;
                    cmd.Parameters.Add("@ConditionName", SqlDbType.VarChar).Value = (object)ConditionName ?? DBNull.Value;
                    dh.QueryData("t_User_DefaultCondition", cmd);
                }
                else
                {
                    throw new Exception("缺少关键信息！");
                }

                // Only the first matching row's ConditionString is returned. When there are no
                // rows the response carries an empty string.
                if (dh.theDataSet.Tables.Contains("t_User_DefaultCondition") && dh.theDataSet.Tables["t_User_DefaultCondition"].Rows.Count > 0)
                {
                    DefaultConditionString = dh.theDataSet.Tables["t_User_DefaultCondition"].Rows[0]["ConditionString"].ToString();
                }

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk(DefaultConditionString);
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

    }
}
