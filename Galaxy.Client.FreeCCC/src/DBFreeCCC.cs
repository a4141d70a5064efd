/*
 * Wraps one shared DBHelper bound to the freeccc connection key so callers can run SQL queries and
 * stored procedures through static calls. Query results can be cached in the runtime value store,
 * keyed by the SQL text. The procedure wrappers send an @indata string, the helper adds the
 * current user's id, and @outdata is read back where asked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Client.Environment;
using Galaxy.Base;
using Galaxy.Base.Common;

namespace Galaxy.Client.FreeCCC
{
    public static class DBFreeCCC
    {
        /// <summary>
        /// Built once by the static constructor. Every method here goes through it, and so does
        /// User.CurrentCCCUser through GetDataTable.
        /// </summary>
        public static Galaxy.Client.FreeCCC.DBHelper DB;
        static DBFreeCCC()
        {
            DB = new Galaxy.Client.FreeCCC.DBHelper("galaxy.server.freeccc.connectstring");
        }
        public static DataTable GetDataTable(string sql)
        {
            // Zero minutes means the result is not stored, but a table already cached under the
            // same SQL is still returned.
            return GetDataTable(sql, 0);
        }

        public static DataTable GetDataTable(string sql, int iMinutes)
        {
            try
            {
                // The SQL text itself is the cache key, so two queries that differ only in spacing
                // are cached apart. With iMinutes 120, a first call runs the query and stores the
                // table, and a repeat call within that time returns it without a round trip.
                if (EnvironmentManagement.RuntimeValue.GetValue<System.Data.DataTable>(sql) != null)
                {
                    return EnvironmentManagement.RuntimeValue.GetValue<System.Data.DataTable>(sql);
                }
                else
                {
                    DataTable dt = DB.SqlForDataTable(sql);
                    if (iMinutes > 0)
                    {
                        EnvironmentManagement.RuntimeValue.SetValue(sql, dt, iMinutes);
                    }
                    return dt;
                }
            }
            catch (Exception ex) 
            {
                // Failures are reported and turned into a null result, so callers must check for
                // null.
                ApplicationManagement.ReportError(ex.Message);
                return null;
            }
        }

        public static string GetValue(string sql)
        {
            try
            {
                // Any exception is swallowed and becomes null, with no report made.
                return DB.SqlForString(sql);
            }
            catch 
            {
                return null;
            }            
        }

        public static void ExecActionProc(string strProc, out string outData, string strInData = null)
        {
            // Assigned before the blank check so the out value is defined on the early return.
            outData = null;
            if (string.IsNullOrWhiteSpace(strInData))
            {
                return;
            }
            string[] names = new string[] { "@indata" };
            string[] values = new string[] { strInData };
            Dictionary<string, string> oreply = DB.ProcForNonQueryWithUserIDOutParams(strProc, names, values);
            // The dictionary indexer throws if the procedure returns no @outdata parameter.
            outData = oreply["@outdata"];
        }
        public static void ExecActionProc(string strProc, string strInData=null)
        {
            if (string.IsNullOrWhiteSpace(strInData))
            {
                return;
            }
            string[] names = new string[] { "@indata" };
            string[] values = new string[] { strInData };
            DB.ProcForNonQueryWithUserID(strProc, names, values);            
        }

        public static void ExecUpdateProc(string strProc, string strInData)
        {
            if (string.IsNullOrWhiteSpace(strInData))
            {
                return;
            }
            DB.ProcForNonQueryWithUserID(strProc, new string[] { "@indata" }, new string[] { strInData });
        }

        public static void ExecInsertProc(string strProc, string strInData, out string outData)
        {
            // Unlike the update and delete wrappers, blank input is not filtered here and is sent
            // as is.
            Dictionary<string, string> oreply = DB.ProcForNonQueryWithUserIDOutParams(strProc, new string[] { "@indata" }, new string[] { strInData });
            outData = oreply["@outdata"];
        }
        public static void ExecInsertProc(string strProc, string strInData)
        {
            DB.ProcForNonQueryWithUserID(strProc, new string[] { "@indata" }, new string[] { strInData });
        }
        public static void ExecDeleteProc(string strProc, string strInData)
        {
            if (string.IsNullOrWhiteSpace(strInData))
            {
                return;
            }
            DB.ProcForNonQueryWithUserID(strProc, new string[] { "@indata" }, new string[] { strInData });
        }
        public static void ExecProc(string strProc, string[] strParaNames, string[] strParaValues)
        {
            DB.ProcForNonQueryWithUserID(strProc, strParaNames, strParaValues);
        }
        public static void ExecProc(string strProc, string[] strParaNames, string[] strParaValues, out string outData)
        {
            Dictionary<string, string> oreply = DB.ProcForNonQueryWithUserIDOutParams(strProc, strParaNames, strParaValues);
            outData = oreply["@outdata"];
        }
    }
}
