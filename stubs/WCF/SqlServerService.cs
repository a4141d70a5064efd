// A stand-in for the WCF service that Galaxy.WCF.Common's ClientSqlServerService calls: ISqlServerService, each request run on the
// catalog its DBKey names (a galaxy.server.<name>.connectstring key of the server Config.gxd) through Galaxy.Server.Environment's helpers,
// answered as the client reads it (Sucess, ErrorMessage, ReturnString, ReturnDataTable, OutParam*).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;
using Galaxy.WCF.Common;

namespace Galaxy.WCF.SqlServerService
{
    /// <summary>
    /// Runs each ISqlServerService call in a ServiceHelper transaction on the catalog its DBKey
    /// names, and ends it through RequestHelper.OkEnd. Any exception goes to RequestHelper.FailEnd
    /// and comes back in a fresh response filled by SetException, so nothing the work had already
    /// set is returned. Procedure calls build their command from the named inputs, and only Output
    /// and InputOutput parameters are copied back, each as a string.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class SqlServerService : ISqlServerService
    {
        /// <summary>Hosts the service at &lt;BaseUri&gt;/SqlServerService over BasicHttpBinding, as the client calls it.</summary>
        public static ServiceHost Open(string strBaseUri)
        {
            ServiceHost host = new ServiceHost(typeof(SqlServerService), new Uri(strBaseUri));
            BasicHttpBinding httpBinding = new BasicHttpBinding();
            httpBinding.MaxReceivedMessageSize = Int32.MaxValue;
            host.AddServiceEndpoint(typeof(ISqlServerService), httpBinding, "SqlServerService");
            host.Open();
            return host;
        }

        public WCFResponse SqlForNonQuery(WCFRequest request)
        {
            return Run(request, (dh, response) => response.ReturnString = dh.ExecuteNonQuery(request.CommandText).ToString());
        }

        public WCFResponse SqlForScalar(WCFRequest request)
        {
            return Run(request, (dh, response) => response.ReturnString = Convert.ToString(SqlCommand(dh, request).ExecuteScalar()));
        }

        public WCFResponse SqlForDataTable(WCFRequest request)
        {
            return Run(request, (dh, response) => response.ReturnDataTable = Fill(SqlCommand(dh, request)));
        }

        public WCFResponse ProcForNonQuery(WCFRequest request)
        {
            return Run(request, (dh, response) => response.ReturnString = ProcCommand(dh, request).ExecuteNonQuery().ToString());
        }

        public WCFResponse ProcForNonQueryWithOutParams(WCFRequest request)
        {
            return Run(request, (dh, response) =>
            {
                SqlCommand cmd = ProcCommand(dh, request);
                response.ReturnString = cmd.ExecuteNonQuery().ToString();
                SetOutParams(response, cmd);
            });
        }

        public WCFResponse ProcForDataTable(WCFRequest request)
        {
            return Run(request, (dh, response) => response.ReturnDataTable = Fill(ProcCommand(dh, request)));
        }

        /// <summary>One request in a transaction on its catalog; a failure rolls back and comes back as its message.</summary>
        private static WCFResponse Run(WCFRequest request, Action<ServiceHelper, WCFResponse> work)
        {
            WCFResponse response = new WCFResponse();
            ServiceHelper dh = null;
            try
            {
                dh = ServiceHelper.Begin(request.DBKey);

                work(dh, response);

                RequestHelper.OkEnd(dh);
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                response = new WCFResponse();
                response.SetException(e);
            }
            return response;
        }

        private static SqlCommand SqlCommand(ServiceHelper dh, WCFRequest request)
        {
            SqlCommand cmd = dh.CreateCommand();
            cmd.CommandText = request.CommandText;
            return cmd;
        }

        /// <summary>Galaxy.Server.Environment's procedure command: the procedure's parameters from the catalog, the inputs by name.</summary>
        private static SqlCommand ProcCommand(ServiceHelper dh, WCFRequest request)
        {
            TransferBlock requestBlock = new TransferBlock();
            requestBlock.CommandText = request.CommandText;
            List<ParameterItem> colInParameters = new List<ParameterItem>();
            for (int i = 0; request.InParamNames != null && i < request.InParamNames.Length; i++)
            {
                colInParameters.Add(new ParameterItem(request.InParamNames[i], request.InParamValues[i]));
            }
            requestBlock.InParameters = colInParameters.ToArray();
            return dh.CreateProcedureCommand(requestBlock);
        }

        private static DataTable Fill(SqlCommand cmd)
        {
            DataTable table = new DataTable("Table");
            new SqlDataAdapter(cmd).Fill(table);
            return table;
        }

        private static void SetOutParams(WCFResponse response, SqlCommand cmd)
        {
            List<string> names = new List<string>(), types = new List<string>(), values = new List<string>();
            foreach (SqlParameter theParameter in cmd.Parameters)
            {
                if (theParameter.Direction == ParameterDirection.Output || theParameter.Direction == ParameterDirection.InputOutput)
                {
                    names.Add(theParameter.ParameterName);
                    types.Add(theParameter.SqlDbType.ToString());
                    values.Add(Convert.ToString(theParameter.Value));
                }
            }
            response.OutParamNames = names.ToArray();
            response.OutParamTypes = types.ToArray();
            response.OutParamValues = values.ToArray();
        }
    }

    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the catalog of a DBKey: a connection with a transaction. The client sends no request key,
    /// so none is checked.
    /// </summary>
    internal class ServiceHelper : SQLCommonHelper
    {
        public static ServiceHelper Begin(string strDBKey)
        {
            if (ConfigManagement.GetConfig(strDBKey ?? "", "") == "")
            {
                throw new Exception("没有数据库连接配置：" + strDBKey);
            }

            ServiceHelper theHelper = new ServiceHelper(strDBKey);

            theHelper.OpenConnectionAndTranscation();

            return theHelper;
        }

        protected ServiceHelper(string strDBKey) : base(strDBKey) { }
    }
}
