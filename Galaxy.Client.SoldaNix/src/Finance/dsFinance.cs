/*
 * Defines a DataSet holding the single table 查验办证, whose columns are fixed in code. The nested
 * table and row classes work as a pair, so rows made by the table come out as 查验办证Row with typed
 * properties.
 */
using System;
using System.Data;

namespace Galaxy.Client.SoldaNix.Finance
{
    /// <summary>
    /// 财务数据集（typed DataSet 的手写替代）：查验办证窗体的表与列。
    /// </summary>
    public class dsFinance : DataSet
    {
        private 查验办证DataTable _查验办证;

        public dsFinance()
        {
            // When the set is written as XML, DataSetName becomes the root element name.
            this.DataSetName = "dsFinance";
            _查验办证 = new 查验办证DataTable();
            // Adding the table here makes Tables["查验办证"] and the 查验办证 property the same instance.
            this.Tables.Add(_查验办证);
        }

        public 查验办证DataTable 查验办证 { get { return _查验办证; } }

        /// <summary>
        /// 查验/办证的销账记录（来自 CommService 服务）
        /// </summary>
        public class 查验办证DataTable : DataTable
        {
            public 查验办证DataTable() : base("查验办证")
            {
                Columns.Add("号码", typeof(string));
                Columns.Add("经营公司", typeof(string));
                Columns.Add("经营公司名称", typeof(string));
                Columns.Add("业务", typeof(string));
                Columns.Add("账目名称", typeof(string));
                // Only 数量 (int), 单价 and 金额 (decimal) are typed columns. 销账日期 is kept as text, so
                // it sorts and compares as a string.
                Columns.Add("数量", typeof(int));
                Columns.Add("单价", typeof(decimal));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("销账日期", typeof(string));
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder below builds a 查验办证Row for every NewRow
            /// call.
            /// </summary>
            public 查验办证Row New查验办证Row() { return (查验办证Row)NewRow(); }

            public void Add查验办证Row(查验办证Row row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new 查验办证Row(builder); }

            protected override Type GetRowType() { return typeof(查验办证Row); }

            /// <summary>
            /// Clone and Copy create tables through this method, so copies keep the 查验办证DataTable
            /// type and its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new 查验办证DataTable(); }
        }

        public class 查验办证Row : DataRow
        {
            internal 查验办证Row(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each getter casts the stored value directly. Reading a column that was never
            /// assigned, and so holds DBNull, throws InvalidCastException.
            /// </summary>
            public string 号码 { get { return (string)this["号码"]; } set { this["号码"] = value; } }
            public string 经营公司 { get { return (string)this["经营公司"]; } set { this["经营公司"] = value; } }
            public string 经营公司名称 { get { return (string)this["经营公司名称"]; } set { this["经营公司名称"] = value; } }
            public string 业务 { get { return (string)this["业务"]; } set { this["业务"] = value; } }
            public string 账目名称 { get { return (string)this["账目名称"]; } set { this["账目名称"] = value; } }
            public int 数量 { get { return (int)this["数量"]; } set { this["数量"] = value; } }
            public decimal 单价 { get { return (decimal)this["单价"]; } set { this["单价"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public string 销账日期 { get { return (string)this["销账日期"]; } set { this["销账日期"] = value; } }
        }
    }
}
