// A stand-in for the missing server module Galaxy.Server.Budget: its database helper and what its request methods share.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Budget
{
    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the Budget catalog: a connection with a transaction, for the user of the request key.
    /// </summary>
    public class BudgetHelper : RequestHelper
    {
        public static readonly string[] Months = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

        public static BudgetHelper BeginWithTranscation(string strRequestKey)
        {
            return OpenWithTranscation(new BudgetHelper(true), strRequestKey);
        }

        protected BudgetHelper(bool isOpenConnection) : base(isOpenConnection) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.budget.connectstring", "");
        }

        /// <summary>
        /// The client's query condition (ConditionCreator XML) and the fixed conditions, joined as " where ..."; the
        /// condition is made by Galaxy.Server.Environment's ConditionSQLMaker.
        /// </summary>
        public static string Where(string strConditionXML, params string[] fixedConditions)
        {
            ConditionSQLMaker maker = new ConditionSQLMaker();
            maker.LoadXml(strConditionXML ?? "");
            string strSQL = maker.CreateSQL("");

            foreach (string strPart in fixedConditions)
            {
                if (strPart != "")
                {
                    strSQL = strSQL == "" ? strPart : strPart + " and " + strSQL;
                }
            }

            return strSQL == "" ? "" : " where " + strSQL;
        }

        /// <summary>
        /// Adds "column = @column" for a request value that is set, with the value as a parameter; "" otherwise.
        /// </summary>
        public static string Equal(SqlCommand cmd, string strColumn, string strValue, SqlDbType dbType)
        {
            if (string.IsNullOrEmpty(strValue) || strValue == Guid.Empty.ToString())
            {
                return "";
            }

            cmd.Parameters.Add("@" + strColumn, dbType).Value = dbType == SqlDbType.UniqueIdentifier ? (object)new Guid(strValue) : strValue;
            return strColumn + "=@" + strColumn;
        }

        /// <summary>An empty text is NULL; otherwise a GUID.</summary>
        public static object Id(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : new Guid(strValue);
        }

        /// <summary>
        /// Runs a query whose " where " part is made by Where on the command, into the dataset that the client's
        /// schema (dsXML) began.
        /// </summary>
        public static string QueryByCondition(string strRequestKey, string strRequestData, string strTableName, string strSelect,
            string strOrder, Func<SqlCommand, ValueHelper, string[]> fixedConditions)
        {
            BudgetHelper dh = null;
            try
            {
                dh = BudgetHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = strSelect + Where(vhPara.GetValue("ConditionXML", ""), fixedConditions(cmd, vhPara)) + strOrder;
                dh.QueryData(strTableName, cmd);

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// Runs the command that the request values make, in a transaction.
        /// </summary>
        public static string Execute(string strRequestKey, string strRequestData, Action<BudgetHelper, ValueHelper> work)
        {
            BudgetHelper dh = null;
            try
            {
                dh = BudgetHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                work(dh, vhPara);

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
    }
}
