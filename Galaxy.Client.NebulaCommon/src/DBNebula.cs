/*
 * Provides the data access used by the other classes: one static DBHelper bound to a single
 * connection key, a query helper with an optional time-limited cache keyed by SQL text, and
 * wrappers that run stored procedures with @id, @action, @content and @xmldata parameters.
 * DBHelper adds the current user's integer ID as @userid to every procedure call and sends it
 * through RequestManagement. It turns an unsuccessful reply into an exception carrying the
 * server's message. The query helpers swallow errors and return null, while the procedure wrappers
 * let exceptions reach the caller.
 */
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using System;
using System.Collections.Generic;
using System.Data;

namespace Galaxy.Client.NebulaCommon
{
    public static class DBNebula
    {
        /// <summary>
        /// Shared by every caller and created once by the static constructor; it is public, so
        /// other classes call its procedure methods directly.
        /// </summary>
        public static DBHelper DB;
        static DBNebula()
        {
            DB = new DBHelper("galaxy.server.nebulacommon.connectstring");
        }


        public static DataTable GetDataTable(string sql)
        {
            // Passing 0 still reads the cache first, so a result cached earlier for the same SQL
            // is returned; 0 only skips storing a fresh result.
            return GetDataTable(sql, 0);
        }

        /// <summary>
        /// 有默认的缓存模式，缓存的Key是SQL语句
        /// </summary>
        public static DataTable GetDataTable(string sql, int iMinutes)
        {
            try
            {
                // The cache key is the exact SQL text, so any difference in spacing or number
                // formatting makes a separate entry.
                if (EnvironmentManagement.RuntimeValue.GetValue<DataTable>(sql) != null)
                {
                    return EnvironmentManagement.RuntimeValue.GetValue<DataTable>(sql);
                }
                else
                {
                    // A result is stored only when iMinutes is positive: 30 keeps it for identical
                    // queries during that period, while 0 or less never stores it.
                    DataTable dt = DB.SqlForDataTable(sql, false);
                    if (iMinutes > 0)
                        EnvironmentManagement.RuntimeValue.SetValue<DataTable>(sql,dt, iMinutes);
                   
                    return dt;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and turned into null, so callers check for null instead of
                // catching.
                ApplicationManagement.ReportError(ex.Message);
                return null;
            }

        }

        public static string GetValue(string sql)
        {
            try
            {
                // Any exception, from the request or the conversion, yields null.
                return DB.SqlForString(sql);
            }
            catch { return null; }
        }


        /// <summary>
        /// 带动作参数的存储过程执行，返回输出内容。
        /// </summary>
        public static void ExecActionProc(string strProc, string strID, string strAction, out string outContent, string strcontent = null, string strXmlData = null)
        {
            // Only an exact empty string becomes "0"; null or whitespace IDs are passed on
            // unchanged.
            if (strID == "")
                strID = "0";

            string[] paramNames;
            string[] paramValue;
            // A blank content or XML argument is left out of the call rather than sent empty. With
            // neither, only @id and @action are sent; XML alone adds @xmldata; content alone adds
            // @content; both add both.
            if (string.IsNullOrWhiteSpace(strcontent) && string.IsNullOrWhiteSpace(strXmlData))
            {
                paramNames = new string[] { "@id", "@action" };
                paramValue = new string[] { strID, strAction };
            }
            else if (string.IsNullOrWhiteSpace(strcontent))
            {
                paramNames = new string[] { "@id", "@action", "@xmldata" };
                paramValue = new string[] { strID, strAction, strXmlData };
            }
            else if (string.IsNullOrWhiteSpace(strXmlData))
            {
                paramNames = new string[] { "@id", "@action", "@content" };
                paramValue = new string[] { strID, strAction, strcontent };
            }
            else
            {
                paramNames = new string[] { "@id", "@action", "@content", "@xmldata" };
                paramValue = new string[] { strID, strAction, strcontent, strXmlData };
            }

            Dictionary<string, string> dic = DB.ProcForNonQueryWithUserIDOutParams(strProc, paramNames, paramValue);
            // The procedure must return an output parameter named @content, or the dictionary
            // lookup throws KeyNotFoundException.
            outContent = dic["@content"];
        }

        /// <summary>
        /// Chooses parameters exactly like the overload above but reads no output parameters.
        /// </summary>
        public static void ExecActionProc(string strProc, string strID, string strAction, string strcontent = null, string strXmlData = null)
        {
            if (strID == "")
                strID = "0";

            string[] paramNames;
            string[] paramValue;
            if(string.IsNullOrWhiteSpace(strcontent) && string.IsNullOrWhiteSpace(strXmlData))
            {
                paramNames= new string[] { "@id", "@action"};
                paramValue = new string[] {strID, strAction };
            }
            else if (string.IsNullOrWhiteSpace(strcontent))
            {
                paramNames = new string[] { "@id", "@action", "@xmldata" };
                paramValue = new string[] { strID, strAction,strXmlData };
            }
            else if (string.IsNullOrWhiteSpace(strXmlData))
            {
                paramNames = new string[] { "@id", "@action", "@content" };
                paramValue = new string[] { strID, strAction,strcontent };
            }
            else
            {
                paramNames = new string[] { "@id", "@action", "@content", "@xmldata" };
                paramValue = new string[] { strID, strAction,strcontent,strXmlData };
            }
            DB.ProcForNonQueryWithUserID(strProc, paramNames, paramValue);           
        }

        


        /// <summary>
        /// “用于更新记录”的存储过程的执行。
        /// </summary>
        public static void ExecUpdateProc(string strProc, string strID, string strXmlData)
        {
            if (strID == "")
                strID = "0";
            // Sends @id and @xmldata, and DBHelper appends @userid.
            DB.ProcForNonQueryWithUserID(strProc, new string[] { "@id", "@xmldata" }, new string[] { strID, strXmlData });
        }

        /// <summary>
        /// “用于插入记录”的存储过程的执行。
        /// </summary>
        public static void ExecInsertProc(string strProc, string strXmlData, out string outID)
        {
            Dictionary<string, string> dic = DB.ProcForNonQueryWithUserIDOutParams(strProc, new string[] { "@xmldata" }, new string[] { strXmlData });
            // The @id output is returned as a string; it must be present or the lookup throws.
            outID = dic["@id"];
        }

        public static void ExecInsertProc(string strProc, string strXmlData)
        {

            DB.ProcForNonQueryWithUserID(strProc, new string[] { "@xmldata" }, new string[] { strXmlData });

        }


        /// <summary>
        /// “用于删除记录”的存储过程的执行。
        /// </summary>
        public static void ExecDeleteProc(string strProc, string strID)
        {
            if (strID == "")
                strID = "0";
            DB.ProcForNonQueryWithUserID(strProc, new string[] { "@id" }, new string[] { strID });
        }


        /// <summary>
        /// 只有"@id"为参数的存储过程的执行。
        /// </summary>
        public static void ExecProc(string strProc, string strID)
        {
            if (strID == "")
                strID = "0";
            DB.ProcForNonQueryWithUserID(strProc, new string[] { "@id" }, new string[] { strID });
        }

        /// <summary>
        /// 通用执行“无结果集”存储过程的执行
        /// </summary>
        public static void ExecProc(string strProc, string[] strParaNames, string[] strParaValues)
        {
            DB.ProcForNonQueryWithUserID(strProc, strParaNames, strParaValues);
        }

        /// <summary>
        /// 通用用于“插入记录”的存储过程的执行。
        /// </summary>
        public static void ExecProc(string strProc, string[] strParaNames, string[] strParaValues, out string outID)
        {
            Dictionary<string, string> dic = DB.ProcForNonQueryWithUserIDOutParams(strProc, strParaNames, strParaValues);
            // Same @id output rule as ExecInsertProc, with caller-supplied parameter names and
            // values.
            outID = dic["@id"];
        }
    }

