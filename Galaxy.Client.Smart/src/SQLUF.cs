/*
 * Works against a per-account-set SQL Server database, taking the server and login from the
 * runtime setting sqluf.connectstring. One private connection is created lazily, reopened when it
 * is closed or broken, shared by every call of the instance, and left open until ConnClose.
 * QueryData and GetDataTable show errors and swallow them, while ExecDDL and GetValueBySelect let
 * exceptions propagate.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// 用友的账套连接
    /// </summary>
    public class SQLUF
    {
        private string ConnectString = "";
        private SqlConnection conn = null;

        public SQLUF(string ZhangTao, string Year)
        {
            // The catalog is "UFDATA_" + ZhangTao + "_" + Year, so "001" and "9" give
            // UFDATA_001_9.
            string strDatabase = "UFDATA_" + ZhangTao + "_" + Year;
            // Server and login come from the client setting sqluf.connectstring; the catalog is the account set's.
            ConnectString = new SqlConnectionStringBuilder(Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>("sqluf.connectstring")) { InitialCatalog = strDatabase }.ConnectionString;
        }

        private void ConnOpen()
        {
            if (conn == null)
                conn = new SqlConnection(ConnectString);
            // Only the Closed and Broken states trigger Open. A connection that is already open is
            // reused.
            switch (conn.State)
            {
                case ConnectionState.Closed: conn.Open(); break;
                case ConnectionState.Broken: conn.Open(); break;
            }
        }

        public void ConnClose()
        {
            if (conn == null) return;
            try { conn.Close(); }
            catch { }
        }


        public void QueryData(DataSet ds, string DataTableName, string sql)
        {
            try
            {
                ConnOpen();
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);

                // Rows make a round trip through tmp.xml in the current directory: they are filled
                // into a fresh table, written to the file, read into the existing named table
                // after it is cleared, and the file is then deleted. The target table must already
                // exist in ds.
                string strTempFile = System.Environment.CurrentDirectory + "\\tmp.xml";
                DataTable dtTemp = new DataTable(DataTableName);
                da.Fill(dtTemp);
                dtTemp.WriteXml(strTempFile);

                ds.Tables[DataTableName].Clear();
                ds.Tables[DataTableName].ReadXml(strTempFile);
                File.Delete(strTempFile);
            }
            catch (System.Exception ee)
            {
                Base.ShowError(ee.Message);
            }

        }
        public void QueryData(DataSet ds, string DataTableName, string Entity, string Condition, string Orderby)
        {
            string sql = "";
            sql = string.Format("select * from {0} ", Entity);
            if (Condition != "") sql += string.Format(" where {0} ", Condition);
            if (Orderby != "") sql += string.Format(" order by {0} ", Orderby);
            QueryData(ds, DataTableName, sql);
        }
        public DataTable GetDataTable(string sql)
        {
            try
            {
                ConnOpen();
                SqlDataAdapter sqlDA = new SqlDataAdapter(sql, conn);
                // The result table is always named "a". A failure shows the error and returns
                // null.
                DataTable dataTable1 = new DataTable("a");
                sqlDA.Fill(dataTable1);
                return dataTable1;
            }
            catch (System.Exception ee)
            {
                Base.ShowError(ee.Message);
                return null;
            }
        }
        public void ExecProc(string strProc, string strXml, ref string outID)
        {
        }

        public void ExecProc(string strProc, string strID, string strXml = "")
        {
        }

        public void ExecDDL(string DDL)
        {
            ConnOpen();
            SqlCommand schCommand = new SqlCommand(DDL, conn);
            schCommand.CommandType = System.Data.CommandType.Text;
            // The timeout is 600 seconds instead of the SqlCommand default.
            schCommand.CommandTimeout = 600;
            schCommand.ExecuteNonQuery();
        }

        public string GetValueBySelect(string sql)
        {
            ConnOpen();
            SqlCommand schCommand = new SqlCommand(sql, conn);
            object obj = schCommand.ExecuteScalar();
            // A query that returns no rows gives an empty string, and a DBNull value also becomes
            // empty through ToString.
            if (obj == null) return "";
            return obj.ToString();
        }
    }
}
