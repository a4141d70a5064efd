/*
 * Gives client code one way to reach named server-side databases. Each static holder class builds
 * a DBHelperBase in its static constructor, bound to a connection key, and callers share its DB
 * field. DBHelperBase never opens a connection itself: every method packs the SQL text or
 * procedure name, any parameters and DBKey into a RequestManagement request, then reads back a
 * TransferBlock. A block without isSuccess always becomes an Exception carrying ErrorMessage, so
 * callers only ever see successful results. Scalar helpers parse a returned string, table helpers
 * use the first table of the returned DataSet, and the Fill overloads build SQL text and delegate
 * down to SqlForDataTable.
 */
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using System;
using System.Collections.Generic;
using System.Data.Sql;

namespace Galaxy.Client.Smart
{
    public static class DBMessage
    {
        /// <summary>
        /// Created once, when the class is first touched, and shared by every caller; it is a
        /// public field, so reassigning it redirects all users of this class.
        /// </summary>
        public static DBHelperBase DB;

        static DBMessage()
        {
            // The constructor only stores the key; nothing is contacted until the first query
            // through DB.
            DB = new DBHelperBase("galaxy.server.message.connectstring");
        }
    }

    public static class DBFTZCarDMS
    {
        public static DBHelperBase DB;

        static DBFTZCarDMS()
        {
            // Same pattern as DBMessage: one shared helper bound to its own connection key.
            DB = new DBHelperBase("galaxy.server.FTZCARDMS.connectstring");            
        }
    };

    public static class DBPDSN
    {
        public static DBHelperBase DB;
        static DBPDSN()
        {
            DB = new DBHelperBase("galaxy.server.PDSN.connectstring");
        }
    };

    public static class DBIKEA
    {
        public static DBHelperBase DB;

        static DBIKEA()
        {
            DB = new DBHelperBase("galaxy.server.NORVANIX.connectstring");
        }
    }

    public static class DBAEKI
    {
        public static DBHelperBase DB;

        static DBAEKI()
        {
            DB = new DBHelperBase("galaxy.server.BRIDEVO.connectstring");
        }
    }

    public static class DBEMS
    {
        public static DBHelperBase DB;

        static DBEMS()
        {
            DB = new DBHelperBase("galaxy.server.tellera.connectstring");
        }
    }

    public static class DBEMS2
    {
        public static DBHelperBase DB;

        static DBEMS2()
        {
            DB = new DBHelperBase("galaxy.server.tellera2.connectstring");
        }
    }
        
    

    public static class DBPisces
    {
        public static DBHelperBase DB;

        static DBPisces()
        {
            DB = new DBHelperBase("galaxy.server.pisces.connectstring");
        }
    }
    

    /// <summary>
    /// for main effects
    /// </summary>
    public static class DBMain
    {
        /// <summary>
        /// Shared helper for the key named below; every call through DBMain.DB sends that key with
        /// its request.
        /// </summary>
        public static DBHelperBase DB;

        static DBMain()
        {
            DB = new DBHelperBase("Galaxy.Server.Environment.ConnectString");
        }
    };
    


    /// <summary>
    /// 所有和数据库操作相关的操作，全部封装在这个，通过此类对象来执行数据库操作
    /// </summary>
    public class DBHelperBase
    {

        /// <summary>
        /// 数据库连接常量的Key
        /// </summary>
        public string DBKey { get; set; }

        /// <summary>
        /// 创建一个DBHelper
        /// </summary>
        /// <param name="dbKey">数据库连接常量的Key</param>
        public DBHelperBase(string dbKey)
        {
            // Stored as given, with no check, and sent with every request.
            DBKey = dbKey;
        }

