// A stand-in for the missing server module Galaxy.Server.Aries: the common requests of Galaxy.Client.Aries's App helper (queries by SQL
// text, parameters by code, stored procedures with and without a result) and of Galaxy.Client.Pisces's ExecProc.
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;
using Galaxy.Server.Pisces;

namespace Galaxy.Server.Aries
{
    public class Common
    {
        private readonly Galaxy.Server.Pisces.Common _pisces = new Galaxy.Server.Pisces.Common();

        /// <summary>The rows of the client's SELECT (sql) as the DataSet's table "a".</summary>
        public string QueryBySqlString(string strRequestKey, string strRequestData)
        {
            return _pisces.QueryBySqlString(strRequestKey, strRequestData);
        }

        /// <summary>The rows of the client's SELECT (sql) into table datatablename of the client's DataSet schema (dsXML).</summary>
        public string QueryDataTableBySqlString(string strRequestKey, string strRequestData)
        {
            return _pisces.QueryDataTableBySqlString(strRequestKey, strRequestData);
        }

        /// <summary>The value of the parameter paramcode for the company companyid (v_Param).</summary>
        public string GetParamStringValue(string strRequestKey, string strRequestData)
        {
            return _pisces.GetParamStringValue(strRequestKey, strRequestData);
        }

        /// <summary>The choices of the parameter paramcode for the company companyid (v_Param).</summary>
        public string GetParamTableValue(string strRequestKey, string strRequestData)
        {
            return _pisces.GetParamTableValue(strRequestKey, strRequestData);
        }

        /// <summary>
        /// Runs the stored procedure proc with @xmldata (xmlData), @userid and @companyid and returns its result sets: the
        /// first into table datatablename of the client's DataSet schema (dsXML) when it names one, the rest as Table1,
        /// Table2, ...
        /// </summary>
        public string CommonExceProcedure(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                string strTable = vhPara.GetValue("datatablename", "");
                dh.QueryData(strTable == "" ? "Table" : strTable, ProcCommand(dh, vhPara));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>Runs the stored procedure proc with @xmldata (xmlData), @userid and @companyid; no rows are returned.</summary>
        public string CommonExceProcedureNoData(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                ProcCommand(dh, vhPara).ExecuteNonQuery();
                return RequestHelper.ToResponseOk("");
            });
        }

        private static SqlCommand ProcCommand(PiscesHelper dh, ValueHelper vhPara)
        {
            SqlCommand cmd = dh.CreateStoredProcedureCommand(vhPara.GetValue("proc", ""));
            cmd.Parameters.AddWithValue("@xmldata", vhPara.GetValue("xmlData", ""));
            cmd.Parameters.AddWithValue("@userid", vhPara.GetValue("UserID", 0));
            cmd.Parameters.AddWithValue("@companyid", vhPara.GetValue("CompanyID", 0));
            return cmd;
        }
    }
}
