/*
 * Runs SQL text or stored procedures carried in a TransferBlock and writes the outcome back into
 * that same block. Every public method follows one pattern: SQLCommonHelper.BeginWithTranscation
 * opens a connection from the configuration key named by ConnectionKey and passes RequestKey
 * along, the command runs, RequestHelper.OkEnd is called, and ToResponse fills in the result
 * fields. Any exception, including one thrown while opening, goes to RequestHelper.FailEnd and
 * then ToResponseFail. Callers therefore always get a block back and read isSuccess and
 * ErrorMessage instead of catching. Procedure calls take their parameter list from the server
 * through CreateProcedureCommand and return output values through GetOutParameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base;
using Galaxy.Base.Common;

namespace Galaxy.Server.Environment
{
    /// <summary>
    /// 通用数据库操作：执行客户端（RequestManagement.SendRequest_SQL*/SendRequest_SP*）送来的SQL语句和存储过程，
    /// 连接由 TransferBlock.ConnectionKey 指定的配置项（galaxy.server.*.connectstring）给出。
    /// </summary>
    public class SQLCommon
    {
        /// <summary>
        /// 执行SQL语句，返回数据集
        /// </summary>
        public TransferBlock ExecSQLDataSet(TransferBlock requestBlock)
        {
            // Declared outside the try so the catch can hand it to FailEnd. It is still null there
            // if BeginWithTranscation itself throws.
            SQLCommonHelper MainHelper = null;

            try
            {
                MainHelper = SQLCommonHelper.BeginWithTranscation(requestBlock.ConnectionKey, requestBlock.RequestKey);

                SqlCommand theQueryCmd = MainHelper.CreateCommand();
                theQueryCmd.CommandText = requestBlock.CommandText;

                // Rows go into MainHelper.theDataSet under the table name "Table", and that
                // DataSet is what the caller receives.
                MainHelper.QueryData("Table", theQueryCmd);

                RequestHelper.OkEnd(MainHelper);

                return ToResponse(requestBlock, MainHelper.theDataSet, null, null);
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return ToResponseFail(requestBlock, e.Message);
            }
        }

        /// <summary>
        /// 执行SQL语句，返回第一行第一列的值
        /// </summary>
        public TransferBlock ExecSQLScalar(TransferBlock requestBlock)
        {
            SQLCommonHelper MainHelper = null;

            try
            {
                MainHelper = SQLCommonHelper.BeginWithTranscation(requestBlock.ConnectionKey, requestBlock.RequestKey);

                SqlCommand theQueryCmd = MainHelper.CreateCommand();
                theQueryCmd.CommandText = requestBlock.CommandText;

                // Only the first column of the first row is kept. Convert.ToString turns a null
                // result (no rows) and a DBNull result into "", so no rows, a NULL value and an
                // empty string all come back as "".
                object theValue = theQueryCmd.ExecuteScalar();

                RequestHelper.OkEnd(MainHelper);

                return ToResponse(requestBlock, null, Convert.ToString(theValue), null);
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return ToResponseFail(requestBlock, e.Message);
            }
        }

        /// <summary>
        /// 执行SQL语句，返回受影响的行数
        /// </summary>
        public TransferBlock ExecSQLNonQuery(TransferBlock requestBlock)
        {
            SQLCommonHelper MainHelper = null;

            try
            {
                MainHelper = SQLCommonHelper.BeginWithTranscation(requestBlock.ConnectionKey, requestBlock.RequestKey);

                // This is the row count SQL Server reports; a batch running under SET NOCOUNT ON
                // reports -1.
                int nEffRows = MainHelper.ExecuteNonQuery(requestBlock.CommandText);

                RequestHelper.OkEnd(MainHelper);

                return ToResponse(requestBlock, null, nEffRows.ToString(), null);
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return ToResponseFail(requestBlock, e.Message);
            }
        }

        /// <summary>
        /// 执行存储过程，返回输出参数
        /// </summary>
        public TransferBlock ExecStoredProcedure(TransferBlock requestBlock)
        {
            SQLCommonHelper MainHelper = null;

            try
            {
                MainHelper = SQLCommonHelper.BeginWithTranscation(requestBlock.ConnectionKey, requestBlock.RequestKey);

                SqlCommand theSqlCmd = MainHelper.CreateProcedureCommand(requestBlock);

                // For a procedure this is the affected-row total SQL Server reports, or -1 under
                // SET NOCOUNT ON. Output values are read from theSqlCmd once it has run.
                int nEffRows = theSqlCmd.ExecuteNonQuery();

                RequestHelper.OkEnd(MainHelper);

                return ToResponse(requestBlock, null, nEffRows.ToString(), GetOutParameters(theSqlCmd));
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return ToResponseFail(requestBlock, e.Message);
            }
        }

        /// <summary>
        /// 执行存储过程，返回数据集
        /// </summary>
        public TransferBlock ExecStoredProcedureDataSet(TransferBlock requestBlock)
        {
            SQLCommonHelper MainHelper = null;

            try
            {
                MainHelper = SQLCommonHelper.BeginWithTranscation(requestBlock.ConnectionKey, requestBlock.RequestKey);

                SqlCommand theSqlCmd = MainHelper.CreateProcedureCommand(requestBlock);

                // Output parameters are gathered from this same command after QueryData has run
                // it.
                MainHelper.QueryData("Table", theSqlCmd);

                RequestHelper.OkEnd(MainHelper);

                return ToResponse(requestBlock, MainHelper.theDataSet, null, GetOutParameters(theSqlCmd));
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return ToResponseFail(requestBlock, e.Message);
            }
        }

        /// <summary>
        /// 执行存储过程，返回受影响的行数
        /// </summary>
        public TransferBlock ExecStoredProcedureNonQuery(TransferBlock requestBlock)
        {
            SQLCommonHelper MainHelper = null;

            try
            {
                MainHelper = SQLCommonHelper.BeginWithTranscation(requestBlock.ConnectionKey, requestBlock.RequestKey);

                SqlCommand theSqlCmd = MainHelper.CreateProcedureCommand(requestBlock);

                int nEffRows = theSqlCmd.ExecuteNonQuery();

                RequestHelper.OkEnd(MainHelper);

                // Only the row count is returned here; no output parameters are collected.
                return ToResponse(requestBlock, null, nEffRows.ToString(), null);
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return ToResponseFail(requestBlock, e.Message);
            }
        }

        #region 返回结果

        /// <summary>
        /// The incoming block is reused as the response. Request fields such as CommandText stay
        /// set; only the result fields are overwritten, and any earlier ErrorMessage is cleared.
        /// </summary>
        private static TransferBlock ToResponse(TransferBlock requestBlock, DataSet theDataSet, string strReturnValue, ParameterItem[] colOutParameters)
        {
            requestBlock.isSuccess = true;
            requestBlock.ErrorMessage = "";
            requestBlock.DataSet = theDataSet;
            requestBlock.ReturnValue = strReturnValue;
            requestBlock.OutParameters = colOutParameters;
            return requestBlock;
        }

        /// <summary>
        /// Every result field is cleared, so nothing left in the block from an earlier use survives
        /// a failure; only ErrorMessage carries information.
        /// </summary>
        private static TransferBlock ToResponseFail(TransferBlock requestBlock, string strMessage)
        {
            requestBlock.isSuccess = false;
            requestBlock.ErrorMessage = strMessage;
            requestBlock.DataSet = null;
            requestBlock.ReturnValue = null;
            requestBlock.OutParameters = null;
            return requestBlock;
        }

        private static ParameterItem[] GetOutParameters(SqlCommand theSqlCmd)
        {
            List<ParameterItem> colOutParameters = new List<ParameterItem>();
            foreach (SqlParameter theParameter in theSqlCmd.Parameters)
            {
                // Output and InputOutput parameters are returned. The return-value entry that
                // DeriveParameters adds has Direction ReturnValue and is left out.
                // Convert.ToString shows a DBNull output as "".
                if (theParameter.Direction == ParameterDirection.Output || theParameter.Direction == ParameterDirection.InputOutput)
                {
                    colOutParameters.Add(new ParameterItem(theParameter.ParameterName, Convert.ToString(theParameter.Value)));
                }
            }
            return colOutParameters.ToArray();
        }

        #endregion
    }

    /// <summary>
    /// SQLCommon 的数据库助手：连接字符串取自配置项 ConnectionKey，请求口令照常校验。
    /// </summary>
    public class SQLCommonHelper : RequestHelper
    {
        /// <summary>
        /// The configuration key whose value GetConnectionString reads each time, passing "" as the
        /// default argument.
        /// </summary>
        protected string _connectionKey;

        public static SQLCommonHelper BeginWithTranscation(string strConnectionKey, string strRequestKey)
        {
            return OpenWithTranscation(new SQLCommonHelper(strConnectionKey), strRequestKey);
        }

        protected SQLCommonHelper(string strConnectionKey) : base(false)
        {
            _connectionKey = strConnectionKey;
        }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig(_connectionKey, "");
        }

        /// <summary>
        /// 存储过程命令：参数由数据库取得（含输出参数），输入值按名称取自 InParameters
        /// </summary>
        public SqlCommand CreateProcedureCommand(TransferBlock requestBlock)
        {
            SqlCommand theSqlCmd = this.CreateStoredProcedureCommand(requestBlock.CommandText);

            // DeriveParameters asks the server for the procedure's full parameter list, including
            // output and return-value entries, and replaces any parameters already on the command.
            // The command's connection must already be open for this to work.
            SqlCommandBuilder.DeriveParameters(theSqlCmd);

            if (requestBlock.InParameters != null)
            {
                foreach (ParameterItem theItem in requestBlock.InParameters)
                {
                    // Names are brought to the @ form, e.g. "OrderNo" becomes "@OrderNo", so they
                    // match the derived names.
                    string strName = theItem.Name.StartsWith("@") ? theItem.Name : "@" + theItem.Name;

                    // A name the procedure does not declare is added as NVARCHAR(MAX) (size -1)
                    // and sent with the call. If a name appears twice in InParameters, the later
                    // value overwrites the earlier one.
                    SqlParameter theParameter = theSqlCmd.Parameters.Contains(strName)
                        ? theSqlCmd.Parameters[strName]
                        : theSqlCmd.Parameters.Add(new SqlParameter(strName, SqlDbType.NVarChar, -1));

                    // Every value arrives as text. Null becomes DBNull. Uniqueidentifier
                    // parameters are parsed with the Guid constructor, and a badly formed value
                    // throws and fails the request. Bit parameters are true only for "1" or "true"
                    // in any casing, so "0", "yes" or "" give false. All other types get the
                    // string, which SqlClient converts when the command runs.
                    if (theItem.Value == null)
                        theParameter.Value = DBNull.Value;
                    else if (theParameter.SqlDbType == SqlDbType.UniqueIdentifier)
                        theParameter.Value = new Guid(theItem.Value);
                    else if (theParameter.SqlDbType == SqlDbType.Bit)
                        theParameter.Value = theItem.Value == "1" || theItem.Value.Equals("true", StringComparison.OrdinalIgnoreCase);
                    else
                        theParameter.Value = theItem.Value;
                }
            }

            return theSqlCmd;
        }
    }
}