        /// <summary>
        /// 执行SQL并返回影响行数
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>影响行数</returns>
        public int SqlForNonQuery(string commandText)
        {
            // The third argument is fixed at false here, whereas SqlForDataTable lets the caller
            // choose the value in that position.
            TransferBlock tb = RequestManagement.SendRequest_SQLForNonQuery(commandText, DBKey, false);

            if (!tb.isSuccess)
            {
                throw new Exception(tb.ErrorMessage);
            }

            // The affected-row count arrives as text; int.Parse turns "3" into 3 and throws
            // FormatException on anything that is not an integer.
            return int.Parse(tb.ReturnValue);
        }

        /// <summary>
        /// 执行SQL并返回结果集的第一行第一列的值
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果集的第一行第一列的值，查询结果为空时返回null</returns>
        public string SqlForString(string commandText)
        {
            // Unlike the typed helpers, no conversion or empty check is done, so whatever
            // ReturnValue holds reaches the caller as is.
            return SqlForValue(commandText);
        }

        /// <summary>
        /// 执行SQL并返回结果集的第一行第一列的值
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果集的第一行第一列的值，查询结果为空时返回null</returns>
        public int? SqlForInt(string commandText)
        {
            string result = SqlForValue(commandText);

            // Null, empty and whitespace-only results all map to null instead of throwing; other
            // text must parse as an int, e.g. " 42 " gives 42 while "4.5" throws FormatException.
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            return int.Parse(result);
        }

        /// <summary>
        /// 执行SQL并返回结果集的第一行第一列的值
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果集的第一行第一列的值，查询结果为空时返回null</returns>
        public double? SqlForDouble(string commandText)
        {
            string result = SqlForValue(commandText);

            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            // double.Parse uses the current culture, so the decimal separator in the returned text
            // must match the client's culture settings.
            return double.Parse(result);
        }

        /// <summary>
        /// 执行SQL并返回结果集的第一行第一列的值
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果集的第一行第一列的值，查询结果为空时返回null</returns>
        public DateTime? SqlForDateTime(string commandText)
        {
            string result = SqlForValue(commandText);

            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            // DateTime.Parse also follows the current culture, so the date format the server
            // returns must be one this client's culture accepts.
            return DateTime.Parse(result);
        }

        /// <summary>
        /// 执行SQL并返回结果集的第一行第一列的值
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果集的第一行第一列的值，查询结果为空时返回null</returns>
        public bool? SqlForBoolean(string commandText)
        {
            string result = SqlForValue(commandText);

            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            // bool.Parse accepts only "True" or "False" (case-insensitive, surrounding whitespace
            // allowed); a bit value such as "1" throws FormatException.
            return bool.Parse(result);
        }

        /// <summary>
        /// 执行SQL并返回数据集
        /// </summary>
        /// <param name="commandText">SQL字符串</param>
        /// <returns>数据集</returns>
        public System.Data.DataTable SqlForDataTable(string commandText, bool isShowDialog = false)
        {
            // isShowDialog is forwarded unchanged; this method gives it no meaning of its own.
            TransferBlock tb = RequestManagement.SendRequest_SQLForDataSet(commandText, DBKey, isShowDialog);

            if (!tb.isSuccess)
            {
                throw new Exception(tb.ErrorMessage);
            }

            // Only the first table is returned and any further result sets are dropped; a DataSet
            // with no tables throws IndexOutOfRangeException.
            return tb.DataSet.Tables[0];
        }

