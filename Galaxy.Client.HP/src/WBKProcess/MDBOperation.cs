// The MDB writers of Galaxy.Client.BRIDEVO (src/WBKProcess/MDBOperation.cs), for Galaxy.Client.HP (which does not reference Galaxy.Client.BRIDEVO).
using System;
using System.Data.OleDb;
using Galaxy.Client.HP.Properties;
using System.Data;
using Galaxy.Base.Common;
using System.IO;

namespace Galaxy.Client.HP.WBKProcess
{
    /// <summary>
    /// Base of the writers that fill a fresh copy of the embedded QYSJ.mdb template. Save copies
    /// the template into a folder and opens it, then a subclass's InsertData writes _dsWBK's rows
    /// through _conn; the base InsertData writes nothing.
    /// </summary>
    public abstract class MDBOperation
    {
        /// <summary>
        /// {0} takes the full path of the copied template, which Save fills in; the Jet 4.0 OLE DB
        /// provider opens the .mdb file.
        /// </summary>
        protected string _strMDBConntronString = " Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

        /// <summary>
        /// Open only while Save runs InsertData; null before and after it.
        /// </summary>
        protected OleDbConnection _conn = null;
        protected OleDbTransaction _tran = null;

        /// <summary>
        /// The data set a subclass's constructor supplies and its InsertData reads.
        /// </summary>
        protected WBK _dsWBK = null;

        public void Save(string strPath)
        {
            try
            {
                if (!Directory.Exists(strPath))
                    throw new Exception("保存的路径不存在！");

                // Adds the separator so the file name joins on: "D:\out" gives "D:\out\QYSJ.mdb".
                if (!strPath.EndsWith("\\"))
                    strPath += "\\";

                string strPathTemp = strPath + "QYSJ.mdb";

                // Each save starts from the blank template; File.WriteAllBytes replaces any
                // QYSJ.mdb already in the folder.
                File.WriteAllBytes(strPathTemp, Resources.QYSJ);

                _conn = new OleDbConnection(string.Format(_strMDBConntronString, strPathTemp));

                _conn.Open();

                InsertData();

                _conn.Close();
                _conn = null;
            }
            catch (Exception ex)
            {
                // Closes the connection on failure so the file is not left open, then throws again
                // with the message prefixed.
                if (_conn != null)
                {
                    if (_conn.State == ConnectionState.Open)
                        _conn.Close();

                    _conn = null;
                }
                throw new Exception("保存MDB时出错：" + ex.Message);
            }
        }

        protected virtual void InsertData()
        {
        }
    }

    /// <summary>
    /// Writes the delivery-out headers, then their detail lines, into the tables of the same names
    /// in the MDB.
    /// </summary>
    public class MDB_EPZ_DELIVERY_OUT : MDBOperation
    {
        public MDB_EPZ_DELIVERY_OUT(WBK dsWBK)
        {
            _dsWBK = dsWBK;
        }

