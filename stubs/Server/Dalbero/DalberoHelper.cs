// A stand-in for the missing server module Galaxy.Server.Dalbero: what its request methods share.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Dalbero
{
    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the Dalbero catalog (galaxy.server.dalbero.connectstring), in a transaction, for the user
    /// of the request key.
    /// </summary>
    internal class DalberoHelper : RequestHelper
    {
        private DalberoHelper() : base(true) { }

        public static DalberoHelper BeginWithTranscation(string strRequestKey)
        {
            return OpenWithTranscation(new DalberoHelper(), strRequestKey);
        }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.dalbero.connectstring", "");
        }

        /// <summary>A command of the given text with the parameters given as name, value pairs.</summary>
        public SqlCommand Command(string strSQL, params object[] parameters)
        {
            SqlCommand cmd = CreateCommand();
            cmd.CommandText = strSQL;
            for (int i = 0; i < parameters.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }
    }

    internal static class RequestValues
    {
        /// <summary>
        /// Runs the work on the Dalbero catalog: committed and answered with its response, or rolled back and answered
        /// with the error's message.
        /// </summary>
        public static string Run(string strRequestKey, string strRequestData, Func<DalberoHelper, ValueHelper, string> work)
        {
            DalberoHelper dh = null;
            try
            {
                dh = DalberoHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData ?? "");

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

        /// <summary>
        /// The rows of the view (or table) that the client's query condition finds, as the table of the client's DataSet
        /// schema (dsXML) of that name.
        /// </summary>
        public static string Query(string strRequestKey, string strRequestData, string strTableName, string strOrderBy)
        {
            return Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitDataSet(vhPara.GetValue("dsXML", ""));
                dh.QueryData(strTableName, "select * from " + strTableName + Where(vhPara.GetValue("ConditionXML", ""), "") + " order by " + strOrderBy);
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// The rows of the views whose key column has the request's value, each as the client's table of its name.
        /// </summary>
        public static string QueryBy(string strRequestKey, string strRequestData, string strRequestName, string strKeyColumn, params string[] tableNames)
        {
            return Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitDataSet(vhPara.GetValue("dsXML", ""));
                foreach (string strTableName in tableNames)
                {
                    dh.QueryData(strTableName, dh.Command("select * from " + strTableName + " where " + strKeyColumn + "=@Key",
                        "@Key", vhPara.GetValue(strRequestName, "")));
                }
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// The client's query condition (ConditionCreator XML) as " where ...", or "" when it sets no value; made by Galaxy.Server.Environment's
        /// ConditionSQLMaker, as the server's other queries are.
        /// </summary>
        public static string Where(string strConditionXML, string strFixed)
        {
            ConditionSQLMaker maker = new ConditionSQLMaker();
            maker.LoadXml(strConditionXML ?? "");
            string strSQL = maker.CreateSQL("");

            if (strFixed != "")
            {
                strSQL = strSQL == "" ? strFixed : strFixed + " and " + strSQL;
            }

            return strSQL == "" ? "" : " where " + strSQL;
        }

        /// <summary>An empty text is NULL.</summary>
        public static object Text(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : strValue;
        }

        /// <summary>An empty text is NULL; otherwise a number.</summary>
        public static object Number(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : decimal.Parse(strValue, CultureInfo.InvariantCulture);
        }

        /// <summary>An empty text is NULL; otherwise a date (as the client's ValueHelper writes it, or yyyy-MM-dd).</summary>
        public static object Date(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : DateTime.Parse(strValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Adds (the request's ID is empty) or updates the record of the table: its columns take the request's values of
        /// their names, made by the converter given for each (Text when none).
        /// </summary>
        public static void Save(DalberoHelper dh, ValueHelper vhPara, string strTable, string strKeyColumn, string[] columns, Func<string, string, object> convert)
        {
            string strID = vhPara.GetValue("ID", "");
            SqlCommand cmd = dh.CreateCommand();
            string strSet = "", strInsertColumns = "", strInsertValues = "";
            foreach (string strColumn in columns)
            {
                cmd.Parameters.AddWithValue("@" + strColumn, convert(strColumn, vhPara.GetValue(strColumn, "")));
                strSet += (strSet == "" ? "" : ",") + strColumn + "=@" + strColumn;
                strInsertColumns += (strInsertColumns == "" ? "" : ",") + strColumn;
                strInsertValues += (strInsertValues == "" ? "" : ",") + "@" + strColumn;
            }
            if (strID == "")
            {
                cmd.CommandText = "insert into " + strTable + " (" + strInsertColumns + ") values (" + strInsertValues + ")";
            }
            else
            {
                cmd.CommandText = "update " + strTable + " set " + strSet + " where " + strKeyColumn + "=@ID";
                cmd.Parameters.AddWithValue("@ID", int.Parse(strID));
            }
            if (cmd.ExecuteNonQuery() == 0)
            {
                throw new Exception("记录不存在！");
            }
        }
    }
}