    /// <summary>
    /// Adds procedure calls stamped with the current user on top of DBHelperBase; DBKey is sent
    /// with every request.
    /// </summary>
    public class DBHelper : DBHelperBase
    {
        public DBHelper(string dbKey)
            : base(dbKey)
        {

        }

        public int ProcForNonQueryWithUserID(string procName, string[] inParamNames, string[] inParamValues)
        {
            // The array has one slot more than the names so @userid always goes last;
            // inParamValues needs at least as many entries as inParamNames, or the indexing
            // throws.
            ParameterItem[] parameters = new ParameterItem[inParamNames.Length + 1];
            for (int i = 0; i < inParamNames.Length; i++)
            {
                parameters[i] = new ParameterItem(inParamNames[i], inParamValues[i]);
            }
            parameters[inParamNames.Length] = new ParameterItem("@userid", UserManagement.CurrentUser.UserIntId);
            Galaxy.Base.TransferBlock tb = RequestManagement.SendRequest_SPForNonQuery(procName,
                                                                                   parameters,
                                                                                   DBKey,
                                                                                   false);
            // A failed reply becomes an exception carrying the server's message, which the
            // BatchUpdateColumn methods show through App.ShowError.
            if (!tb.isSuccess)
                throw new Exception(tb.ErrorMessage);

            // The reply's ReturnValue is parsed as int, and int.Parse throws if it is not numeric.
            return int.Parse(tb.ReturnValue);
        }

