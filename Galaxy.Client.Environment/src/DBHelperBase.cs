/*
 * Wraps RequestManagement's database requests for the database named by DBKey. Each call sends SQL
 * text or a stored-procedure call, throws an Exception carrying ErrorMessage when the returned
 * block is not successful, and converts the result. The scalar helpers all go through SqlForValue
 * and parse its text, turning blank results into null. The fill helpers build a SELECT statement,
 * run it through SqlForDataTable and copy the rows into a table that must already exist in the
 * caller's DataSet.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Base.Common;

namespace Galaxy.Client.Environment
{
    public class DBHelperBase
    {
        /// <summary>
        /// Passed unchanged with every request to pick the target database; it can be reassigned
        /// between calls.
        /// </summary>
        public string DBKey { get; set; }

        public DBHelperBase(string dbKey)
        {
            DBKey = dbKey;
        }

        #region 执行SQL语句

        /// <summary>
        /// 执行SQL语句，并取得受影响的行数
        /// </summary>
        public int SqlForNonQuery(string commandText)
        {
            TransferBlock request = RequestManagement.SendRequest_SQLForNonQuery(commandText, DBKey, false);
            if (request.isSuccess == false)
            {
                throw new System.Exception(request.ErrorMessage);
            }

            // ReturnValue must hold integer text; a non-numeric value makes int.Parse throw a
            // FormatException.
            return int.Parse(request.ReturnValue);
        }

        #endregion

        #region 执行SQL语句，返回大于1条数据记录时，返回第一条第一列数据，否则返回数据集为 NULL

        /// <summary>
        /// 执行SQL语句，返回字符型结果
        /// </summary>
        public string SqlForString(string commandText)
        {
            return SqlForValue(commandText);
        }

        /// <summary>
        /// 执行SQL语句，返回64位整形型结果
        /// </summary>
        public long? SqlForBigInt(string commandText)
        {
            string resultValue = SqlForValue(commandText);
            // Null, empty or whitespace-only text means no value and yields null rather than a
            // parse error; this check is the same in each typed helper, and parsing uses the
            // current culture.
            if (string.IsNullOrWhiteSpace(resultValue)) return null;

            return long.Parse(resultValue);
        }

        /// <summary>
        /// 执行SQL语句，返回32位整形型结果
        /// </summary>
        public int? SqlForInt(string commandText)
        {
            string resultValue = SqlForValue(commandText);
            if (string.IsNullOrWhiteSpace(resultValue)) return null;

            return int.Parse(resultValue);
        }

        /// <summary>
        /// 执行SQL语句，返回浮点型结果
        /// </summary>
        public double? SqlForDouble(string commandText)
        {
            string resultValue = SqlForValue(commandText);
            if (string.IsNullOrWhiteSpace(resultValue)) return null;

            // double.Parse follows the current culture, so "1.5" reads as 1.5 only where the
            // decimal separator is a dot.
            return double.Parse(resultValue);
        }

        /// <summary>
        /// 执行SQL语句，返回日期型结果
        /// </summary>
        public System.DateTime? SqlForDateTime(string commandText)
        {
            string resultValue = SqlForValue(commandText);
            if (string.IsNullOrWhiteSpace(resultValue)) return null;

            // DateTime.Parse follows the current culture's date formats, so the same text can
            // parse differently on machines with different regional settings.
            return System.DateTime.Parse(resultValue);
        }

        /// <summary>
        /// 执行SQL语句，返回逻辑型结果
        /// </summary>
        public bool? SqlForBoolean(string commandText)
        {
            string resultValue = SqlForValue(commandText);
            if (string.IsNullOrWhiteSpace(resultValue)) return null;

            // bool.Parse accepts only "True" or "False" in any case, with surrounding spaces
            // allowed; a database value such as "1" throws a FormatException.
            return bool.Parse(resultValue);
        }

        #endregion

        #region 执行SQL语句，返回DataTable

        /// <summary>
        /// 执行SQL语句，返回DataTable
        /// </summary>
        public DataTable SqlForDataTable(string commandText, bool isShowDialog = false)
        {
            TransferBlock request = RequestManagement.SendRequest_SQLForDataSet(commandText, DBKey, isShowDialog);
            if (request.isSuccess == false)
            {
                throw new System.Exception(request.ErrorMessage);
            }

            // Only the first table of the returned DataSet is used; further result sets are
            // dropped, and a set with no tables throws.
            return request.DataSet.Tables[0];
        }

        /// <summary>
        /// 执行SQL语句，填充DataSet
        /// </summary>
        public void SqlFillDataTable(DataSet ds, string tableName, string commandText, bool isShowDialog = false)
        {
            DataTable dataTable = SqlForDataTable(commandText, isShowDialog);

            // The named table must already exist in ds, because the string indexer returns null
            // for an unknown name. Its rows are cleared before merging, so the table ends up
            // holding exactly the query result.
            ds.Tables[tableName].Clear();
            // Merge with MissingSchemaAction.Ignore keeps the target's schema: result columns the
            // table lacks are dropped instead of added.
            ds.Tables[tableName].Merge(dataTable, false, MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// 执行SQL语句，填充DataSet
        /// </summary>
        public void SqlFillDataTable(DataSet ds, string tableName, string entityName, string strCondition, string strOrderBy, bool isShowDialog = false)
        {
            // Builds "SELECT * FROM entity [WHERE cond] [ORDER BY order]"; for entity t_A,
            // condition "x=1" and an empty order it yields "SELECT * FROM t_A WHERE x=1". Only the
            // exact empty string leaves a clause out, so callers pass "" rather than null.
            string SQLText = "SELECT * FROM " + entityName;
            if (strCondition != "")
            {
                SQLText = SQLText + " WHERE " + strCondition;
            }
            if (strOrderBy != "")
            {
                SQLText = SQLText + " ORDER BY " + strOrderBy;
            }

            SqlFillDataTable(ds, tableName, SQLText, isShowDialog);
        }

        /// <summary>
        /// 执行SQL语句，填充DataSet
        /// </summary>
        public void SqlFillDataTable(DataSet ds, string tableName, string entityName, string strInnerJoin, string strCondition, string strOrderBy, bool isShowDialog = false)
        {
            string SQLText = "SELECT * FROM " + entityName;
            if (strInnerJoin != "")
            {
                // strInnerJoin is inserted verbatim after the table name, so it must carry its own
                // JOIN keyword and ON clause.
                SQLText = SQLText + " " + strInnerJoin;
            }
            if (strCondition != "")
            {
                SQLText = SQLText + " WHERE " + strCondition;
            }
            if (strOrderBy != "")
            {
                SQLText = SQLText + " ORDER BY " + strOrderBy;
            }

            SqlFillDataTable(ds, tableName, SQLText, isShowDialog);
        }

        /// <summary>
        /// 执行SQL语句，填充DataSet
        /// </summary>
        public void SqlFillDataTable(DataSet ds, string tableName, string entityName, List<string> lstCondition, string strOrderBy, bool isShowDialog = false)
        {
            string strCondition = "";
            // Each condition is trimmed, wrapped in parentheses and joined with AND: ["a=1", " b>2
            // "] becomes "(a=1) AND (b>2)". An empty list adds no WHERE clause.
            for (int i = 0; i < lstCondition.Count; i++)
            {
                if (strCondition == "")
                    strCondition = "(" + lstCondition[i].Trim() + ")";
                else
                    strCondition = strCondition + " AND (" + lstCondition[i].Trim() + ")";
            }

            string SQLText = "SELECT * FROM " + entityName;
            if (strCondition != "")
            {
                SQLText = SQLText + " WHERE " + strCondition;
            }
            if (strOrderBy != "")
            {
                SQLText = SQLText + " ORDER BY " + strOrderBy;
            }

            SqlFillDataTable(ds, tableName, SQLText, isShowDialog);
        }

        #endregion

        #region 执行存储过程

        /// <summary>
        /// 执行存储过程，并返回受影响的行数
        /// </summary>
        public int ProcForNonQuery(string procName, string[] inParamNames, string[] inParamValues)
        {
            // Names and values are paired by index, so inParamValues needs at least as many
            // entries as inParamNames; extra values are ignored.
            ParameterItem[] inParams = new ParameterItem[inParamNames.Length];
            for (int iCounter = 0; iCounter < inParamNames.Length; iCounter++)
                inParams[iCounter] = new ParameterItem(inParamNames[iCounter], inParamValues[iCounter]);

            TransferBlock request = RequestManagement.SendRequest_SPForNonQuery(procName, inParams, DBKey, false);
            if (request.isSuccess == false)
            {
                throw new System.Exception(request.ErrorMessage);
            }

            return int.Parse(request.ReturnValue);
        }

        /// <summary>
        /// 执行存储过程，并返回带有参数值结果
        /// </summary>
        public Dictionary<string, string> ProcForNonQueryWithOutParams(string procName, string[] inParamNames, string[] inParamValues)
        {
            ParameterItem[] inParams = new ParameterItem[inParamNames.Length];
            for (int iCounter = 0; iCounter < inParamNames.Length; iCounter++)
                inParams[iCounter] = new ParameterItem(inParamNames[iCounter], inParamValues[iCounter]);

            TransferBlock request = RequestManagement.SendRequest_SPForOutParameters(procName, inParams, DBKey, false);
            if (request.isSuccess == false)
            {
                throw new System.Exception(request.ErrorMessage);
            }

            Dictionary<string, string> result = new Dictionary<string, string>();
            // Each returned out parameter becomes a name/value entry; a duplicate name makes
            // Dictionary.Add throw.
            for (int iCounter = 0; iCounter < request.OutParameters.Length; iCounter++)
                result.Add(request.OutParameters[iCounter].Name, request.OutParameters[iCounter].Value);

            return result;
        }

        /// <summary>
        /// 执行存储过程，并返回DataTable
        /// </summary>
        public DataTable ProcForDataTable(string procName, string[] inParamNames, string[] inParamValues)
        {
            ParameterItem[] inParams = new ParameterItem[inParamNames.Length];
            for (int iCounter = 0; iCounter < inParamNames.Length; iCounter++)
                inParams[iCounter] = new ParameterItem(inParamNames[iCounter], inParamValues[iCounter]);

            TransferBlock request = RequestManagement.SendRequest_SPForDataSet(procName, inParams, DBKey, false);
            if (request.isSuccess == false)
            {
                throw new System.Exception(request.ErrorMessage);
            }

            // As in SqlForDataTable, only the first result table is returned.
            return request.DataSet.Tables[0];
        }

        /// <summary>
        /// 执行存储过程，返回DataTable，并填充DataSet
        /// </summary>
        public void ProcFillDataTable(DataSet ds, string tableName, string procName, string[] inParamNames, string[] inParamValues)
        {
            DataTable dataTable = ProcForDataTable(procName, inParamNames, inParamValues);

            // Same replace-then-merge step as SqlFillDataTable: the named table must exist and
            // keeps its own columns.
            ds.Tables[tableName].Clear();
            ds.Tables[tableName].Merge(dataTable, false, MissingSchemaAction.Ignore);
        }

        #endregion

        /// <summary>
        /// Shared by every scalar helper; the raw ReturnValue text comes back unparsed, so each
        /// caller decides how blank text is treated.
        /// </summary>
        private string SqlForValue(string commandText)
        {
            TransferBlock request = RequestManagement.SendRequest_SQLForValue(commandText, DBKey, false);
            if (request.isSuccess == false)
            {
                throw new System.Exception(request.ErrorMessage);
            }

            return request.ReturnValue;
        }
    }
}
