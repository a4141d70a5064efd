// Stands in for the typed DataSet WELMERA (WELMERA.xsd, not in the repo): the Starbucks import jobs that
// Form_WELMERA_Report shows, with the columns of its SELECT in that order and the two day counts it computes.
using System;
using System.Data;

namespace Galaxy.Client.Connection.DS
{
    /// <summary>
    /// Holds one table, WELMERA, whose thirteen columns are fixed in the table constructor, and
    /// gives typed access to its rows. The DataSet constructor creates the table and registers it
    /// in Tables. The table's two overrides make every row it builds a WELMERARow. Each row
    /// property reads through GetValue, which throws StrongTypingException on DBNull. So a caller
    /// fills the table, casts rows to WELMERARow, and calls the matching Is...Null method before
    /// reading any column that can be empty.
    /// </summary>
    public class WELMERA : DataSet
    {
        private WELMERADataTable tableWELMERA;

        public WELMERA()
        {
            this.DataSetName = "WELMERA";
            this.tableWELMERA = new WELMERADataTable();
            // Adding the table makes it a member of this DataSet, so its DataSet property points
            // here and dataset-wide calls such as Clear, Merge or WriteXml include it.
            this.Tables.Add(this.tableWELMERA);
        }

        /// <summary>
        /// The leading underscore is needed because C# forbids a member that has the same name as
        /// its enclosing type, WELMERA.
        /// </summary>
        public WELMERADataTable _WELMERA { get { return this.tableWELMERA; } }

        public class WELMERADataTable : DataTable
        {
            public WELMERADataTable()
            {
                this.TableName = "WELMERA";
                // Ordinals follow the order of these Add calls, ID at 0 through 出证日统计 at 12. Code
                // that reads or fills by position breaks if a column is inserted, removed or
                // moved.
                this.Columns.Add("ID", typeof(System.Int64));
                this.Columns.Add("合同号", typeof(System.String));
                this.Columns.Add("接单日", typeof(System.DateTime));
                this.Columns.Add("报检编号", typeof(System.String));
                this.Columns.Add("通知付税日", typeof(System.DateTime));
                this.Columns.Add("完税日", typeof(System.DateTime));
                this.Columns.Add("海关放行日", typeof(System.DateTime));
                this.Columns.Add("商检查验日", typeof(System.DateTime));
                this.Columns.Add("抽样日", typeof(System.DateTime));
                this.Columns.Add("是否食品", typeof(System.String));
                this.Columns.Add("出卫生证日", typeof(System.DateTime));
                this.Columns.Add("通关时间统计", typeof(System.Int32));
                this.Columns.Add("出证日统计", typeof(System.Int32));
            }

            /// <summary>
            /// DataTable uses this type, together with NewRowFromBuilder, when it creates rows.
            /// Without both overrides, NewRow and fills would produce plain DataRow objects, and
            /// casting them to WELMERARow would throw InvalidCastException.
            /// </summary>
            protected override Type GetRowType() { return typeof(WELMERARow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new WELMERARow(builder); }
        }

        public class WELMERARow : DataRow
        {
            /// <summary>
            /// Internal, so rows come only from the table through DataRowBuilder and never from
            /// outside code calling new.
            /// </summary>
            internal WELMERARow(DataRowBuilder rb) : base(rb) { }

            public long ID
            {
                get { return (long)GetValue("ID"); }
                set { this["ID"] = value; }
            }

            /// <summary>
            /// Every typed getter throws on DBNull, so each Is...Null method lets a caller test a
            /// cell first; for example, check Is完税日Null() before reading 完税日.
            /// </summary>
            public bool IsIDNull() { return this.IsNull("ID"); }

            public string 合同号
            {
                get { return (string)GetValue("合同号"); }
                set { this["合同号"] = value; }
            }

            public bool Is合同号Null() { return this.IsNull("合同号"); }

            public DateTime 接单日
            {
                get { return (DateTime)GetValue("接单日"); }
                set { this["接单日"] = value; }
            }

            public bool Is接单日Null() { return this.IsNull("接单日"); }

            public string 报检编号
            {
                get { return (string)GetValue("报检编号"); }
                set { this["报检编号"] = value; }
            }

            public bool Is报检编号Null() { return this.IsNull("报检编号"); }

            public DateTime 通知付税日
            {
                get { return (DateTime)GetValue("通知付税日"); }
                set { this["通知付税日"] = value; }
            }

            public bool Is通知付税日Null() { return this.IsNull("通知付税日"); }

            public DateTime 完税日
            {
                get { return (DateTime)GetValue("完税日"); }
                set { this["完税日"] = value; }
            }

            public bool Is完税日Null() { return this.IsNull("完税日"); }

            public DateTime 海关放行日
            {
                get { return (DateTime)GetValue("海关放行日"); }
                set { this["海关放行日"] = value; }
            }

            public bool Is海关放行日Null() { return this.IsNull("海关放行日"); }

            public DateTime 商检查验日
            {
                get { return (DateTime)GetValue("商检查验日"); }
                set { this["商检查验日"] = value; }
            }

            public bool Is商检查验日Null() { return this.IsNull("商检查验日"); }

            public DateTime 抽样日
            {
                get { return (DateTime)GetValue("抽样日"); }
                set { this["抽样日"] = value; }
            }

            public bool Is抽样日Null() { return this.IsNull("抽样日"); }

            public string 是否食品
            {
                get { return (string)GetValue("是否食品"); }
                set { this["是否食品"] = value; }
            }

            public bool Is是否食品Null() { return this.IsNull("是否食品"); }

            public DateTime 出卫生证日
            {
                get { return (DateTime)GetValue("出卫生证日"); }
                set { this["出卫生证日"] = value; }
            }

            public bool Is出卫生证日Null() { return this.IsNull("出卫生证日"); }

            public int 通关时间统计
            {
                get { return (int)GetValue("通关时间统计"); }
                set { this["通关时间统计"] = value; }
            }

            public bool Is通关时间统计Null() { return this.IsNull("通关时间统计"); }

            public int 出证日统计
            {
                get { return (int)GetValue("出证日统计"); }
                set { this["出证日统计"] = value; }
            }

            public bool Is出证日统计Null() { return this.IsNull("出证日统计"); }

            // A null value throws like a generated typed row does.
            private object GetValue(string strColumn)
            {
                // The message is built from the column and table names. A DBNull 出卫生证日 gives "The
                // value for column '出卫生证日' in table 'WELMERA' is DBNull."
                if (this.IsNull(strColumn))
                    throw new StrongTypingException("The value for column '" + strColumn + "' in table '" + this.Table.TableName + "' is DBNull.", null);
                return this[strColumn];
            }
        }
    }
}
