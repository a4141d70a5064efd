// A stand-in for the missing server module Galaxy.Server.Document: the plain query and procedure calls of Galaxy.Client.Document's
// circulation screens (Official, Process and their dialogs), on the Document catalog.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Document
{
    public class Class1
    {
        internal const string ConnectionKey = "galaxy.server.document.connectstring";

        /// <summary>
        /// The rows of the query (the request data is the SQL) as the table "Rst".
        /// </summary>
        public string ExecuteSql(string strRequestKey, string strRequestData)
        {
            SQLCommonHelper dh = null;
            try
            {
                dh = SQLCommonHelper.BeginWithTranscation(ConnectionKey, strRequestKey);

                dh.QueryData("Rst", strRequestData);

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
        /// Runs the stored procedure SPName with its one parameter @XML (the values as the attributes of &lt;Root&gt;);
        /// the response is the first value the procedure selects, "" if none.
        /// </summary>
        public string ExecuteSP(string strRequestKey, string strRequestData)
        {
            SQLCommonHelper dh = null;
            try
            {
                dh = SQLCommonHelper.BeginWithTranscation(ConnectionKey, strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = vhPara.GetValue("SPName", "");
                cmd.Parameters.Add("@XML", SqlDbType.NVarChar, -1).Value = vhPara.GetValue("XML", "");
                object result = cmd.ExecuteScalar();

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseData(result == null || result == DBNull.Value ? "" : Convert.ToString(result));
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
    }
}
