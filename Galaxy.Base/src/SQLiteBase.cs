/*
 * Wraps one SQLite database file behind string-based helpers for commands, scalars, readers,
 * tables and schema tasks. Every call opens its own connection from the stored connection string,
 * usually inside a transaction. That transaction commits on success and rolls back on any
 * exception, which is then rethrown as a plain Exception carrying only the message. Public SqlFor*
 * overloads turn names, values or DataTables into SQLiteParameter arrays and pass them to
 * protected Execute* methods. Batch overloads reuse one command per statement and add up the
 * affected-row counts.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Galaxy.Base
{
    public class SQLiteBase
    {
        /// <summary>
        /// Built once in the constructor and read by every connection; SetPassword replaces it
        /// after a successful password change.
        /// </summary>
        private string _connectionString = string.Empty;

        public SQLiteBase(string dbPath, string password = null)
        {
            _connectionString = "Data Source=" + dbPath;
            // The password part is added only for a non-blank password, so null, empty or
            // whitespace opens the file without one.
            if (!string.IsNullOrWhiteSpace(password)) _connectionString += ";Password=" + password; ;
        }

        #region Execute Nonquery

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <param name="strParameters">参数名数组,可以为null</param>
        /// <param name="strValues">参数值数组,可以为null</param>
        /// <returns>受影响的行数</returns>
        public int SqlForNonQuery(string commandText, string[] strParameters = null, string[] strValues = null)
        {
            SQLiteParameter[] paramList = null;
            // Parameters are built only when both arrays are given; if either is null the
            // statement runs without parameters, even if the other holds names or values.
            if (strParameters != null && strValues != null)
            {
                if (strParameters.Length != strValues.Length)
                {
                    throw new Exception("参数数量和数据数量不等！");
                }
                paramList = new SQLiteParameter[strParameters.Length];
                for (int i = 0; i < strParameters.Length; i++)
                {
                    // Each value is bound as a string under the name at the same index.
                    paramList[i] = new SQLiteParameter(strParameters[i], strValues[i]);
                }
            }

            return ExecuteNonQuery(commandText, paramList);
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <param name="parameters">参数列表,可以为null</param>
        /// <returns>受影响的行数</returns>
        protected int ExecuteNonQuery(string commandText, SQLiteParameter[] parameters = null)
        {
            int result = 0;
            // A fresh connection per call means nothing carries over between calls except the
            // database file itself.
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    // Even a single statement runs in a transaction, so a failure leaves nothing
                    // half-applied.
                    using (System.Data.Common.DbTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = commandText;
                                if (parameters != null)
                                {
                                    cmd.Parameters.AddRange(parameters);
                                }
                                result = cmd.ExecuteNonQuery();
                            }
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Rolls back, then throws a new plain Exception with only the message,
                            // losing the original type and stack trace; the SQLiteException
                            // handler below does not catch it.
                            tran.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                    conn.Close();

                    return result;
                }
                catch (SQLiteException ex)
                {
                    // Reached for SQLite errors outside the inner try, such as a failure to open
                    // the file or to begin the transaction.
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameterValues">数据表</param>
        /// <returns>受影响的行数</returns>
        public int SqlForNonQuery(string sql, DataTable parameterValues)
        {
            // Makes one parameter per column, named "@" plus the column name and typed through
            // TransferType2DbType; a column type without a mapping throws here before the database
            // is touched.
            SQLiteParameter[] parameters = new SQLiteParameter[parameterValues.Columns.Count];
            for (int i = 0; i < parameterValues.Columns.Count; i++)
            {
                DataColumn column = parameterValues.Columns[i];
                parameters[i] = new SQLiteParameter("@" + column.ColumnName, TransferType2DbType(column.DataType));
            }

            // Example: columns Id (Int32) and Name (String) yield @Id and @Name, so the SQL text
            // must use exactly those names.
            return ExecuteNonQuery(sql, parameters, parameterValues);
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameters">参数列表</param>
        /// <param name="dtValues">数据表</param>
        /// <returns>受影响的行数</returns>
        protected int ExecuteNonQuery(string sql, SQLiteParameter[] parameters, DataTable dtValues)
        {
            // Guards the positional pairing below, where parameter i takes the value of column i.
            if (parameters.Length != dtValues.Columns.Count)
            {
                throw new Exception("参数数量与数据列数量不等！");
            }

            int result = 0;
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    using (System.Data.Common.DbTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = sql;
                                // One command and one parameter set serve every row; only the
                                // values change between executions.
                                cmd.Parameters.AddRange(parameters);
                                //遍历记录
                                for (int j = 0; j < dtValues.Rows.Count; j++)
                                {
                                    //遍历列
                                    for (int i = 0; i < dtValues.Columns.Count; i++)
                                    {
                                        // Values are assigned by column position, so parameter
                                        // order must follow column order.
                                        cmd.Parameters[i].Value = dtValues.Rows[j][i];
                                    }
                                    // Affected counts are summed over all rows. Example: three
                                    // rows each inserting one record return 3; an empty table runs
                                    // nothing, commits, and returns 0.
                                    result += cmd.ExecuteNonQuery();
                                }
                            }
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                    conn.Close();

                    return result;
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sqls">SQL语句数组</param>
        /// <param name="parameterValues">数据表数组</param>
        /// <returns>受影响的行数</returns>
        public int SqlForNonQuery(string[] sqls, DataTable[] parameterValues)
        {
            if (sqls.Length != parameterValues.Length)
            {
                throw new Exception("SQL语句和数据表数量不等！");
            }

            // Builds one parameter array per DataTable, aligned with sqls by index.
            SQLiteParameter[][] parameters = new SQLiteParameter[parameterValues.Length][];
            for (int k = 0; k < parameterValues.Length; k++)
            {
                parameters[k] = new SQLiteParameter[parameterValues[k].Columns.Count];
                for (int i = 0; i < parameterValues[k].Columns.Count; i++)
                {
                    DataColumn column = parameterValues[k].Columns[i];
                    parameters[k][i] = new SQLiteParameter("@" + column.ColumnName, TransferType2DbType(column.DataType));
                }
            }

            return ExecuteNonQuery(sqls, parameters, parameterValues);
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sqls">SQL语句数组</param>
        /// <param name="parameters">参数二维数组</param>
        /// <param name="dtValues">数据表数组</param>
        /// <returns>受影响的行数</returns>
        protected int ExecuteNonQuery(string[] sqls, SQLiteParameter[][] parameters, DataTable[] dtValues)
        {
            if (sqls.Length != parameters.Length)
            {
                throw new Exception("SQL语句和参数数量不等！");
            }
            if (sqls.Length != dtValues.Length)
            {
                throw new Exception("SQL语句和DataTable数量不等！");
            }

            int result = 0;
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    // All statements share one transaction, so a failure in any statement undoes
                    // the statements before it.
                    using (System.Data.Common.DbTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            //遍历所有语句
                            for (int k = 0; k < sqls.GetLength(0); k++)
                            {
                                // Checked inside the transaction, so a mismatch on a later
                                // statement also rolls back the earlier ones.
                                if (parameters[k].Length != dtValues[k].Columns.Count)
                                {
                                    throw new Exception($"{dtValues[k].TableName}的参数数量与数据列数量不等！");
                                }
                                // A new command per statement, because each statement has its own
                                // text and parameter set.
                                using (SQLiteCommand cmd = new SQLiteCommand(conn))
                                {
                                    cmd.CommandText = sqls[k];
                                    cmd.Parameters.AddRange(parameters[k]);

                                    //遍历记录
                                    for (int j = 0; j < dtValues[k].Rows.Count; j++)
                                    {
                                        //遍历列
                                        for (int i = 0; i < dtValues[k].Columns.Count; i++)
                                        {
                                            cmd.Parameters[i].Value = dtValues[k].Rows[j][i];
                                        }
                                        // The total covers every data row of every statement.
                                        result += cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                    conn.Close();

                    return result;
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }


        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameterNames">参数名数组</param>
        /// <param name="lstValues">数据表</param>
        /// <returns>受影响的行数</returns>
        public int SqlForNonQuery(string sql, string[] parameterNames, System.Collections.Generic.IList<string[]> lstValues)
        {
            SQLiteParameter[] parameters = new SQLiteParameter[parameterNames.Length];
            for (int i = 0; i < parameterNames.Length; i++)
            {
                // Parameters carry names only; execution fills in their values row by row as
                // strings.
                parameters[i] = new SQLiteParameter(parameterNames[i]);
            }

            return ExecuteNonQuery(sql, parameters, lstValues);
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameters">参数列表</param>
        /// <param name="lstValues">数据表</param>
        /// <returns>受影响的行数</returns>
        protected int ExecuteNonQuery(string sql, SQLiteParameter[] parameters, System.Collections.Generic.IList<string[]> lstValues)
        {
            // An empty list is rejected before any connection is opened.
            if (lstValues.Count == 0) throw new Exception("没有数据！");

            int result = 0;
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    using (System.Data.Common.DbTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = sql;
                                cmd.Parameters.AddRange(parameters);
                                //遍历记录
                                for (int i = 0; i < lstValues.Count; i++)
                                {
                                    // Each row's length is checked inside the transaction, so one
                                    // row of the wrong length rolls back every row written before
                                    // it.
                                    if (parameters.Length != lstValues[i].Length)
                                    {
                                        throw new Exception("参数数量与数据列数量不等！");
                                    }
                                    //遍历列
                                    for (int j = 0; j < lstValues[i].Length; j++)
                                    {
                                        cmd.Parameters[j].Value = lstValues[i][j];
                                    }
                                    result += cmd.ExecuteNonQuery();
                                }
                            }
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                    conn.Close();

                    return result;
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="strSqlHead">SQL語句字符串</param>
        /// <param name="strHeadParameters">參數列表</param>
        /// <param name="strHeadValues">參數數據</param>
        /// <param name="strSqlDetail">SQL語句字符串</param>
        /// <param name="strDetailParameters">子表參數列表</param>
        /// <param name="lstDetailValues">子表參數數據列表</param>
        /// <returns>受影響的行數</returns>
        public int SqlForNonQuery(string strSqlHead, string[] strHeadParameters, string[] strHeadValues, string strSqlDetail, string[] strDetailParameters, System.Collections.Generic.IList<string[]> lstDetailValues)
        {

            // Both checks run before connecting: head names and values must pair one to one, and
            // at least one detail row is required.
            if (strHeadParameters.Length != strHeadValues.Length)
            {
                throw new Exception("主表参数数量与数据数量不等！");
            }
            if (lstDetailValues.Count == 0) throw new Exception("子表没有数据！");

            int result = 0;
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    using (System.Data.Common.DbTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            // One command handles both stages in one transaction, so the head row
                            // and all detail rows commit or roll back together.
                            using (SQLiteCommand cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = strSqlHead;
                                // Clearing keeps parameters from an earlier statement from being
                                // sent with the next one.
                                cmd.Parameters.Clear();
                                for (int i = 0; i < strHeadParameters.Length; i++)
                                {
                                    // Head parameters are bound once with their string values, and
                                    // the head statement runs once.
                                    cmd.Parameters.AddWithValue(strHeadParameters[i], strHeadValues[i]);
                                }
                                result += cmd.ExecuteNonQuery();


                                cmd.CommandText = strSqlDetail;
                                cmd.Parameters.Clear();
                                for (int i = 0; i < strDetailParameters.Length; i++)
                                {
                                    // Detail parameters are added by name only, and their values
                                    // are set again for each detail row.
                                    cmd.Parameters.Add(new SQLiteParameter(strDetailParameters[i]));
                                }


                                for (int i = 0; i < lstDetailValues.Count; i++)
                                {
                                    if (strDetailParameters.Length != lstDetailValues[i].Length)
                                    {
                                        throw new Exception("子表参数数量与数据列数量不等！");
                                    }
                                    for (int j = 0; j < lstDetailValues[i].Length; j++)
                                    {
                                        cmd.Parameters[j].Value = lstDetailValues[i][j];
                                    }
                                    // The result adds the head's affected rows to every detail
                                    // row's. Example: one head insert and four detail inserts
                                    // return 5.
                                    result += cmd.ExecuteNonQuery();
                                }

                            }
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                    conn.Close();

                    return result;
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        #endregion

        #region Execute Scalar

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <param name="parameters">参数列表,可以为null</param>
        /// <returns>结果</returns>
        protected string SqlForValue(string commandText, SQLiteParameter[] parameters = null)
        {
            string result;
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    using (System.Data.Common.DbTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = commandText;
                                if (parameters != null)
                                {
                                    cmd.Parameters.AddRange(parameters);
                                }
                                // A SQL NULL comes back as DBNull, whose ToString is the empty
                                // string; the typed wrappers below turn that into null.
                                result = cmd.ExecuteScalar().ToString();
                            }
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                    conn.Close();
                    return result;
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果</returns>
        public string SqlForString(string commandText)
        {
            // Returns the scalar as raw text, exactly as ToString produced it, with no parameters
            // bound.
            return SqlForValue(commandText, null);
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果</returns>
        public Int64? SqlForBigInt(string commandText)
        {
            string value = SqlForValue(commandText, null);
            // Blank text, including a SQL NULL, becomes null instead of a parse error.
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            else
            {
                // Int64.Parse uses the current culture and throws on text that is not an integer
                // in range.
                return Int64.Parse(value);
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果</returns>
        public int? SqlForInt(string commandText)
        {
            string value = SqlForValue(commandText, null);
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            else
            {
                // int.Parse throws OverflowException for values outside Int32, e.g. a count above
                // 2,147,483,647.
                return int.Parse(value);
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果</returns>
        public double? SqlForDouble(string commandText)
        {
            string value = SqlForValue(commandText, null);
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            else
            {
                // double.Parse reads the text with the current culture's decimal separator.
                return double.Parse(value);
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果</returns>
        public DateTime? SqlForDateTime(string commandText)
        {
            string value = SqlForValue(commandText, null);
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            else
            {
                // DateTime.Parse reads the stored text using the current culture's date formats.
                return DateTime.Parse(value);
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <returns>结果</returns>
        public bool? SqlForBoolean(string commandText)
        {
            string value = SqlForValue(commandText, null);
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            else
            {
                // bool.Parse accepts only "True" or "False" in any case, with surrounding spaces
                // allowed; a stored 1 or 0 raises FormatException.
                return bool.Parse(value);
            }
        }

        #endregion

        #region Execute DataReader

        /// <summary>
        /// 返回SqlDataReader
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <param name="parameters">参数</param>
        /// <returns>SqlDataReader</returns>
        protected SQLiteDataReader ExecuteReader(string commandText, SQLiteParameter[] parameters)
        {
            SQLiteDataReader reader = null;
            // The connection is not wrapped in using, because the returned reader must keep it
            // open.
            SQLiteConnection conn = new SQLiteConnection(_connectionString);
            {
                try
                {
                    conn.Open();
                    using (System.Data.Common.DbTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = commandText;
                                if (parameters != null)
                                {
                                    cmd.Parameters.AddRange(parameters);
                                }
                                // The caller must close the returned reader, and closing it also
                                // closes this connection.
                                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);//关闭连接时关闭Reader
                            }
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            // On failure the connection is closed here, because no reader exists
                            // that could close it later.
                            conn.Close();
                            throw new Exception(ex.Message);
                        }
                    }
                    return reader;
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        #endregion

        #region  DataTable

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <param name="strParameters">参数名数组,可以为null</param>
        /// <param name="strValues">参数值数组,可以为null</param>
        /// <returns>DataTable</returns>
        public DataTable SqlForDataTable(string commandText, string[] strParameters = null, string[] strValues = null)
        {
            SQLiteParameter[] paramList = null;
            // As in SqlForNonQuery, parameters are bound only when both arrays are non-null and
            // equal in length.
            if (strParameters != null && strValues != null)
            {
                if (strParameters.Length != strValues.Length)
                {
                    throw new Exception("参数和值的数量不相等！");
                }
                paramList = new SQLiteParameter[strParameters.Length];
                for (int i = 0; i < strParameters.Length; i++)
                {
                    paramList[i] = new SQLiteParameter(strParameters[i], strValues[i]);
                }
            }

            return ExecuteToDataTable(commandText, paramList);
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <param name="parameters">参数</param>
        /// <returns>DataTable</returns>
        protected DataTable ExecuteToDataTable(string commandText, SQLiteParameter[] parameters = null)
        {
            DataTable dtResult = null;
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    using (System.Data.Common.DbTransaction tran = conn.BeginTransaction())
                    {
                        try
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand(conn))
                            {
                                cmd.CommandText = commandText;
                                if (parameters != null)
                                {
                                    cmd.Parameters.AddRange(parameters);
                                }
                                // The adapter runs the command on the open connection and loads
                                // every result row into a new table, all inside the transaction.
                                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                                dtResult = new DataTable();
                                adapter.Fill(dtResult);
                            }
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                    conn.Close();
                    // The returned table belongs to no DataSet, and its columns follow the query's
                    // result set.
                    return dtResult;
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 执行SQL语句填充数据集
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="tableName">表名</param>
        /// <param name="commandText">SQL语句</param>
        public void SqlFillDataTable(DataSet ds, string tableName, string commandText)
        {
            // The named table must already exist in the DataSet; its schema is kept as it is.
            SqlFillDataTable(ds.Tables[tableName], commandText);
        }

        /// <summary>
        /// 执行SQL语句填充数据表
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="commandText">SQL语句</param>
        public void SqlFillDataTable(DataTable dt, string commandText)
        {
            // Existing rows are removed first, so the table ends up holding only the query result.
            dt.Clear();
            // MissingSchemaAction.Ignore drops result columns the target does not define instead
            // of adding them. Example: a query returning Id, Name, Extra into a table with Id and
            // Name keeps only Id and Name.
            dt.Merge(SqlForDataTable(commandText), false, MissingSchemaAction.Ignore);
        }

        #endregion

        #region 其他

        /// <summary>
        /// 获取当前数据库的所有表
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetSchema()
        {
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    // Reads SQLite's table metadata on a plain open connection, without a
                    // transaction.
                    DataTable dtResult = conn.GetSchema("TABLES");
                    conn.Close();
                    return dtResult;
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 获取数据库服务器版本
        /// </summary>
        /// <returns>服务器版本</returns>
        public string GetServerVersion()
        {
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    // ServerVersion gives the version of the SQLite engine in use, since no
                    // separate server exists.
                    string strServerVersion = conn.ServerVersion;
                    conn.Close();
                    return strServerVersion;
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 重构数据库
        /// </summary>
        public void VACUUMDB()
        {
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(conn))
                    {
                        // VACUUM runs without a transaction because SQLite refuses to VACUUM
                        // inside one.
                        cmd.CommandText = "VACUUM";
                        cmd.ExecuteNonQuery();
                    }
                    conn.Close();
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="pwd">密码</param>
        public void SetPassword(string pwd)
        {
            using (SQLiteConnection conn = new SQLiteConnection(_connectionString))
            {
                try
                {
                    conn.Open();
                    // The new password is applied to the open database file first.
                    conn.ChangePassword(pwd);
                    conn.Close();
                    // The stored connection string changes only after ChangePassword succeeds, so
                    // later connections use the new password; the builder replaces any existing
                    // Password entry.
                    SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder(_connectionString);
                    builder.Password = pwd;
                    _connectionString = builder.ToString();
                }
                catch (SQLiteException ex)
                {
                    conn.Close();
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 创建表
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="Columns">列不能为空，类型：Text(16),Varchar(255),Int,Varchar(255) NOT NULL</param>
        public void CreateTable(string TableName, string[,] Columns)
        {
            string cols = "";
            // Columns is an n×2 array: column i's name is in [i,0] and its type text in [i,1].
            for (int i = 0; i < Columns.GetLength(0); i++)
            {
                if (!string.IsNullOrWhiteSpace(cols))
                {
                    // A comma goes before every column except the first.
                    cols += ",";
                }
                cols += string.Format("{0} {1}", Columns[i, 0], Columns[i, 1]);
            }

            // Example: TableName "T" with {{"id","Int"},{"name","Varchar(255)"}} gives "create
            // table T (id Int,name Varchar(255))"; names and types go into the SQL text directly.
            string strSql = string.Format("create table {0} ({1})", TableName, cols);
            SqlForNonQuery(strSql);
        }

        /// <summary>
        /// 判断是否存在某表  
        /// </summary>
        /// <param name="TableName">表名</param>        
        /// <returns>是否存在</returns>
        public bool ExistsTable(string TableName)
        {
            // The table name is bound as a parameter against sqlite_master, and only entries of
            // type 'table' count, so views and indexes do not match.
            string strSql = "select count(*) from sqlite_master where type='table' and name=@TableName ";
            string value = SqlForValue(strSql, new SQLiteParameter[] { new SQLiteParameter("@TableName", TableName) });
            // Converts the count text; any count above zero means the table exists.
            int? val = string.IsNullOrWhiteSpace(value) ? (int?)null : int.Parse(value);
            if (val != null && val > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除表
        /// </summary>
        /// <param name="TableName">表名</param>        
        public void DropTable(string TableName)
        {
            // The name goes into the DROP statement directly, and the statement fails if no such
            // table exists.
            string strSql = string.Format("DROP TABLE {0}", TableName);
            SqlForNonQuery(strSql);
        }

        /// <summary>
        /// 转换.Net与DB数据类型
        /// </summary>
        /// <param name="type">数据类型</param>
        /// <returns>DbType</returns>
        public DbType TransferType2DbType(Type type)
        {
            // Maps a column's .NET type to a DbType for parameter binding; only String, Int32,
            // Int64, Decimal, Double, DateTime and Boolean are accepted.
            if (type == typeof(System.String))
            {
                return DbType.String;
            }
            else if (type == typeof(System.Int32) || type == typeof(int))
            {
                return DbType.Int32;
            }
            else if (type == typeof(System.Int64))
            {
                return DbType.Int64;
            }
            else if (type == typeof(System.Decimal))
            {
                return DbType.Decimal;
            }
            else if (type == typeof(System.Double))
            {
                return DbType.Double;
            }
            else if (type == typeof(System.DateTime))
            {
                return DbType.DateTime;
            }
            else if (type == typeof(System.Boolean) || type == typeof(System.Boolean))
            {
                return DbType.Boolean;
            }
            else
            {
                // Any other type, such as Int16, Single or Byte[], throws, which stops the
                // DataTable overloads before any command runs.
                throw new Exception("没有对应的数据类型，无法转换！");
            }
        }

        #endregion

        #region 版本控制

        /// <summary>
        /// 获取表结构的版本号，使用系统配置表
        /// </summary>
        public Int32 GetLocalVersion()
        {
            // Any exception while reading the version yields 0, the same result as a missing
            // table.
            try
            {
                string strTableName = "bas_Config";

                if (!ExistsTable(strTableName))
                {
                    return 0;
                }

                // The version is the cf_Value of the bas_Config row whose cf_ID is 1. Example: "3"
                // returns 3; a missing row or a NULL or non-integer value returns 0.
                string strSql = string.Format("select cf_Value from {0} where cf_ID=1", strTableName);
                Int32? i32Version = SqlForInt(strSql);
                if (i32Version != null)
                {
                    return (int)i32Version;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新表结构的版本号，使用系统配置表
        /// </summary>
        /// <param name="strVersion">版本号</param>
        public void UpdateLocalVersion(string strVersion)
        {
            string strTableName = "bas_Config";

            // Without the config table the call returns silently and writes nothing.
            if (!ExistsTable(strTableName))
            {
                return;
            }

            string strSql = string.Format("update {0} set cf_Value=@Version where cf_ID=1", strTableName);
            // Only an existing cf_ID 1 row is updated; if that row is absent, nothing is inserted
            // and the call still succeeds.
            SqlForNonQuery(strSql, new string[] { "@Version" }, new string[] { strVersion });
        }

        #endregion
    }
}