        /// <summary>
        /// 执行SQL并返回结果到数据集的指定表里
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="tableName">表名称</param>
        /// <param name="commandText">SQL字符串</param>
        public void SqlFillDataTable(System.Data.DataSet ds, string tableName, string commandText, bool isShowDialog = false)
        {
            // The query runs before the target is cleared, so a failing query throws and leaves
            // the existing rows untouched.
            System.Data.DataTable dt = SqlForDataTable(commandText, isShowDialog);

            // tableName must already exist in ds, because the string indexer yields null for an
            // unknown name. Clearing first makes this a replace, not an append.
            ds.Tables[tableName].Clear();

            // With MissingSchemaAction.Ignore, result columns the target table lacks are dropped,
            // so the target's existing schema decides which columns are kept.
            ds.Tables[tableName].Merge(dt, false, System.Data.MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// 根据条件，查询实体表并返回结果到数据集的指定表里
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="tableName">表名称</param>
        /// <param name="entityName">实体名称</param>
        /// <param name="strCondition">查询条件</param>
        /// <param name="strOrderBy">排序规则</param>
        public void SqlFillDataTable(System.Data.DataSet ds
            , string tableName
            , string entityName
            , string strCondition
            , string strOrderBy
            , bool isShowDialog = false)
        {
            // Condition and order text go in verbatim, and an empty string skips its clause:
            // entity "T", condition "A=1", order "" gives "SELECT * FROM T WHERE A=1".
            string strSQL = "SELECT * FROM " + entityName;
            if (strCondition != "") strSQL = strSQL + " WHERE " + strCondition;
            if (strOrderBy != "") strSQL = strSQL + " ORDER BY " + strOrderBy;

            SqlFillDataTable(ds, tableName, strSQL, isShowDialog);
        }

        /// <summary>
        /// 根据条件集合，查询实体表并返回结果到数据集的指定表里
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="tableName">表名称</param>
        /// <param name="entityName">实体名称</param>
        /// <param name="lstCondition">查询条件集合</param>
        /// <param name="strOrderBy">排序规则</param>
        public void SqlFillDataTable(System.Data.DataSet ds
            , string tableName
            , string entityName
            , List<String> lstCondition
            , string strOrderBy
            , bool isShowDialog = false)
        {
            string sqlWhere = "";
            // Each item is trimmed, wrapped in parentheses and AND-joined, so an OR inside one
            // item stays local: ["a=1", "b=2 OR c=3"] gives "(a=1) AND (b=2 OR c=3)". An empty
            // list produces no WHERE clause.
            for (int i = 0; i < lstCondition.Count; i++)
            {
                if (sqlWhere == "")
                    sqlWhere = "(" + lstCondition[i].Trim() + ")";
                else
                    sqlWhere = sqlWhere + " AND (" + lstCondition[i].Trim() + ")";

            }

            string strSQL = "SELECT * FROM " + entityName;
            if (sqlWhere != "") strSQL = strSQL + " WHERE " + sqlWhere;
            if (strOrderBy != "") strSQL = strSQL + " ORDER BY " + strOrderBy;

            SqlFillDataTable(ds, tableName, strSQL, isShowDialog);
        }




        /// <summary>
        /// 执行存储过程并返回影响行数
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="inParamNames">入参名称集合</param>
        /// <param name="inParamValues">入参的值集合</param>
        /// <returns>影响行数</returns>
        public int ProcForNonQuery(string procName, string[] inParamNames, string[] inParamValues)
        {
            // Names and values pair up by index; inParamValues must be at least as long as
            // inParamNames, and any extra values are ignored.
            ParameterItem[] parameters = new ParameterItem[inParamNames.Length];
            for (int i = 0; i < inParamNames.Length; i++)
            {
                ParameterItem p = new ParameterItem(inParamNames[i], inParamValues[i]);
                parameters[i] = p;
            }

            TransferBlock tb = RequestManagement.SendRequest_SPForNonQuery(procName, parameters, DBKey, false);

            if (!tb.isSuccess)
            {
                throw new Exception(tb.ErrorMessage);
            }

            // The count arrives as text and is parsed as in SqlForNonQuery.
            return int.Parse(tb.ReturnValue);
        }

        /// <summary>
        /// 执行存储过程并返回影响行数 含有UserID和CompanyID
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="inParamNames">入参名称集合</param>
        /// <param name="inParamValues">入参的值集合</param>
        /// <returns>影响行数</returns>
        public int ProcForNonQueryWithUserIDCompanyID(string procName, string[] inParamNames, string[] inParamValues)
        {
            // Two slots beyond the caller's parameters are reserved and filled after the loop, so
            // @userid and @companyid always come last.
            ParameterItem[] parameters = new ParameterItem[inParamNames.Length + 2];
            for (int i = 0; i < inParamNames.Length; i++)
            {
                ParameterItem p = new ParameterItem(inParamNames[i], inParamValues[i]);
                parameters[i] = p;
            }

            // Read from UserManagement.CurrentUser at call time, so the ids reflect whoever is the
            // current user when the procedure runs.
            parameters[inParamNames.Length] = new ParameterItem("@userid", UserManagement.CurrentUser.UserIntId);
            parameters[inParamNames.Length + 1] = new ParameterItem("@companyid", UserManagement.CurrentUser.UserCompanyIntID);

            TransferBlock tb = RequestManagement.SendRequest_SPForNonQuery(procName, parameters, DBKey, false);

            if (!tb.isSuccess)
            {
                throw new Exception(tb.ErrorMessage);
            }

            return int.Parse(tb.ReturnValue);
        }

        /// <summary>
        /// 执行存储过程并返回输出参数
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="inParamNames">入参名称集合</param>
        /// <param name="inParamValues">入参的值集合</param>
        /// <returns>输出参数的名称和值的集合</returns>
        public Dictionary<string, string> ProcForNonQueryWithOutParams(string procName, string[] inParamNames, string[] inParamValues)
        {
            ParameterItem[] parameters = new ParameterItem[inParamNames.Length];
            for (int i = 0; i < inParamNames.Length; i++)
            {
                ParameterItem p = new ParameterItem(inParamNames[i], inParamValues[i]);
                parameters[i] = p;
            }

            // This request returns the procedure's output parameters rather than a row count.
            TransferBlock tb = RequestManagement.SendRequest_SPForOutParameters(procName, parameters, DBKey, false);

            if (!tb.isSuccess)
            {
                throw new Exception(tb.ErrorMessage);
            }

            // Built fresh on each call; Dictionary.Add throws ArgumentException if two output
            // parameters share a name.
            Dictionary<string, string> OutDictionary = new Dictionary<string, string>();

            for (int i = 0; i < tb.OutParameters.Length; i++)
            {
                OutDictionary.Add(tb.OutParameters[i].Name, tb.OutParameters[i].Value);
            }


            return OutDictionary;
        }

        /// <summary>
        /// 执行存储过程并返回输出参数 含有UserID和CompanyID
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="inParamNames">入参名称集合</param>
        /// <param name="inParamValues">入参的值集合</param>
        /// <returns>输出参数的名称和值的集合</returns>
        public Dictionary<string, string> ProcForNonQueryWithUserIDCompanyIDOutParams(string procName, string[] inParamNames, string[] inParamValues)
        {
            ParameterItem[] parameters = new ParameterItem[inParamNames.Length + 2];
            for (int i = 0; i < inParamNames.Length; i++)
            {
                ParameterItem p = new ParameterItem(inParamNames[i], inParamValues[i]);
                parameters[i] = p;
            }

            // Same appended user and company ids as ProcForNonQueryWithUserIDCompanyID.
            parameters[inParamNames.Length] = new ParameterItem("@userid", UserManagement.CurrentUser.UserIntId);
            parameters[inParamNames.Length + 1] = new ParameterItem("@companyid", UserManagement.CurrentUser.UserCompanyIntID);

            TransferBlock tb = RequestManagement.SendRequest_SPForOutParameters(procName, parameters, DBKey, false);

            if (!tb.isSuccess)
            {
                throw new Exception(tb.ErrorMessage);
            }

            Dictionary<string, string> OutDictionary = new Dictionary<string, string>();

            for (int i = 0; i < tb.OutParameters.Length; i++)
            {
                OutDictionary.Add(tb.OutParameters[i].Name, tb.OutParameters[i].Value);
            }


            return OutDictionary;
        }

        /// <summary>
        /// 执行存储过程并返回结果数据集
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="inParamNames">入参名称集合</param>
        /// <param name="inParamValues">入参的值集合</param>
        /// <returns>结果数据集</returns>
        public System.Data.DataTable ProcForDataTable(string procName, string[] inParamNames, string[] inParamValues)
        {
            ParameterItem[] parameters = new ParameterItem[inParamNames.Length];
            for (int i = 0; i < inParamNames.Length; i++)
            {
                ParameterItem p = new ParameterItem(inParamNames[i], inParamValues[i]);
                parameters[i] = p;
            }

            TransferBlock tb = RequestManagement.SendRequest_SPForDataSet(procName, parameters, DBKey, false);

            if (!tb.isSuccess)
            {
                throw new Exception(tb.ErrorMessage);
            }

            // As in SqlForDataTable, only the first result table is returned.
            return tb.DataSet.Tables[0];
        }

        /// <summary>
        /// 执行存储过程并返回结果数据集 含有UserID和CompanyID
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="inParamNames">入参名称集合</param>
        /// <param name="inParamValues">入参的值集合</param>
        /// <returns>结果数据集</returns>
        public System.Data.DataTable ProcForDataTableWithUserIDCompanyID(string procName, string[] inParamNames, string[] inParamValues)
        {
            ParameterItem[] parameters = new ParameterItem[inParamNames.Length + 2];
            for (int i = 0; i < inParamNames.Length; i++)
            {
                ParameterItem p = new ParameterItem(inParamNames[i], inParamValues[i]);
                parameters[i] = p;
            }

            parameters[inParamNames.Length] = new ParameterItem("@userid", UserManagement.CurrentUser.UserIntId);
            parameters[inParamNames.Length + 1] = new ParameterItem("@companyid", UserManagement.CurrentUser.UserCompanyIntID);

            TransferBlock tb = RequestManagement.SendRequest_SPForDataSet(procName, parameters, DBKey, false);

            if (!tb.isSuccess)
            {
                throw new Exception(tb.ErrorMessage);
            }

            return tb.DataSet.Tables[0];
        }

        /// <summary>
        /// 执行存储过程并返回结果到数据集的指定表里
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="tableName">表名称</param>
        /// <param name="procName">存储过程名称</param>
        /// <param name="inParamNames">入参名称集合</param>
        /// <param name="inParamValues">入参的值集合</param>
        public void ProcFillDataTable(System.Data.DataSet ds
            , string tableName
            , string procName
            , string[] inParamNames, string[] inParamValues)
        {
            // Same replace-on-success order as SqlFillDataTable: the procedure runs first, then
            // the target table is cleared and merged.
            System.Data.DataTable dt = ProcForDataTable(procName, inParamNames, inParamValues);

            ds.Tables[tableName].Clear();

            ds.Tables[tableName].Merge(dt, false, System.Data.MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// 执行存储过程并返回结果到数据集的指定表里 含有UserID和CompanyID
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="tableName">表名称</param>
        /// <param name="procName">存储过程名称</param>
        /// <param name="inParamNames">入参名称集合</param>
        /// <param name="inParamValues">入参的值集合</param>
        public void ProcFillDataTableWithUserIDCompanyID(System.Data.DataSet ds
            , string tableName
            , string procName
            , string[] inParamNames, string[] inParamValues)
        {
            // Identical to ProcFillDataTable except that the current user's ids are appended to
            // the parameters.
            System.Data.DataTable dt = ProcForDataTableWithUserIDCompanyID(procName, inParamNames, inParamValues);

            ds.Tables[tableName].Clear();

            ds.Tables[tableName].Merge(dt, false, System.Data.MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// 执行SQL并返回结果集的第一行第一列的值
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果集的第一行第一列的值，查询结果为空时返回string.Empty</returns>
        private string SqlForValue(string commandText)
        {

            // Shared by all scalar helpers; they differ only in how they convert the text this
            // returns.
            TransferBlock tb = RequestManagement.SendRequest_SQLForValue(commandText, DBKey, false);

            if (!tb.isSuccess)
            {
                throw new Exception(tb.ErrorMessage);
            }

            return tb.ReturnValue;
        }

    }
}
