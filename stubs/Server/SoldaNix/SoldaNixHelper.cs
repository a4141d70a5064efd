// A stand-in for the missing server module Galaxy.Server.SoldaNix: its database helper.
using System;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.SoldaNix
{
    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the SoldaNix catalog (galaxy.server.soldanix.connectstring), for the user of the request key.
    /// </summary>
    internal class SoldaNixHelper : RequestHelper
    {
        private SoldaNixHelper() : base(true) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.soldanix.connectstring", "");
        }

        /// <summary>A command of the given text with the parameters given as name, value pairs.</summary>
        public SqlCommand Command(string strSQL, params object[] parameters)
        {
            SqlCommand cmd = CreateCommand();
            cmd.CommandText = strSQL;
            for (int i = 0; i < parameters.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
            }
            return cmd;
        }

        /// <summary>
        /// Runs the query work for the request: the client's DataSet schema (dsXML) when it sends one, else a new DataSet,
        /// filled by the work and answered as the response; any error is answered with its message.
        /// </summary>
        public static string Query(string strRequestKey, string strRequestData, Action<SoldaNixHelper, ValueHelper> work)
        {
            SoldaNixHelper theHelper = null;
            try
            {
                theHelper = new SoldaNixHelper();
                theHelper.OpenRequestKey(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                if (!string.IsNullOrEmpty(strRequestData)) vhPara.LoadXml(strRequestData);

                string strSchema = vhPara.GetValue("dsXML", "");
                if (strSchema != "")
                {
                    theHelper.InitDataSet(strSchema);
                }
                else
                {
                    theHelper.NewDataSet();
                }

                work(theHelper, vhPara);

                string strResponse = theHelper.ToResponseDataset();
                theHelper.CloseConnection();
                return strResponse;
            }
            catch (Exception e)
            {
                if (theHelper != null)
                {
                    theHelper.CloseConnection();
                }
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
    }
}
