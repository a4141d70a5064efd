/*
 * Copies the rows of two tables of a WBK data set into matching tables over an OleDb connection
 * held by the base class, header rows first and then detail rows, through one reused insert
 * command. InsertData builds a parameter set for each statement, fills it from each row by column
 * name and runs one insert per row. The constructor only stores the data set.
 */
using System;

using System.Data;
using System.Data.OleDb;

namespace Galaxy.Client.BRIDEVO.WBKProcess
{
    public class MDB_DBDH : MDBOperation
    {
        public MDB_DBDH(WBK dsWBK)
            : base()
        {
            _dsWBK = dsWBK;
        }

        protected override void InsertData()
        {
            // Only the header table is checked: an empty detail table simply inserts nothing,
            // while an empty header table throws before any command is created.
            if (_dsWBK.t_bgcz_dbd.Rows.Count <= 0)
            {
                throw (new Exception("没有可供生成的数据！"));
            }

     
            OleDbCommand oleCmd = _conn.CreateCommand();
            oleCmd.CommandText = "insert into t_bgcz_dbd (DBDH,DBRQ,BCQYBM,BRQYBM,ZCLB,BRZCLB,DBZL,QYQRRQ,QYQRCZR,ZT,BZ,oldDBDH) values (@DBDH,@DBRQ,@BCQYBM,@BRQYBM,@ZCLB,@BRZCLB,@DBZL,@QYQRRQ,@QYQRCZR,@ZT,@BZ,@oldDBDH)";

             // OleDb binds parameters by position, not by name, so these Add calls must follow the
             // column order in the insert text; the names only serve the lookups below.
             oleCmd.Parameters.Add("@DBDH",OleDbType.VarChar);
             oleCmd.Parameters.Add("@DBRQ",OleDbType.Date);
             oleCmd.Parameters.Add("@BCQYBM",OleDbType.VarChar);
             oleCmd.Parameters.Add("@BRQYBM",OleDbType.VarChar);
             oleCmd.Parameters.Add("@ZCLB",OleDbType.VarChar);
             oleCmd.Parameters.Add("@BRZCLB",OleDbType.VarChar);
             oleCmd.Parameters.Add("@DBZL",OleDbType.Numeric);
             oleCmd.Parameters.Add("@QYQRRQ",OleDbType.VarChar);
             oleCmd.Parameters.Add("@QYQRCZR",OleDbType.VarChar);
             oleCmd.Parameters.Add("@ZT",OleDbType.VarChar);
             oleCmd.Parameters.Add("@BZ",OleDbType.VarChar);
             oleCmd.Parameters.Add("@oldDBDH", OleDbType.VarChar);

             foreach (WBK.t_bgcz_dbdRow dr in _dsWBK.t_bgcz_dbd.Rows)
             {
                 foreach (DataColumn dc in _dsWBK.t_bgcz_dbd.Columns)
                 {
                     // Every column of the table needs a parameter named "@" plus the column name,
                     // or the indexer throws; DBNull values pass through unchanged.
                     oleCmd.Parameters["@" + dc.ColumnName].Value = dr[dc.ColumnName];
                 }
                 // One insert per row; no transaction is opened here, so a failure leaves earlier
                 // rows written.
                 oleCmd.ExecuteNonQuery();
             }

             // Clearing is needed because binding is positional: the twelve header parameters
             // would otherwise stay in front and shift every detail value.
             oleCmd.Parameters.Clear();
             oleCmd.CommandText = "insert into t_bgcz_dbdmx (DBDH,MXDH,WZXH,WZPM,WZHH,SBSL,JLDW,JZ,YCD,DBSL,YCQK,DZXH,BRDZXH,CODE_T,CODE_S,PRD_VERSION,IN_PRD_VERSION,SBJE) values (@DBDH,@MXDH,@WZXH,@WZPM,@WZHH,@SBSL,@JLDW,@JZ,@YCD,@DBSL,@YCQK,@DZXH,@BRDZXH,@CODE_T,@CODE_S,@PRD_VERSION,@IN_PRD_VERSION,@SBJE)";
             oleCmd.Parameters.Add("@DBDH", OleDbType.VarChar);
             oleCmd.Parameters.Add("@MXDH", OleDbType.VarChar);
             oleCmd.Parameters.Add("@WZXH", OleDbType.VarChar);
             oleCmd.Parameters.Add("@WZPM", OleDbType.VarChar);
             oleCmd.Parameters.Add("@WZHH", OleDbType.VarChar);
             oleCmd.Parameters.Add("@SBSL", OleDbType.Numeric);
             oleCmd.Parameters.Add("@JLDW", OleDbType.VarChar);
             oleCmd.Parameters.Add("@JZ", OleDbType.VarChar);
             oleCmd.Parameters.Add("@YCD", OleDbType.VarChar);
             oleCmd.Parameters.Add("@DBSL", OleDbType.VarChar);
             oleCmd.Parameters.Add("@YCQK", OleDbType.VarChar);
             oleCmd.Parameters.Add("@DZXH", OleDbType.VarChar);
             oleCmd.Parameters.Add("@BRDZXH", OleDbType.VarChar);
             oleCmd.Parameters.Add("@CODE_T", OleDbType.VarChar);
             oleCmd.Parameters.Add("@CODE_S", OleDbType.VarChar);
             oleCmd.Parameters.Add("@PRD_VERSION", OleDbType.VarChar);
             oleCmd.Parameters.Add("@IN_PRD_VERSION", OleDbType.VarChar);
             oleCmd.Parameters.Add("@SBJE", OleDbType.VarChar);
             foreach (WBK.t_bgcz_dbdmxRow dr in _dsWBK.t_bgcz_dbdmx.Rows)
            {
                foreach (DataColumn dc in _dsWBK.t_bgcz_dbdmx.Columns)
                {
                    oleCmd.Parameters["@" + dc.ColumnName].Value = dr[dc.ColumnName];
                }
                oleCmd.ExecuteNonQuery();
            }
        }

    }
}
