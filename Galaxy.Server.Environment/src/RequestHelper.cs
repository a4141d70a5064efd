/*
 * Manages the database connection, transaction, result DataSet and calling user for one server
 * request, and formats the XML response strings every handler returns. A handler gets a dbHelper
 * from one of its Begin methods, which open the connection, optionally a transaction, and resolve
 * a request key to a User. Commands from CreateCommand are enlisted in the open transaction, and
 * QueryData fills named tables into the shared DataSet. OkEnd or FailEnd finishes the transaction
 * before the connection is closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Galaxy.Base.Common;
using System.IO;

namespace Galaxy.Server.Environment
{
    public class RequestHelper
    {
        protected const string default_dataset_name = "defaultDataSet";

        protected SqlConnection _connection;
        protected SqlTransaction _transcation;
        protected DataSet _dataset;
        protected User _requestUser;

        /// <summary>
        /// Exceptions from commit or close are not caught here. Callers invoke it inside their try
        /// so that such a failure reaches their catch and FailEnd.
        /// </summary>
        public static void OkEnd(RequestHelper theHelper)
        {
            if (theHelper != null)
            {
                theHelper.CommitAndClose();
            }
        }

        public static void FailEnd(RequestHelper theHelper)
        {
            // Every error is swallowed so cleanup cannot replace the exception the caller is
            // already reporting. A null helper, as when opening failed, is a no-op.
            try
            {
                if (theHelper != null)
                {
                    theHelper.RollbackAndClose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the helper's connection when it has none yet, its transaction and the request key; when any of them
        /// fails, the helper is rolled back and closed before the error is passed on.
        /// </summary>
        protected static T OpenWithTranscation<T>(T theHelper, string strRequestKey) where T : RequestHelper
        {
            try
            {
                // A helper built with new dbHelper(true) already has an open connection, so
                // normally only the transaction is started here.
                if (theHelper.theConnection == null)
                    theHelper.OpenConnection();
                theHelper.OpenTranscation();
                // The key lookup and its EndTime update run on their own connection, outside this
                // transaction, so a later rollback does not undo them.
                theHelper.OpenRequestKey(strRequestKey);
            }
            catch
            {
                FailEnd(theHelper);
                throw;
            }

            return theHelper;
        }

        #region ToResponseData

        public static string ToResponseData(string strResponseData)
        {
            XmlDocument theDom = XmlHelper.CreateDocument("Response", "", "");

            // InnerText stores the whole string as escaped text. Dataset XML such as <a/> is
            // carried as &lt;a/&gt; and must be read back as text, not as child nodes.
            theDom.DocumentElement.InnerText = strResponseData;

            return theDom.InnerXml;
        }

        public static string ToResponseOk(string strMessage)
        {
            XmlDocument theDom = XmlHelper.CreateDocument("Response", "", "");

            XmlHelper.AppendChildNode(theDom.DocumentElement, "Success", strMessage, "", "");

            return theDom.InnerXml;
        }

        public static string ToResponseFail(string strMessage)
        {
            XmlDocument theDom = XmlHelper.CreateDocument("Response", "", "");

            XmlHelper.AppendChildNode(theDom.DocumentElement, "Error", strMessage, "", "");

            return theDom.InnerXml;
        }

        #endregion

        #region  工厂方法

        protected RequestHelper(bool isOpenConnection)
        {
            if (isOpenConnection)
                OpenConnection();
        }

        /// <summary>
        /// This path opens a connection and resolves the user but starts no transaction, so
        /// commands then run without one.
        /// </summary>
        protected RequestHelper(string strRequestKey)
        {
            OpenConnection();
            OpenRequestKey(strRequestKey);
        }

        protected void OpenRequestKey(string strRequestKey)
        {
            SqlConnection theConnection = null;

            try
            {
                // The lookup uses its own connection, built from the environment connection string
                // rather than _connection, and closes it before returning.
                theConnection = new SqlConnection(GetEnvironmentConnectionString());

                theConnection.Open();

                SqlCommand query = theConnection.CreateCommand();
                // The department is left-joined, so a user without one still yields a row with
                // null department columns. A key missing from t_Connection_List, or a user without
                // a company row, yields no row at all.
                query.CommandText = "SELECT u.*,c.HostName,c.LocalIP,c.InternetIP,d.DeptIntID,d.DeptName,p.CompanyIntID,p.CompanyName FROM t_User_BaseInfo AS u INNER JOIN t_Connection_List AS c ON u.UserID=c.UserID INNER JOIN t_Company_BaseInfo AS p ON u.CompanyID=p.CompanyID Left Join t_Department_BaseInfo AS d ON u.DeptID=d.DeptID where c.RequestKey = @RequestKey";

                // A key that is not a Guid throws here. Like every failure in this method, it is
                // rethrown with the 操作失败 prefix and leaves _requestUser unset.
                query.Parameters.Add("@RequestKey", SqlDbType.UniqueIdentifier).Value = new Guid(strRequestKey);

                DataSet dsUserBaseInfo = new DataSet("dsUserBaseInfo");

                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = query;

                adapter.Fill(dsUserBaseInfo, "t_User_BaseInfo");
                adapter = null;

                if (dsUserBaseInfo.Tables["t_User_BaseInfo"].Rows.Count == 0)
                {
                    throw new Exception("不合法的用户");
                }

                // Reuses the same command and @RequestKey parameter to stamp the connection's
                // EndTime. This runs only after the user was found.
                query.CommandText = "update t_Connection_List set EndTime=getdate() where RequestKey = @RequestKey";

                query.ExecuteNonQuery();

                // The user is built last, so _requestUser is assigned only when both the lookup
                // and the update succeeded.
                _requestUser = new User(dsUserBaseInfo.Tables["t_User_BaseInfo"]);

                theConnection.Close();
                theConnection = null;
            }
            catch (Exception e)
            {
                if (theConnection != null)
                {
                    if (theConnection.State == ConnectionState.Open)
                        theConnection.Close();
                    theConnection = null;
                }
                throw new Exception("操作失败: " + e.Message);
            }
        }

        #endregion

        public string ToResponseDataset()
        {
            // Throws when no table was ever queried, because _dataset is created lazily by
            // QueryData or NewDataSet. The root element is named defaultDataSet.
            return ToResponseData(_dataset.GetXml());
        }

        public void OpenConnection()
        {
            _connection = new SqlConnection();
            _connection.ConnectionString = GetConnectionString();
            _connection.Open();
        }

        public void OpenTranscation()
        {
            if (_connection == null)
                throw new Exception("打开事务前，请先建立连接");
            this._transcation = _connection.BeginTransaction();
        }

        public void OpenConnectionAndTranscation()
        {
            this.OpenConnection();
            this.OpenTranscation();
        }

        public void CloseConnection()
        {
            // Closing is refused while a transaction is pending, which is why CommitAndClose and
            // RollbackAndClose commit or roll back first.
            if (_transcation != null)
                throw new Exception("由于打开了事务处理，所以关闭连接前请先进行事务处理");
            _connection.Close();
            _connection.Dispose();
            _connection = null;
        }

        public void Commit()
        {
            //如果存在事务，则提交
            if (_transcation != null)
            {
                _transcation.Commit();
                _transcation.Dispose();
                _transcation = null;
            }
        }

        public void CommitAndClose()
        {
            //如果存在事务，则提交
            Commit();
            //关闭连接
            CloseConnection();
        }

        public void Rollback()
        {
            if (_transcation != null)
            {
                _transcation.Rollback();
                _transcation.Dispose();
                _transcation = null;
            }
        }

        public void RollbackAndClose()
        {
            //如果存在事务，则回滚
            Rollback();
            //关闭连接
            CloseConnection();
        }

        #region 数据读取属性

        public DataSet theDataSet
        {
            get { return _dataset; }
        }

        public SqlConnection theConnection
        {
            get { return _connection; }
        }

        public SqlTransaction theTranscation
        {
            get { return _transcation; }
        }

        public User theRequestUser
        {
            get { return _requestUser; }
        }

        #endregion

        #region 数据库操作

        public void NewDataSet()
        {
            if (_dataset != null)
            {
                _dataset.Dispose();
                _dataset = null;
            }
            _dataset = new DataSet(default_dataset_name);
        }

        public SqlCommand CreateCommand()
        {
            if (_connection == null)
            {
                throw new System.Exception("创建Command前，需要先建立连接");
            }
            SqlCommand createdCommand = _connection.CreateCommand();

            // SqlClient rejects commands on a connection with a pending local transaction unless
            // they carry that transaction, so every command is enlisted here.
            if (_transcation != null)
            {
                createdCommand.Transaction = _transcation;
            }

            return createdCommand;
        }

        public SqlCommand CreateCommand(CommandType cmdType)
        {
            SqlCommand createdCommand = CreateCommand();
            createdCommand.CommandType = cmdType;
            return createdCommand;
        }

        public SqlCommand CreateStoredProcedureCommand()
        {
            return CreateCommand(CommandType.StoredProcedure);
        }

        public SqlCommand CreateStoredProcedureCommand(string strCmdText)
        {
            // Blank text is rejected before a command is created, and the stored procedure name is
            // stored trimmed.
            if (strCmdText.Trim() == "")
            {
                throw new Exception("请输入需要执行的SQL");
            }

            SqlCommand createdCommand = this.CreateStoredProcedureCommand();
            createdCommand.CommandText = strCmdText.Trim();

            return createdCommand;
        }

        public void InitDataSet(string strXmlData)
        {
            this.NewDataSet();
            StringReader strReader = new StringReader(strXmlData);

            XmlReaderSettings theSettings = new XmlReaderSettings();
            // The previous dataset is discarded first by NewDataSet. While the XML is read, DTDs
            // are rejected and no external resources are resolved.
            theSettings.DtdProcessing = DtdProcessing.Prohibit;
            theSettings.XmlResolver = null;

            _dataset.ReadXml(XmlReader.Create(strReader, theSettings));
        }

        /// <summary>
        /// Arguments are table name, column index and row index. A missing table, row or column
        /// throws, and a database null reads as an empty string.
        /// </summary>
        public string GetValue(string strTableName, int Column, int Row)
        {
            return _dataset.Tables[strTableName].Rows[Row][Column].ToString();
        }

        public string GetValue(string strTableName, string ColumnName, int Row)
        {
            return _dataset.Tables[strTableName].Rows[Row][ColumnName].ToString();
        }

        /// <summary>
        /// 执行SQL语句 无返回值的
        /// </summary>
        public int ExecuteNonQuery(string strSql)
        {
            SqlCommand theCmd = this.CreateCommand();
            theCmd.CommandText = strSql;
            theCmd.CommandType = CommandType.Text;
            
            // Returns the affected row count; statements other than INSERT, UPDATE and DELETE
            // report -1.
            int nEffRows = theCmd.ExecuteNonQuery();
            
            theCmd.Dispose();
            
            return nEffRows;
        }
        
        /// <summary>
        /// assume the command connection has initialize.
        /// </summary>
        public void QueryData(string strTableName, string strQuerySql)
        {
            SqlCommand theCmd = this.CreateCommand();
            theCmd.CommandText = strQuerySql;
            
            this.QueryData(strTableName, theCmd);
            theCmd.Dispose();
        }

        public void QueryData(string strTableName, SqlCommand selectCommand)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();

            adapter.SelectCommand = selectCommand;

            if (_dataset == null)
                NewDataSet();

            // Fill appends to a table of that name if it already exists, so querying the same name
            // twice accumulates rows.
            adapter.Fill(_dataset, strTableName);
            adapter = null;
        }

        protected virtual string GetConnectionString()
        {
            // The base returns an empty string, so only a subclass that overrides this can open a
            // connection.
            return "";
        }

        private string GetEnvironmentConnectionString()
        {
            // Reads the same configuration key as dbHelper.GetConnectionString, so for dbHelper
            // the user lookup reaches the same database over a second connection.
            return ConfigManagement.GetConfig("galaxy.server.environment.connectstring", "");
        }
        #endregion
    }

    public class dbHelper : RequestHelper
    {
        /// <summary>
        /// Returns a helper with no connection; CreateCommand and OpenTranscation throw until
        /// OpenConnection is called.
        /// </summary>
        public static dbHelper Begin()
        {
            return new dbHelper(false);
        }

        public static dbHelper Begin(bool isOpenConnection)
        {
            return new dbHelper(isOpenConnection);
        }

        public static dbHelper Begin(string strRequestKey)
        {
            return new dbHelper(strRequestKey);
        }

        public static dbHelper BeginWithTranscation()
        {
            // Opens a connection and a transaction without resolving any user, so theRequestUser
            // stays null.
            dbHelper theOpputunity = new dbHelper(true);
            theOpputunity.OpenTranscation();
            return theOpputunity;
        }

        public static dbHelper BeginWithTranscation(string strRequestKey)
        {
            // Goes through OpenWithTranscation, so a failed transaction start or key lookup rolls
            // back and closes the new connection before rethrowing.
            return OpenWithTranscation(new dbHelper(true), strRequestKey);
        }

        protected dbHelper(bool isOpenConnection) : base(isOpenConnection) { }

        protected dbHelper(string strRequestKey) : base(strRequestKey) { }

        protected override string GetConnectionString()
        {
            return ConfigManagement.GetConfig("galaxy.server.environment.connectstring", "");
        }
    }
}
