// A stand-in for the missing server module Galaxy.Server.Assets: its database helper and what its request methods share.
using System;
using System.Globalization;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Assets
{
    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the Assets catalog: a connection with a transaction, for the user of the request key.
    /// </summary>
    public class AssetsHelper : RequestHelper
    {
        public static AssetsHelper BeginWithTranscation(string strRequestKey)
        {
            return OpenWithTranscation(new AssetsHelper(true), strRequestKey);
        }

        protected AssetsHelper(bool isOpenConnection) : base(isOpenConnection) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.assets.connectstring", "");
        }

        /// <summary>
        /// The client's query condition (ConditionCreator XML) on the given table alias and the screen's added condition,
        /// joined to the fixed one, as " where ..."; the condition is made by Galaxy.Server.Environment's ConditionSQLMaker.
        /// </summary>
        public static string Where(string strFixed, string strConditionXML, string strPrefix, string strAddCondition)
        {
            ConditionSQLMaker maker = new ConditionSQLMaker();
            maker.LoadXml(strConditionXML ?? "");
            string strSQL = strFixed;

            foreach (string strPart in new[] { maker.CreateSQL(strPrefix), strAddCondition ?? "" })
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

        /// <summary>An empty text is NULL; otherwise a number.</summary>
        public static object Number(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : double.Parse(strValue, CultureInfo.InvariantCulture);
        }

        /// <summary>An empty text is NULL; otherwise a date (yyyy-MM-dd).</summary>
        public static object Date(string strValue)
        {
            return string.IsNullOrEmpty(strValue) ? (object)DBNull.Value : DateTime.Parse(strValue, CultureInfo.InvariantCulture);
        }
    }
}
