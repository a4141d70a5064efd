namespace Galaxy.Client.NebulaCommon.ControlExtend
{
    /// <summary>
    /// Data table helper
    /// </summary>
    public static class DataTableHelper
    {
        /// <summary>
        /// EXs the get value_ date time.
        /// </summary>
        /// <param name="Row">The row.</param>
        /// <param name="ColumnIndex">Index of the column.</param>
        /// <param name="IncludeTime">包含時分</param>
        /// <returns></returns>
        public static string EXGetValue_DateTime(this System.Data.DataRow Row, int ColumnIndex, bool IncludeTime = false)
        {
            // The column index is turned into its name, so an out-of-range index throws here and
            // is not caught by the string overload.
            return EXGetValue_DateTime(Row, Row.Table.Columns[ColumnIndex].ColumnName, IncludeTime);
        }

        /// <summary>
        /// EXs the get value_ date time.
        /// </summary>
        /// <param name="Row">The row.</param>
        /// <param name="ColumnName">Name of the column.</param>
        /// <param name="IncludeTime">包含時分</param>
        /// <returns></returns>
        public static string EXGetValue_DateTime(this System.Data.DataRow Row, string ColumnName, bool IncludeTime = false)
        {
            // A DBNull value returns "" instead of a date.
            if (Row.IsNull(ColumnName))
            {
                return string.Empty;
            }

            // Any value that will not parse as a date also gives "" rather than an exception;
            // parsing follows the current culture.
            try
            {
                string dtStr = Row[ColumnName].ToString();

                if (IncludeTime)
                {
                    System.DateTime dt = System.DateTime.Parse(dtStr);
                    // With IncludeTime the result has minutes but no seconds, for example
                    // "2020-01-31 14:05".
                    return dt.ToString("yyyy-MM-dd HH:mm");
                }

                System.DateTime dt2 = System.DateTime.Parse(dtStr);
                return dt2.ToString("yyyy-MM-dd");
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// EXs the fill.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <param name="sql">The SQL.</param>
        /// <param name="isShowDialog">if set to <c>true</c> [is show dialog].</param>
        public static void EXFill(this System.Data.DataTable dt, string sql, bool isShowDialog = true)
        {
            try
            {
                // The table must belong to a DataSet, since the fill targets the table by name
                // inside that set. Any failure is reported, not rethrown, so callers cannot tell a
                // failed fill from an empty one.
                System.Data.DataSet ds = dt.DataSet;
                string tableName = dt.TableName;

                DBNebula.DB.SqlFillDataTable(ds, tableName, sql, isShowDialog);
            }
            catch (System.Exception e)
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportError(e.Message);
            }
        }

        /// <summary>
        /// EXs the fill.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <param name="Entity">The entity.</param>
        /// <param name="Condition">The condition.</param>
        /// <param name="Orderby">The orderby.</param>
        /// <param name="isShowDialog">if set to <c>true</c> [is show dialog].</param>
        public static void EXFill(this System.Data.DataTable dt, string Entity, string Condition, string Orderby = "", bool isShowDialog = true)
        {
            // Entity, Condition and Orderby are joined into the SQL as raw text. An empty string
            // leaves out that clause, but a null is not equal to "", so it still adds the keyword.
            string sql = "select * from " + Entity;

            if (Condition != "")
            {
                sql = sql + " where " + Condition;
            }

            if (Orderby != "")
            {
                sql = sql + " order by " + Orderby;
            }

            EXFill(dt, sql, isShowDialog);
        }

        /// <summary>
        /// EXs the fill.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <param name="Entity">The entity.</param>
        /// <param name="Condition">The condition.</param>
        /// <param name="Orderby">The orderby.</param>
        /// <param name="isShowDialog">if set to <c>true</c> [is show dialog].</param>
        public static void EXFill(this System.Data.DataTable dt, string Entity, Galaxy.Client.Environment.ConditionHelper.ConditionCustom Condition, string Orderby, bool isShowDialog = true)
        {
            // The WHERE clause is always added, so an empty ConditionString produces "where" with
            // nothing after it.
            string sql = string.Format("select * from {0} where {1} ", Entity, Condition.ConditionString);

            if (Orderby != "")
            {
                sql = sql + " order by " + Orderby;
            }

            EXFill(dt, sql, isShowDialog);
        }

        /// <summary>
        /// EXs the fill strored procedure.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <param name="procName">Name of the proc.</param>
        /// <param name="inParamNames">In param names.</param>
        /// <param name="inParamValues">In param values.</param>
        public static void EXFill(this System.Data.DataTable dt, string procName, string[] inParamNames, string[] inParamValues)
        {
            System.Data.DataSet ds = dt.DataSet;
            string tableName = dt.TableName;

            // This stored-procedure overload has no try/catch, so database errors reach the
            // caller, unlike the SQL overloads.
            DBNebula.DB.ProcFillDataTableWithUserID(ds, tableName, procName, inParamNames, inParamValues);
        }
    }
}
