// A stand-in for the missing server module Galaxy.Server.Expense: its database helper and what its request methods share.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Expense
{
    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the Expense catalog: a connection with a transaction, for the user of the request key.
    /// </summary>
    public class ExpenseHelper : RequestHelper
    {
        internal delegate string Work(ExpenseHelper dh, ValueHelper vhPara);

        public static ExpenseHelper BeginWithTranscation(string strRequestKey)
        {
            return OpenWithTranscation(new ExpenseHelper(true), strRequestKey);
        }

        protected ExpenseHelper(bool isOpenConnection) : base(isOpenConnection) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.expense.connectstring", "");
        }

        /// <summary>
        /// Runs a request's work in one transaction: committed when it returns, rolled back and answered as a failure
        /// when it throws. The request data is read as ValueHelper XML when it is XML.
        /// </summary>
        internal static string Run(string strRequestKey, string strRequestData, Work work)
        {
            ExpenseHelper dh = null;
            try
            {
                dh = BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                if ((strRequestData ?? "").TrimStart().StartsWith("<"))
                {
                    vhPara.LoadXml(strRequestData);
                }

                string strResponse = work(dh, vhPara);

                RequestHelper.OkEnd(dh);

                return strResponse;
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>The request's DataSet schema (dsXML), the tables the answer fills.</summary>
        internal void InitSchema(ValueHelper vhPara)
        {
            this.InitDataSet(vhPara.GetValue("dsXML", ""));
        }

        /// <summary>A command with the values as parameters @p0, @p1, ... in order.</summary>
        internal SqlCommand Command(string strSQL, params object[] values)
        {
            SqlCommand cmd = this.CreateCommand();
            cmd.CommandText = strSQL;
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>Fills the answer's table with the rows of the query.</summary>
        internal void Query(string strTableName, string strSQL, params object[] values)
        {
            this.QueryData(strTableName, Command(strSQL, values));
        }

        internal int Execute(string strSQL, params object[] values)
        {
            return Command(strSQL, values).ExecuteNonQuery();
        }

        internal object Scalar(string strSQL, params object[] values)
        {
            return Command(strSQL, values).ExecuteScalar();
        }

        internal Guid UserId
        {
            get { return new Guid(this.theRequestUser.UserId); }
        }

        /// <summary>
        /// The client's query condition (ConditionCreator XML) on the given table alias and the fixed condition, as
        /// " where ..."; the condition is made by Galaxy.Server.Environment's ConditionSQLMaker.
        /// </summary>
        internal static string Where(string strFixed, string strConditionXML, string strPrefix)
        {
            ConditionSQLMaker maker = new ConditionSQLMaker();
            maker.LoadXml(strConditionXML ?? "");
            string strSQL = maker.CreateSQL(strPrefix);

            if (strFixed != "")
            {
                strSQL = strSQL.Trim() == "" ? strFixed : strFixed + " and " + strSQL;
            }

            return strSQL.Trim() == "" ? "" : " where " + strSQL;
        }

        /// <summary>" in (@pN,...)" for a comma list of IDs, whose GUIDs are added to the values.</summary>
        internal static string InIds(string strIDs, List<object> values)
        {
            List<string> names = new List<string>();
            foreach (string strID in (strIDs ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                names.Add("@p" + values.Count);
                values.Add(new Guid(strID.Trim().Trim('\'')));
            }
            if (names.Count == 0)
            {
                throw new Exception("没有选择任何记录！");
            }
            return " in (" + string.Join(",", names) + ")";
        }

        /// <summary>A table of DataSet XML sent by the client (the rows as text), or an empty table.</summary>
        internal static DataTable ClientTable(string strDataSetXML, string strTableName)
        {
            DataSet ds = new DataSet();
            if (!string.IsNullOrEmpty(strDataSetXML))
            {
                ds.ReadXml(new StringReader(strDataSetXML), XmlReadMode.InferSchema);
            }
            return ds.Tables.Contains(strTableName) ? ds.Tables[strTableName] : new DataTable(strTableName);
        }

        /// <summary>The text of a client row's column, "" when the column or the value is missing.</summary>
        internal static string Text(DataRow row, string strColumn)
        {
            return row.Table.Columns.Contains(strColumn) && row[strColumn] != DBNull.Value ? row[strColumn].ToString() : "";
        }

        /// <summary>An empty text, or an empty GUID, is NULL; otherwise a GUID.</summary>
        internal static object Id(string strValue)
        {
            return string.IsNullOrEmpty(strValue) || new Guid(strValue) == Guid.Empty ? (object)DBNull.Value : new Guid(strValue);
        }

        /// <summary>A GUID as the client sent it, the empty GUID of what is not assigned kept; NULL when none was sent.</summary>
        internal static object Sent(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : new Guid(strValue);
        }

        /// <summary>An empty text is NULL; otherwise a date.</summary>
        internal static object Date(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : DateTime.Parse(strValue);
        }

        internal static decimal Number(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? 0m : decimal.Parse(strValue, CultureInfo.InvariantCulture);
        }

        /// <summary>The budget year asked for, this year when the client names none (ValueHelper gives "" for a missing name).</summary>
        internal static string BudgetYear(ValueHelper vhPara)
        {
            string strYear = vhPara.GetValue("BudgetYear", "");
            return strYear == "" ? DateTime.Today.Year.ToString() : strYear;
        }

        /// <summary>A user's name in the Environment catalog, "" for none.</summary>
        internal static string UserName(object objUserID)
        {
            if (objUserID == null || objUserID == DBNull.Value)
            {
                return "";
            }
            dbHelper env = dbHelper.Begin(true);
            try
            {
                SqlCommand cmd = env.CreateCommand();
                cmd.CommandText = "select UserName from t_User_BaseInfo where UserID=@UserID";
                cmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = objUserID;
                object objName = cmd.ExecuteScalar();
                return objName == null || objName == DBNull.Value ? "" : objName.ToString();
            }
            finally
            {
                env.CloseConnection();
            }
        }
    }
}
