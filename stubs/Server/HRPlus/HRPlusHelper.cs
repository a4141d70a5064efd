// A stand-in for the missing server module Galaxy.Server.HRPlus: its database helper and what its request methods share.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.HRPlus
{
    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the HRPlus catalog: a connection with a transaction, for the user of the request key.
    /// </summary>
    public class HRPlusHelper : RequestHelper
    {
        public static HRPlusHelper BeginWithTranscation(string strRequestKey)
        {
            return OpenWithTranscation(new HRPlusHelper(true), strRequestKey);
        }

        protected HRPlusHelper(bool isOpenConnection) : base(isOpenConnection) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.hrplus.connectstring", "");
        }

        /// <summary>
        /// Runs one request in a transaction: the work gets the helper and the request's ValueHelper (empty when the
        /// request data is not ValueHelper XML) and returns the response; an exception rolls back and is the failure.
        /// </summary>
        public static string Run(string strRequestKey, string strRequestData, Func<HRPlusHelper, ValueHelper, string> work)
        {
            HRPlusHelper dh = null;
            try
            {
                dh = BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                if (!string.IsNullOrEmpty(strRequestData) && strRequestData.TrimStart().StartsWith("<"))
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

        /// <summary>The client's DataSet schema (dsXML), or an empty DataSet when it sent none.</summary>
        public void InitClientDataSet(ValueHelper vhPara)
        {
            string strSchema = vhPara.GetValue("dsXML", "");
            if (strSchema == "") NewDataSet(); else InitDataSet(strSchema);
        }

        /// <summary>The badge of the employee of the request's Galaxy login.</summary>
        public string CurrentBadge()
        {
            SqlCommand cmd = CreateCommand();
            cmd.CommandText = "select Badge from Employee where GalaxyLoginName=@LoginName";
            cmd.Parameters.Add("@LoginName", SqlDbType.NVarChar).Value = theRequestUser.LoginName;
            object o = cmd.ExecuteScalar();
            if (o == null || o == DBNull.Value)
            {
                throw new Exception("当前登录用户没有对应的员工信息！");
            }
            return Convert.ToString(o);
        }

        /// <summary>A command with its parameters given as name, value pairs.</summary>
        public SqlCommand Command(string strSQL, params object[] nameValues)
        {
            SqlCommand cmd = CreateCommand();
            cmd.CommandText = strSQL;
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        public int Execute(string strSQL, params object[] nameValues)
        {
            return Command(strSQL, nameValues).ExecuteNonQuery();
        }

        public object Scalar(string strSQL, params object[] nameValues)
        {
            return Command(strSQL, nameValues).ExecuteScalar();
        }

        /// <summary>
        /// The client's query condition (ConditionCreator XML) and the screen's attached condition, joined to the fixed
        /// one, as " where ..."; the condition is made by Galaxy.Server.Environment's ConditionSQLMaker.
        /// </summary>
        public static string Where(string strFixed, string strConditionXML, string strAddCondition)
        {
            ConditionSQLMaker maker = new ConditionSQLMaker();
            maker.LoadXml(strConditionXML ?? "");
            string strSQL = strFixed;

            foreach (string strPart in new[] { maker.CreateSQL(""), strAddCondition ?? "" })
            {
                if (strPart.Trim() != "")
                {
                    strSQL = strSQL == "" ? strPart : strSQL + " and " + strPart;
                }
            }

            return strSQL == "" ? "" : " where " + strSQL;
        }

        /// <summary>An empty text is NULL.</summary>
        public static object Text(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : strValue;
        }

        /// <summary>A number as the client wrote it (its decimal point).</summary>
        public static double Number(string strValue)
        {
            return double.Parse(strValue, CultureInfo.InvariantCulture);
        }

        /// <summary>A date as the client wrote it (yyyy-MM-dd HH:mm, or the client's own format).</summary>
        public static DateTime Date(string strValue)
        {
            DateTime dt;
            return DateTime.TryParse(strValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? dt : DateTime.Parse(strValue);
        }
    }
}