        public Dictionary<string, string> ProcForNonQueryWithUserIDOutParams(string procName, string[] inParamNames, string[] inParamValues)
        {
            ParameterItem[] parameters = new ParameterItem[inParamNames.Length + 1];
            for (int i = 0; i < inParamNames.Length; i++)
            {
                parameters[i] = new ParameterItem(inParamNames[i], inParamValues[i]);
            }
            parameters[inParamNames.Length] = new ParameterItem("@userid", UserManagement.CurrentUser.UserIntId);
            Galaxy.Base.TransferBlock tb = RequestManagement.SendRequest_SPForOutParameters(procName,
                                                                                   parameters,
                                                                                   DBKey,
                                                                                   false);
            if (!tb.isSuccess)
                throw new Exception(tb.ErrorMessage);

            Dictionary<string, string> outParamDic = new Dictionary<string, string>();
            // Dictionary.Add throws on a repeated key, so the output parameter names in a reply
            // must be unique.
            for (int i = 0; i < tb.OutParameters.Length; i++)
            {
                outParamDic.Add(tb.OutParameters[i].Name, tb.OutParameters[i].Value);
            }
            return outParamDic;
        }

        public DataTable ProcForDataTableWithUserID(string procName, string[] inParamNames, string[] inParamValues)
        {
            ParameterItem[] parameters = new ParameterItem[inParamNames.Length + 1];
            for (int i = 0; i < inParamNames.Length; i++)
            {
                parameters[i] = new ParameterItem(inParamNames[i], inParamValues[i]);
            }
            parameters[inParamNames.Length] = new ParameterItem("@userid", UserManagement.CurrentUser.UserIntId);
            Galaxy.Base.TransferBlock tb = RequestManagement.SendRequest_SPForDataSet(procName,
                                                                                   parameters,
                                                                                   DBKey,
                                                                                   false);
            if (!tb.isSuccess)
                throw new Exception(tb.ErrorMessage);

            // Only the first table of the returned DataSet is used; any further tables are
            // dropped.
            return tb.DataSet.Tables[0];
        }

        public void ProcFillDataTableWithUserID(DataSet ds, string tableName, string procName, string[] inParamNames, string[] inParamValues)
        {
            DataTable dt = ProcForDataTableWithUserID(procName, inParamNames, inParamValues);
            // The table must already exist in ds under tableName. It is cleared, then refilled
            // with preserveChanges false, and incoming columns missing from its schema are
            // ignored.
            ds.Tables[tableName].Clear();
            ds.Tables[tableName].Merge(dt, false, MissingSchemaAction.Ignore);
        }
    }
}
