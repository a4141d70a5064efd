/*
 * A thin SQL Server helper for a WinForms client that keeps one lazily opened SqlConnection and
 * runs every query and command through it. Query methods build or take SQL text, fill a table
 * through a data adapter, and either merge the rows into a caller's DataSet table or return a new
 * table. On failure they show the error through Base instead of throwing. ExecProc looks up a
 * stored procedure's declared parameters, fills the standard ones from caller values or the
 * current user, adds extra named values, and reads back @outID and @outContent. ConnOpen must run
 * before each command, and every public entry point calls it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// All methods share the single conn field, so an instance should not run two commands at once.
    /// </summary>
    public class SQL2
    {
        string ConnectString = "";
        SqlConnection conn = null;
        public SQL2(string connectString)
        {
            ConnectString = connectString;
        }
        /// <summary>
        /// Builds a connection string with SQL login credentials, e.g. ("Db1", "srv", "u", "p")
        /// gives "Initial Catalog=Db1; Data Source=srv; User ID=u; Password=p".
        /// </summary>
        public SQL2(string Database, string SQLServer, string UserID, string Password)
        {
            ConnectString = string.Format("Initial Catalog={0}; Data Source={1}; User ID={2}; Password={3}", Database, SQLServer, UserID, Password);
        }
        /// <summary>
        /// Creates the connection on first use and reopens it when it is Closed or Broken. Any
        /// other state, such as Open, is left as it is, so the connection stays open between calls.
        /// </summary>
        private void ConnOpen()
        {
            if (conn == null)
            {
                conn = new SqlConnection(ConnectString);

            }
            switch (conn.State)
            {
                case ConnectionState.Closed: { conn.Open(); } break;
                case ConnectionState.Broken: { conn.Open(); } break;
            }

        }
        /// <summary>
        /// Close errors are swallowed. conn is kept rather than set to null, so the next ConnOpen
        /// reopens the same object.
        /// </summary>
        public void ConnClose()
        {
            if (conn != null)
            {
                try
                {
                    conn.Close();
                }
                catch { }
            }
        }
        /// <summary>
        /// Replaces the rows of dt with the query result. dt must belong to a DataSet, because the
        /// target is looked up again through dt.DataSet by table name. A failure anywhere stops the
        /// progress bar and shows the error, and nothing is thrown.
        /// </summary>
        public void QueryData(DataTable dt, string sql)
        {
            try
            {
                Base.MyProgressBar.FrmProcessBarStart("查询数据中 ......");
                DataSet ds = dt.DataSet;
                string DataTableName = dt.TableName;
                ConnOpen();
                SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                // The query fills a separate table first, so the target is cleared only after the
                // fetch succeeds.
                DataTable sdt = new DataTable(DataTableName);
                sda.Fill(sdt);
                ds.Tables[DataTableName].Clear();
                // preserveChanges is false and MissingSchemaAction is Ignore, so result columns
                // missing from the target's schema are dropped and its columns are never extended.
                ds.Tables[DataTableName].Merge(sdt, false, System.Data.MissingSchemaAction.Ignore);
                Base.MyProgressBar.FrmProcessBarStop();
            }
            catch (Exception ex)
            {
                Base.MyProgressBar.FrmProcessBarStop();
                Base.ShowError(ex);
            }
            finally
            {
                // Lets the UI process pending messages after the progress bar closes, on both the
                // success and the error path.
                Application.DoEvents();
            }
        }
        public void QueryData(DataSet ds, string DataTableName, string sql)
        {
            QueryData(ds.Tables[DataTableName], sql);
        }
        /// <summary>
        /// Assembles a select statement, leaving out an empty condition or order. For entity "T",
        /// condition "x=1" and order "id" it gives "select * from T  where x=1  order by id ".
        /// </summary>
        public void QueryData(DataSet ds, string DataTableName, string strEntity, string strCondition, string strOrderby)
        {
            string SQL = "";
            SQL = string.Format("select * from {0} ", strEntity);
            if (strCondition != "")
                SQL += string.Format(" where {0} ", strCondition);
            if (strOrderby != "")
                SQL += string.Format(" order by {0} ", strOrderby);

            QueryData(ds, DataTableName, SQL);
        }
        /// <summary>
        /// Joins the condition list with BuildConditionString. An all-blank list gives "", so no
        /// where clause is added.
        /// </summary>
        public void QueryData(DataSet ds, string DataTableName, string strEntity, List<string> ConditionList, string strOrderby)
        {
            string strCondition = BuildConditionString(ConditionList);
            QueryData(ds, DataTableName, strEntity, strCondition, strOrderby);
        }
        /// <summary>
        /// Returns a new table named "a". After showing the error it returns null, so callers must
        /// check for null.
        /// </summary>
        public DataTable GetDataTable(string sql)
        {
            try
            {
                ConnOpen();
                SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                DataTable sdt = new DataTable("a");
                sda.Fill(sdt);
                return sdt;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                return null;
            }
        }
        /// <summary>
        /// Records each step in sbInfo, so the error shown on failure lists how far the call got
        /// before the exception message.
        /// </summary>
        public DataTable GetDataTable2(string sql)
        {
            StringBuilder sbInfo = new StringBuilder();
            try
            {
                sbInfo.AppendLine("debug开始");
                ConnOpen();
                sbInfo.AppendLine("open: ok");
                SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                sbInfo.AppendLine("new SqlDataAdapter: ok");
                DataTable sdt = new DataTable("a");
                sbInfo.AppendLine("new DataTable(\"a\"): ok");
                sda.Fill(sdt);
                sbInfo.AppendLine("Da.Fill(dt): ok");
                return sdt;
            }
            catch (Exception ex)
            {
                sbInfo.AppendLine(ex.Message);
                Base.ShowError(sbInfo.ToString());
                return null;
            }
        }
        /// <summary>
        /// These overloads pass throwaway out variables into the full ExecProc, so any procedure
        /// outputs are discarded.
        /// </summary>
        public void ExecProc(string strProc, string strID, string strXml)
        {
            string outID = "";
            string outContent = "";
            ExecProc(strProc, strID, strXml, null, null, ref outID, ref outContent);
        }
        public void ExecProc(string strProc, string[] strParaNames, string[] strParaValues)
        {
            string outID = "";
            string outContent = "";
            ExecProc(strProc, null, null, strParaNames, strParaValues, ref outID, ref outContent);
        }
        public void ExecProc(string strProc, string strID, string strXml, string[] strParaNames, string[] strParaValues)
        {
            string outID = "";
            string outContent = "";
            ExecProc(strProc, strID, strXml, strParaNames, strParaValues, ref outID, ref outContent);
        }

        public void ExecProc(string strProc, string strID, string strXml, ref string outID)
        {
            string outContent = "";
            ExecProc(strProc, strID, strXml, null, null, ref outID, ref outContent);
        }
        public void ExecProc(string strProc, string strID, string strXml, string[] strParaNames, string[] strParaValues, ref string outID)
        {
            string outContent = "";
            ExecProc(strProc, strID, strXml, strParaNames, strParaValues, ref outID, ref outContent);
        }
        /// <summary>
        /// Matches names without regard to case and returns the value at the same index for the
        /// first match. It returns null when there are no names or no match, and also when the
        /// matched value is null, which callers treat as not supplied.
        /// </summary>
        string GetParaValue(string ParaName, string[] strParaNames, string[] strParaValues)
        {
            if (strParaNames == null || strParaNames.Length == 0)
                return null;
            for (int i = 0; i < strParaNames.Length; i++)
            {
                if (strParaNames[i].ToLower() == ParaName.ToLower())
                {
                    return strParaValues[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Unlike the query methods, this method does not catch exceptions, so argument, conversion
        /// and SQL errors reach the caller.
        /// </summary>
        public void ExecProc(string strProc, string strID, string strXml, string[] strParaNames, string[] strParaValues, ref string outID, ref string outContent)
        {
            //参数检查
            if (strParaNames != null && strParaValues == null)
                throw new Exception("参数名数组和参数值数组有误!");
            if (strParaNames == null && strParaValues != null)
                throw new Exception("参数名数组和参数值数组有误!");
            if (strParaNames != null && strParaValues != null)
            {
                if (strParaNames.Length != strParaValues.Length)
                    throw new Exception("参数名数组和参数值数值个数不一致!");
            }
            // Lowercases the caller's own array in place, so the reserved-name checks in the
            // extra-parameter loop compare against lowercase names.
            if (strParaNames != null)
            {
                for (int i = 0; i < strParaNames.Length; i++)
                {
                    strParaNames[i] = strParaNames[i].ToLower();
                }
            }

            bool isHasID = false, isHasXmlData = false, isHasOutID = false, isHasOutContent = false, isHasUserID = false, isHasCompanyID = false;
            ConnOpen();
            SqlCommand Cm = new SqlCommand(strProc, conn);
            Cm.CommandType = CommandType.StoredProcedure;
            // Timeout is 600 seconds for long-running procedures.
            Cm.CommandTimeout = 600;

            //处理数据库和角色的名称
            strProc = strProc.Replace("[", "").Replace("]", "");
            string[] db_owner_name = new string[3];

            if (strProc.Contains("."))
            {
                string[] dbname_procname = strProc.Split('.');
                db_owner_name[0] = null; //database name
                db_owner_name[1] = dbname_procname[0];//db_owner name
                db_owner_name[2] = dbname_procname[1]; //procedure name
            }
            else
            {
                db_owner_name[0] = null; //database name
                db_owner_name[1] = "dbo";//db_owner name
                db_owner_name[2] = strProc; //procedure name
            }

            // The schema query returns one row per declared parameter of the procedure. The null
            // catalog restriction matches any database.
            DataTable myParameters = conn.GetSchema("ProcedureParameters", db_owner_name);

            //检测存储过程内含的参数
            foreach (DataRow row in myParameters.Rows)
            {
                // Column 7 is read as the parameter name. A standard parameter is added below only
                // when the procedure declares it, so supplied values for undeclared standard names
                // are ignored.
                if (row[7].ToString().ToLower() == "@userid")
                    isHasUserID = true;
                if (row[7].ToString().ToLower() == "@companyid")
                    isHasCompanyID = true;
                if (row[7].ToString().ToLower() == "@id")
                    isHasID = true;
                if (row[7].ToString().ToLower() == "@xmldata")
                    isHasXmlData = true;
                if (row[7].ToString().ToLower() == "@outid")
                    isHasOutID = true;
                if (row[7].ToString().ToLower() == "@outcontent")
                    isHasOutContent = true;
            }

            //添加默认参数
            //@userid为当前用户
            if (isHasUserID)
            {
                // A supplied string is assigned to an Int parameter. Otherwise the current user's
                // id is used.
                string userid = GetParaValue("@userid", strParaNames, strParaValues);
                if (userid != null)
                    Cm.Parameters.Add("@UserID", SqlDbType.Int).Value = userid;
                else
                    Cm.Parameters.Add("@UserID", System.Data.SqlDbType.Int).Value = Convert.ToInt32(UserManagement.CurrentUser.UserIntId);
            }
            // @companyid为当前公司
            if (isHasCompanyID)
            {
                string CompanyID = GetParaValue("@companyid", strParaNames, strParaValues);
                if (CompanyID != null)
                    Cm.Parameters.Add("@CompanyID", SqlDbType.Int).Value = CompanyID;
                else
                {
                    Cm.Parameters.Add("@CompanyID", System.Data.SqlDbType.Int).Value = UserManagement.CurrentUser.UserCompanyIntID;
                }
            }
            //@id为bigint，初始值为0
            if (isHasID)
            {
                // A supplied @id takes precedence over strID. An empty strID becomes 0, and a
                // non-numeric value makes Convert.ToInt64 throw.
                string id = GetParaValue("@id", strParaNames, strParaValues);
                if (id != null)
                    Cm.Parameters.Add("@ID", SqlDbType.BigInt).Value = Convert.ToInt64(id);
                else
                {
                    if (string.IsNullOrEmpty(strID))
                        strID = "0";
                    Cm.Parameters.Add("@ID", SqlDbType.BigInt).Value = Convert.ToInt64(strID);
                }
            }
            //@XMLData为XML字符串
            if (isHasXmlData)
            {
                string XmlData = GetParaValue("@xmlData", strParaNames, strParaValues);
                if (XmlData != null)
                {
                    // Removes the text encoding="utf-16" from an XML declaration, e.g. <?xml
                    // version="1.0" encoding="utf-16"?> becomes <?xml version="1.0" ?>.
                    XmlData = XmlData.Replace("encoding=\"utf-16\"", "");
                    Cm.Parameters.Add("@xmlData", SqlDbType.Xml).Value = XmlData;
                }
                else
                {
                    // A null strXml becomes "", so Replace is never called on null.
                    if (string.IsNullOrEmpty(strXml))
                        strXml = "";
                    strXml = strXml.Replace("encoding=\"utf-16\"", "");
                    Cm.Parameters.Add("@xmlData", SqlDbType.Xml).Value = strXml;
                }
            }

            // Adds every remaining name/value pair. The four standard names are skipped because
            // they were handled above, and a null value adds no parameter at all.
            if (strParaNames != null && strParaValues != null)
            {
                for (int i = 0; i < strParaNames.Length; i++)
                {
                    string pName = strParaNames[i];
                    if (pName == "@id" || pName == "@xmldata" || pName == "@userid" || pName == "@companyid")
                        continue;
                    string parVuale = strParaValues[i];
                    if (parVuale == null)
                        continue;
                    // A value containing "<?xml" is sent as Xml, and any other value is sent as
                    // VarChar.
                    if (parVuale.Contains("<?xml"))
                    {
                        parVuale = parVuale.Replace("encoding=\"utf-16\"", "");
                        Cm.Parameters.Add(strParaNames[i], SqlDbType.Xml).Value = strParaValues[i];
                    }
                    else
                    {
                        Cm.Parameters.Add(strParaNames[i], System.Data.SqlDbType.VarChar).Value = strParaValues[i];
                    }
                }
            }
            // Output parameters are registered only when declared. @outContent holds at most 200
            // characters.
            if (isHasOutID)
                Cm.Parameters.Add("@outID", SqlDbType.BigInt).Direction = System.Data.ParameterDirection.Output;

            if (isHasOutContent)
                Cm.Parameters.Add("@outContent", SqlDbType.VarChar, 200).Direction = System.Data.ParameterDirection.Output;
            Cm.ExecuteNonQuery();
            if (isHasOutID)
            {
                // A database NULL output becomes "". Without a matching declared output, the
                // caller's ref value is left unchanged.
                if (Cm.Parameters["@outID"].Value == DBNull.Value)
                    outID = "";
                else
                    outID = Cm.Parameters["@outID"].Value.ToString();
            }
            if (isHasOutContent)
            {
                if (Cm.Parameters["@outContent"].Value == DBNull.Value)
                    outContent = "";
                else
                    outContent = Cm.Parameters["@outContent"].Value.ToString();
            }
        }

        /// <summary>
        /// Exceptions propagate to the caller, and the statement uses the default command timeout.
        /// </summary>
        public void ExecSql(string sql)
        {
            ConnOpen();
            SqlCommand Cm = new SqlCommand(sql, conn);
            Cm.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the first column of the first row as text. It returns null both when no row
        /// comes back and when any exception occurs. A database NULL value becomes "" through
        /// DBNull.ToString.
        /// </summary>
        public string GetValueBySelect(string sql)
        {
            try
            {
                ConnOpen();
                SqlCommand Cm = new SqlCommand(sql, conn);
                object value = Cm.ExecuteScalar();
                if (value != null)
                    return value.ToString();
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Trims each entry, skips blank ones and joins the rest with "and", each in parentheses.
        /// For example, ["a=1", " ", "b=2"] gives "(a=1) and (b=2)".
        /// </summary>
        private string BuildConditionString(List<string> ConditionList)
        {
            string strCondition = "";
            for (int i = 0; i < ConditionList.Count; i++)
            {
                if (ConditionList[i].Trim() != "")
                {
                    if (strCondition == "")
                        strCondition = "(" + ConditionList[i].Trim() + ")";
                    else
                        strCondition = strCondition + " and (" + ConditionList[i].Trim() + ")";
                }
            }
            return strCondition;
        }
    }
}
