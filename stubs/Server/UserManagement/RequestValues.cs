// A stand-in for the missing server module Galaxy.Server.UserManagement: what its request methods share.
using System;
using System.Data;
using System.Globalization;
using Galaxy.Server.Environment;

namespace Galaxy.Server.UserManagement
{
    internal static class RequestValues
    {
        /// <summary>
        /// The client's query condition (ConditionCreator XML) as " where ..." on the given table alias, or "" when it
        /// sets no value; made by Galaxy.Server.Environment's ConditionSQLMaker, as the server's other queries are.
        /// </summary>
        public static string Where(string strConditionXML, string strPrefix, string strFixed)
        {
            ConditionSQLMaker maker = new ConditionSQLMaker();
            maker.LoadXml(strConditionXML ?? "");
            string strSQL = maker.CreateSQL(strPrefix);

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

        /// <summary>An empty text is NULL; otherwise a GUID.</summary>
        public static object Id(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : new Guid(strValue);
        }

        /// <summary>An empty text is NULL; otherwise a date (yyyy-MM-dd, or a DataSet XML date).</summary>
        public static object Date(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : DateTime.Parse(strValue, CultureInfo.InvariantCulture);
        }

        /// <summary>The rows of a DataSet XML table the client marked in its IsSelected column.</summary>
        public static DataRow[] Selected(RequestHelper dh, string strTableName)
        {
            if (dh.theDataSet == null || !dh.theDataSet.Tables.Contains(strTableName))
            {
                return new DataRow[0];
            }

            return dh.theDataSet.Tables[strTableName].Select("IsSelected = 'true'");
        }
    }
}