        protected override void InsertData()
        {
            // An empty header table stops the save before anything is written; the detail table
            // has no such check.
            if (_dsWBK.T_EPZ_DELIVERY_OUT.Rows.Count <= 0)
                throw new Exception("没有可供生成的数据！");

            OleDbCommand cmdTemp = _conn.CreateCommand();

            cmdTemp.CommandText = 
                "insert into T_EPZ_DELIVERY_OUT " +
                "([DELIVERY_NO],[DELIVERY_TIME],[ORGANIZATION_CODE],[MANUFACTURER_NO],[TELLERA_TYPE],[WEIGHT],[MEMO],[STATUS],[OLD_DELIVERY_NO],[OUT_TYPE],[MANUAL_NO_OUT]) " +
                "values (@DELIVERY_NO,@DELIVERY_TIME,@ORGANIZATION_CODE,@MANUFACTURER_NO,@TELLERA_TYPE,@WEIGHT,@MEMO,@STATUS,@OLD_DELIVERY_NO,@OUT_TYPE,@MANUAL_NO_OUT)";

            // OLE DB binds parameters by position, so these Adds must follow the order of the
            // VALUES list; the names only serve the lookup in the loop below.
            cmdTemp.Parameters.Add("@DELIVERY_NO", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@DELIVERY_TIME", OleDbType.Date);
            cmdTemp.Parameters.Add("@ORGANIZATION_CODE", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@MANUFACTURER_NO", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@TELLERA_TYPE", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@WEIGHT", OleDbType.Numeric);
            cmdTemp.Parameters.Add("@MEMO", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@STATUS", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@OLD_DELIVERY_NO", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@OUT_TYPE", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@MANUAL_NO_OUT", OleDbType.VarChar);

            foreach (WBK.T_EPZ_DELIVERY_OUTRow dr in _dsWBK.T_EPZ_DELIVERY_OUT.Rows)
            {
                foreach (DataColumn dc in _dsWBK.T_EPZ_DELIVERY_OUT.Columns)
                {
                    // Every column of the DataTable needs a parameter named "@" plus the column
                    // name, or the lookup fails; a DBNull value is written as NULL.
                    cmdTemp.Parameters["@" + dc.ColumnName].Value = dr[dc.ColumnName];
                }

                cmdTemp.ExecuteNonQuery();
            }

            // Drops the header parameters so the same command can take the detail insert's own
            // list.
            cmdTemp.Parameters.Clear();

            cmdTemp.CommandText =
                "insert into T_EPZ_DELIVERY_OUT_DETAIL " +
                "([DELIVERY_NO],[DELIVERY_DETAIL_NO],[MATERIAL_ID],[G_NAME],[G_UNIT],[COP_G_NO],[CODE_T],[CODE_S],[QTY_1],[NET_WEIGHT],[WEIGHT],[ORIGIN_COUNTRY],[G_NO],[PRD_VERSION],[TRADE_TOTAL],[TRADE_CURR],[UNIT_PRICE],[QTY_4]) " +
                "values (@DELIVERY_NO,@DELIVERY_DETAIL_NO,@MATERIAL_ID,@G_NAME,@G_UNIT,@COP_G_NO,@CODE_T,@CODE_S,@QTY_1,@NET_WEIGHT,@WEIGHT,@ORIGIN_COUNTRY,@G_NO,@PRD_VERSION,@TRADE_TOTAL,@TRADE_CURR,@UNIT_PRICE,@QTY_4)";

            cmdTemp.Parameters.Add("@DELIVERY_NO", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@DELIVERY_DETAIL_NO", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@MATERIAL_ID", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@G_NAME", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@G_UNIT", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@COP_G_NO", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@CODE_T", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@CODE_S", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@QTY_1", OleDbType.Numeric);
            cmdTemp.Parameters.Add("@NET_WEIGHT", OleDbType.Numeric);
            cmdTemp.Parameters.Add("@WEIGHT", OleDbType.Numeric);
            cmdTemp.Parameters.Add("@ORIGIN_COUNTRY", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@G_NO", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@PRD_VERSION", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@TRADE_TOTAL", OleDbType.Decimal);
            cmdTemp.Parameters.Add("@TRADE_CURR", OleDbType.VarChar);
            cmdTemp.Parameters.Add("@UNIT_PRICE", OleDbType.Decimal);
            cmdTemp.Parameters.Add("@QTY_4", OleDbType.VarChar);

            // Each detail row is its own insert; if one fails, the rows already inserted stay in
            // the file and Save reports the error.
            foreach (WBK.T_EPZ_DELIVERY_OUT_DETAILRow dr in _dsWBK.T_EPZ_DELIVERY_OUT_DETAIL.Rows)
            {
                foreach (DataColumn dc in _dsWBK.T_EPZ_DELIVERY_OUT_DETAIL.Columns)
                {
                    cmdTemp.Parameters["@" + dc.ColumnName].Value = dr[dc.ColumnName];
                }

                cmdTemp.ExecuteNonQuery();
            }
        }
    }
}
