// A stand-in for the missing server module Galaxy.Server.NORVANIX: ClassDB, the SQL and procedure requests of Galaxy.Client.NORVANIX's
// ClsNORVANIX and AK helpers.
using System.Data;
using System.IO;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.NORVANIX
{
    public class ClassDB
    {
        /// <summary>
        /// The rows of the client's SELECT (the request data itself) as a DataSet, with its schema: the client reads the
        /// rows into a table of their own, and a column whose values are all NULL keeps its place. No rows give an empty
        /// DataSet, no table, as the client expects (Form_Coo gives such a result its columns itself).
        /// </summary>
        public string ExecuteSql(string strRequestKey, string strRequestData)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, false, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                dh.NewDataSet();
                dh.QueryData("Table", strRequestData);
                StringWriter sw = new StringWriter();
                dh.theDataSet.WriteXml(sw, dh.theDataSet.Tables["Table"].Rows.Count == 0 ? XmlWriteMode.IgnoreSchema : XmlWriteMode.WriteSchema);
                return RequestHelper.ToResponseData(sw.ToString());
            });
        }

        /// <summary>The rows of Sql into table TableName of the client's DataSet schema (value "1").</summary>
        public string ExecuteSqlWithXmlSchema(string strRequestKey, string strRequestData)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, true, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                dh.InitDataSet(vh.GetValue("1", ""));
                dh.QueryData(vh.GetValue("TableName", ""), vh.GetValue("Sql", ""));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>Runs the procedure SPName on the XML (Procedures); answers its result, "True" when it gives none.</summary>
        public string ExecuteSP(string strRequestKey, string strRequestData)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, true, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                return RequestHelper.ToResponseData(Procedures.Execute(dh, vh.GetValue("SPName", ""), vh.GetValue("XML", ""), vh));
            });
        }

        /// <summary>AK.ExecuteSP: the same, answering the procedure's result as the returned XML.</summary>
        public string ExecuteSP_2008_Xml(string strRequestKey, string strRequestData)
        {
            return ExecuteSP(strRequestKey, strRequestData);
        }

        /// <summary>The same, for the procedures whose result is a number (the invoice import's new ID).</summary>
        public string ExecuteSP_ReturnInt(string strRequestKey, string strRequestData)
        {
            return ExecuteSP(strRequestKey, strRequestData);
        }

        /// <summary>The Excel loaders' batches: the procedure SPName on each of XML1..XML10 that is given, in one transaction.</summary>
        public string ExecuteSP_RalroRo(string strRequestKey, string strRequestData)
        {
            return NORVANIXHelper.Run(strRequestKey, strRequestData, true, delegate (NORVANIXHelper dh, ValueHelper vh)
            {
                string strSP = vh.GetValue("SPName", "");
                for (int i = 1; i <= 10; i++)
                {
                    string strXml = vh.GetValue("XML" + i, "");
                    if (strXml != string.Empty)
                    {
                        Procedures.Execute(dh, strSP, strXml, vh);
                    }
                }
                return RequestHelper.ToResponseData("True");
            });
        }
    }
}
