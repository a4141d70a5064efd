/*
 * Declares a hand-written typed DataSet with two tables, each paired with a row class whose
 * properties read and write columns by name. Each table overrides the DataTable row-factory hooks,
 * so NewRow, the typed indexer and Clone or Copy all yield the typed classes. frmSelectCustomForm
 * creates a dsCommon only to borrow an empty v_CustomFormImport, fills it and later copies chosen
 * rows into a fresh instance by column name.
 */
using System;
using System.Data;

namespace Galaxy.Client.Garvetor.Common
{
    /// <summary>
    /// </summary>
    public partial class dsCommon : DataSet
    {
        /// <summary>
        /// Both table fields are set once in the constructor and never reassigned, so the
        /// properties always return the same instances that sit in Tables.
        /// </summary>
        private v_ContractDataTable _v_Contract;
        private v_CustomFormImportDataTable _v_CustomFormImport;

        public dsCommon()
        {
            // DataSetName becomes the root element name when the set is written or read as XML.
            this.DataSetName = "dsCommon";
            _v_Contract = new v_ContractDataTable();
            this.Tables.Add(_v_Contract);
            _v_CustomFormImport = new v_CustomFormImportDataTable();
            this.Tables.Add(_v_CustomFormImport);
        }

        public v_ContractDataTable v_Contract { get { return _v_Contract; } }

        public v_CustomFormImportDataTable v_CustomFormImport { get { return _v_CustomFormImport; } }

        /// <summary>
        /// Columns are added in a fixed order that sets their ordinals, so any positional read such
        /// as row[0] depends on this order.
        /// </summary>
        public class v_ContractDataTable : DataTable
        {
            public v_ContractDataTable() : base("v_Contract")
            {
                Columns.Add("业务员", typeof(string));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("业务类型", typeof(string));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("合同ID", typeof(int));
                // 客户ID and 所属公司ID are string columns while 合同ID and 协议ID are int, so values that
                // look alike come back as different types.
                Columns.Add("客户ID", typeof(string));
                Columns.Add("客户合同号", typeof(string));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("所属公司ID", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("协议ID", typeof(int));
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("金额USD", typeof(decimal));
                Columns.Add("金额CNY", typeof(decimal));
                Columns.Add("部门ID", typeof(int));
                Columns.Add("部门", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
                Columns.Add("备注", typeof(string));
                Columns.Add("类别", typeof(string));
            }

            /// <summary>
            /// The indexer only casts Rows[index]; an index outside 0 to Rows.Count - 1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public v_ContractRow this[int index] { get { return (v_ContractRow)Rows[index]; } }

            /// <summary>
            /// DataTable itself is not enumerable, so this public GetEnumerator lets foreach walk
            /// the table directly with typed rows; v_CustomFormImportDataTable has no such method,
            /// so loops over it go through Rows.
            /// </summary>
            public System.Collections.Generic.IEnumerator<v_ContractRow> GetEnumerator() { foreach (v_ContractRow row in Rows) yield return row; }

            public v_ContractRow Newv_ContractRow() { return (v_ContractRow)NewRow(); }

            public void Addv_ContractRow(v_ContractRow row) { Rows.Add(row); }

            /// <summary>
            /// DataTable calls this whenever it builds a row, which keeps the casts in the indexer
            /// and Newv_ContractRow valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ContractRow(builder); }

            protected override Type GetRowType() { return typeof(v_ContractRow); }

            /// <summary>
            /// Clone and Copy call CreateInstance, so copies stay v_ContractDataTable rather than a
            /// plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_ContractDataTable(); }
        }

        /// <summary>
        /// Properties cast the stored object directly, so reading any column that holds DBNull
        /// throws InvalidCastException. Only 公司合同号 has null helpers; other columns need
        /// row.IsNull(name) before they are read.
        /// </summary>
        public class v_ContractRow : DataRow
        {
            internal v_ContractRow(DataRowBuilder builder) : base(builder) { }

            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 客户ID { get { return (string)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户合同号 { get { return (string)this["客户合同号"]; } set { this["客户合同号"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public string 所属公司ID { get { return (string)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public int 协议ID { get { return (int)this["协议ID"]; } set { this["协议ID"] = value; } }
            public DateTime 合同日期 { get { return (DateTime)this["合同日期"]; } set { this["合同日期"] = value; } }
            public decimal 金额USD { get { return (decimal)this["金额USD"]; } set { this["金额USD"] = value; } }
            public decimal 金额CNY { get { return (decimal)this["金额CNY"]; } set { this["金额CNY"] = value; } }
            public int 部门ID { get { return (int)this["部门ID"]; } set { this["部门ID"] = value; } }
            public string 部门 { get { return (string)this["部门"]; } set { this["部门"] = value; } }
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 类别 { get { return (string)this["类别"]; } set { this["类别"] = value; } }

            public bool Is公司合同号Null() { return IsNull("公司合同号"); }
            /// <summary>
            /// After this, the 公司合同号 getter throws until a string is set again.
            /// </summary>
            public void Set公司合同号Null() { this["公司合同号"] = DBNull.Value; }
        }

        /// <summary>
        /// Rows copied in by ImportRow keep only the columns named here, so a view column missing
        /// from this list is silently dropped.
        /// </summary>
        public class v_CustomFormImportDataTable : DataTable
        {
            public v_CustomFormImportDataTable() : base("v_CustomFormImport")
            {
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("剩余金额", typeof(decimal));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("报关单ID", typeof(int));
                Columns.Add("海关编号", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("金额", typeof(decimal));
            }

            public v_CustomFormImportRow this[int index] { get { return (v_CustomFormImportRow)Rows[index]; } }

            public v_CustomFormImportRow Newv_CustomFormImportRow() { return (v_CustomFormImportRow)NewRow(); }

            public void Addv_CustomFormImportRow(v_CustomFormImportRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_CustomFormImportRow(builder); }

            protected override Type GetRowType() { return typeof(v_CustomFormImportRow); }

            protected override DataTable CreateInstance() { return new v_CustomFormImportDataTable(); }
        }

        public class v_CustomFormImportRow : DataRow
        {
            internal v_CustomFormImportRow(DataRowBuilder builder) : base(builder) { }

            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public decimal 剩余金额 { get { return (decimal)this["剩余金额"]; } set { this["剩余金额"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public int 报关单ID { get { return (int)this["报关单ID"]; } set { this["报关单ID"] = value; } }
            public string 海关编号 { get { return (string)this["海关编号"]; } set { this["海关编号"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }

            /// <summary>
            /// Test this before reading 剩余金额, because its decimal cast fails on DBNull.
            /// </summary>
            public bool Is剩余金额Null() { return IsNull("剩余金额"); }
            public void Set剩余金额Null() { this["剩余金额"] = DBNull.Value; }
        }
    }
}
