/*
 * Holds four in-memory typed tables: three contract tables and a goods-in list per contract,
 * customer and product. Two of the contract tables share one 27-column layout, while
 * v_ContractImport has its own 47 columns. Each table class declares its columns in its
 * constructor and overrides DataTable's row factory, so every row it creates, loads or clones is
 * its matching row class. The row classes expose each column as a property that reads and writes
 * by column name with a cast. Rows are made with Newv_…Row, filled in, then appended with
 * Addv_…Row. No keys or relations are declared.
 */
using System;
using System.Data;

namespace Galaxy.Client.Garvetor.Others
{
    /// <summary>
    /// </summary>
    public partial class dsOther : DataSet
    {
        /// <summary>
        /// Each field holds the table the constructor creates and registers in Tables; the public
        /// properties return these same instances, so an edit made through a property is seen
        /// through Tables, and an edit made through Tables is seen through the property.
        /// </summary>
        private v_ContractLogisticsDataTable _v_ContractLogistics;
        private v_ContractNeimaoDataTable _v_ContractNeimao;
        private v_ContractImportDataTable _v_ContractImport;
        private v_NeimaoGoodsInDataTable _v_NeimaoGoodsIn;

        /// <summary>
        /// Adds the tables in a fixed order, so Tables[0] is v_ContractLogistics and Tables[3] is
        /// v_NeimaoGoodsIn. Table names must stay distinct, because adding a second table with an
        /// existing name throws DuplicateNameException.
        /// </summary>
        public dsOther()
        {
            // DataSetName becomes the root element name when the set is written as XML, so
            // changing it changes that output.
            this.DataSetName = "dsOther";
            _v_ContractLogistics = new v_ContractLogisticsDataTable();
            this.Tables.Add(_v_ContractLogistics);
            _v_ContractNeimao = new v_ContractNeimaoDataTable();
            this.Tables.Add(_v_ContractNeimao);
            _v_ContractImport = new v_ContractImportDataTable();
            this.Tables.Add(_v_ContractImport);
            _v_NeimaoGoodsIn = new v_NeimaoGoodsInDataTable();
            this.Tables.Add(_v_NeimaoGoodsIn);
        }

        /// <summary>
        /// Returns the table registered in Tables as v_ContractLogistics, typed so its rows can be
        /// reached through the table's indexer without casting.
        /// </summary>
        public v_ContractLogisticsDataTable v_ContractLogistics { get { return _v_ContractLogistics; } }

        public v_ContractNeimaoDataTable v_ContractNeimao { get { return _v_ContractNeimao; } }

        /// <summary>
        /// Typed handle to Tables[2]; Tables["v_ContractImport"] returns the same object.
        /// </summary>
        public v_ContractImportDataTable v_ContractImport { get { return _v_ContractImport; } }

        public v_NeimaoGoodsInDataTable v_NeimaoGoodsIn { get { return _v_NeimaoGoodsIn; } }

        /// <summary>
        /// Table named v_ContractLogistics. The name given to the base constructor is the key for
        /// Tables["v_ContractLogistics"] and for adapter fills that target a table by name, so it
        /// must match what callers use.
        /// </summary>
        public class v_ContractLogisticsDataTable : DataTable
        {
            public v_ContractLogisticsDataTable() : base("v_ContractLogistics")
            {
                // None of the 27 columns sets a default, a key or AllowDBNull=false, so a new row
                // holds DBNull everywhere and any column may stay null. An assigned value is
                // converted to the column type or rejected with ArgumentException.
                // Rows.Add(object[]) and ItemArray follow this order, with 合同ID at position 0 and
                // 类别 at 26.
                Columns.Add("合同ID", typeof(int));
                Columns.Add("附言", typeof(string));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("协议ID", typeof(int));
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("客户合同号", typeof(string));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("业务类型", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("金额USD", typeof(decimal));
                Columns.Add("金额CNY", typeof(decimal));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("业务员", typeof(string));
                Columns.Add("部门ID", typeof(int));
                Columns.Add("部门", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
                Columns.Add("确认人ID", typeof(int));
                Columns.Add("确认人", typeof(string));
                Columns.Add("确认时间", typeof(DateTime));
                Columns.Add("备注", typeof(string));
                Columns.Add("类别", typeof(string));
            }

            /// <summary>
            /// Casts Rows[index] to the row class; the cast holds because NewRowFromBuilder makes
            /// this table's rows v_ContractLogisticsRow. An index outside 0 to Rows.Count-1 throws
            /// IndexOutOfRangeException, e.g. index 3 on a table of 3 rows.
            /// </summary>
            public v_ContractLogisticsRow this[int index] { get { return (v_ContractLogisticsRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with this schema and every column DBNull. It is not in Rows
            /// until it is given to Addv_ContractLogisticsRow, and reading a typed property before
            /// assigning it throws InvalidCastException.
            /// </summary>
            public v_ContractLogisticsRow Newv_ContractLogisticsRow() { return (v_ContractLogisticsRow)NewRow(); }

            /// <summary>
            /// Appends the row to Rows. A row already in this or another table is rejected with
            /// ArgumentException, while two rows with the same 合同ID are both kept because no
            /// primary key is declared.
            /// </summary>
            public void Addv_ContractLogisticsRow(v_ContractLogisticsRow row) { Rows.Add(row); }

            /// <summary>
            /// NewRow and the rows added by an adapter's Fill or by LoadDataRow are all built here,
            /// which keeps the casts in the indexer and Newv_ContractLogisticsRow valid; returning
            /// another class would make those casts throw.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ContractLogisticsRow(builder); }

            /// <summary>
            /// Names the row class DataTable should expect; it has to agree with the class
            /// NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_ContractLogisticsRow); }

            /// <summary>
            /// Clone and Copy build their new table through this, so the result is again a
            /// v_ContractLogisticsDataTable with typed rows, not a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_ContractLogisticsDataTable(); }
        }

        /// <summary>
        /// Each property reads or writes one column by name and casts the stored object. DBNull
        /// cannot be cast to int, decimal, DateTime or string, so reading a column that holds
        /// DBNull throws InvalidCastException. This class has no Is…Null helpers, so test with the
        /// inherited IsNull; for example, IsNull("确认时间") returns true for a row where 确认时间 was
        /// never set.
        /// </summary>
        public class v_ContractLogisticsRow : DataRow
        {
            /// <summary>
            /// Internal so that other assemblies cannot construct rows directly; the DataRowBuilder
            /// that binds a row to its table comes from the table's NewRowFromBuilder.
            /// </summary>
            internal v_ContractLogisticsRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each property's string must equal a column name from the table constructor; a
            /// mismatch still compiles but throws ArgumentException when the property is used.
            /// </summary>
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 附言 { get { return (string)this["附言"]; } set { this["附言"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public int 协议ID { get { return (int)this["协议ID"]; } set { this["协议ID"] = value; } }
            public DateTime 合同日期 { get { return (DateTime)this["合同日期"]; } set { this["合同日期"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public string 客户合同号 { get { return (string)this["客户合同号"]; } set { this["客户合同号"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public decimal 金额USD { get { return (decimal)this["金额USD"]; } set { this["金额USD"] = value; } }
            public decimal 金额CNY { get { return (decimal)this["金额CNY"]; } set { this["金额CNY"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public int 部门ID { get { return (int)this["部门ID"]; } set { this["部门ID"] = value; } }
            public string 部门 { get { return (string)this["部门"]; } set { this["部门"] = value; } }
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
            public int 确认人ID { get { return (int)this["确认人ID"]; } set { this["确认人ID"] = value; } }
            public string 确认人 { get { return (string)this["确认人"]; } set { this["确认人"] = value; } }
            public DateTime 确认时间 { get { return (DateTime)this["确认时间"]; } set { this["确认时间"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 类别 { get { return (string)this["类别"]; } set { this["类别"] = value; } }
        }

        /// <summary>
        /// Table named v_ContractNeimao with the same 27 columns, types and order as
        /// v_ContractLogisticsDataTable. The two are separate classes, so a column added to one
        /// does not appear in the other.
        /// </summary>
        public class v_ContractNeimaoDataTable : DataTable
        {
            public v_ContractNeimaoDataTable() : base("v_ContractNeimao")
            {
                // Positions match v_ContractLogistics, so an ItemArray taken from a row there can
                // be passed to Rows.Add here, and each value lands in the column of the same name.
                Columns.Add("合同ID", typeof(int));
                Columns.Add("附言", typeof(string));
                Columns.Add("所属公司ID", typeof(int));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("协议ID", typeof(int));
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("客户合同号", typeof(string));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("业务类型", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("金额", typeof(decimal));
                Columns.Add("金额USD", typeof(decimal));
                Columns.Add("金额CNY", typeof(decimal));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("业务员", typeof(string));
                Columns.Add("部门ID", typeof(int));
                Columns.Add("部门", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
                Columns.Add("确认人ID", typeof(int));
                Columns.Add("确认人", typeof(string));
                Columns.Add("确认时间", typeof(DateTime));
                Columns.Add("备注", typeof(string));
                Columns.Add("类别", typeof(string));
            }

            /// <summary>
            /// Same cast and range rule as the logistics indexer; rows here are v_ContractNeimaoRow
            /// because of NewRowFromBuilder.
            /// </summary>
            public v_ContractNeimaoRow this[int index] { get { return (v_ContractNeimaoRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row whose columns are all DBNull until set; it joins Rows only
            /// through Addv_ContractNeimaoRow.
            /// </summary>
            public v_ContractNeimaoRow Newv_ContractNeimaoRow() { return (v_ContractNeimaoRow)NewRow(); }

            /// <summary>
            /// Appends to Rows; no key is declared, so duplicate 合同ID values are accepted.
            /// </summary>
            public void Addv_ContractNeimaoRow(v_ContractNeimaoRow row) { Rows.Add(row); }

            /// <summary>
            /// Builds the v_ContractNeimaoRow objects that the indexer and Newv_ContractNeimaoRow
            /// cast to.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ContractNeimaoRow(builder); }

            protected override Type GetRowType() { return typeof(v_ContractNeimaoRow); }

            /// <summary>
            /// Keeps Clone and Copy results typed as v_ContractNeimaoDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_ContractNeimaoDataTable(); }
        }

        /// <summary>
        /// Gives one property per column, as in v_ContractLogisticsRow, with the same
        /// InvalidCastException on DBNull and no Is…Null helpers.
        /// </summary>
        public class v_ContractNeimaoRow : DataRow
        {
            internal v_ContractNeimaoRow(DataRowBuilder builder) : base(builder) { }

            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 附言 { get { return (string)this["附言"]; } set { this["附言"] = value; } }
            public int 所属公司ID { get { return (int)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public int 协议ID { get { return (int)this["协议ID"]; } set { this["协议ID"] = value; } }
            public DateTime 合同日期 { get { return (DateTime)this["合同日期"]; } set { this["合同日期"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public string 客户合同号 { get { return (string)this["客户合同号"]; } set { this["客户合同号"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public decimal 金额 { get { return (decimal)this["金额"]; } set { this["金额"] = value; } }
            public decimal 金额USD { get { return (decimal)this["金额USD"]; } set { this["金额USD"] = value; } }
            public decimal 金额CNY { get { return (decimal)this["金额CNY"]; } set { this["金额CNY"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public int 部门ID { get { return (int)this["部门ID"]; } set { this["部门ID"] = value; } }
            public string 部门 { get { return (string)this["部门"]; } set { this["部门"] = value; } }
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
            public int 确认人ID { get { return (int)this["确认人ID"]; } set { this["确认人ID"] = value; } }
            public string 确认人 { get { return (string)this["确认人"]; } set { this["确认人"] = value; } }
            public DateTime 确认时间 { get { return (DateTime)this["确认时间"]; } set { this["确认时间"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 类别 { get { return (string)this["类别"]; } set { this["类别"] = value; } }
        }

        /// <summary>
        /// Table named v_ContractImport with its own 47 columns in a different order: 业务员 is at
        /// position 0, 合同ID at 36 and 成交方式 at 46. ItemArray values from the other contract tables
        /// would therefore land in the wrong columns if passed to Rows.Add here.
        /// </summary>
        public class v_ContractImportDataTable : DataTable
        {
            public v_ContractImportDataTable() : base("v_ContractImport")
            {
                Columns.Add("业务员", typeof(string));
                Columns.Add("业务员ID", typeof(int));
                Columns.Add("买方", typeof(string));
                Columns.Add("买方ID", typeof(int));
                Columns.Add("买方信息", typeof(string));
                Columns.Add("付款条件", typeof(string));
                Columns.Add("件数", typeof(decimal));
                Columns.Add("体积", typeof(decimal));
                Columns.Add("保险条款", typeof(string));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("净重", typeof(decimal));
                Columns.Add("包装", typeof(string));
                Columns.Add("协议ID", typeof(int));
                Columns.Add("卖方", typeof(string));
                Columns.Add("卖方信息", typeof(string));
                Columns.Add("合同日期", typeof(DateTime));
                Columns.Add("备注", typeof(string));
                // 客户ID is string here, though it is int in v_ContractLogistics and
                // v_ContractNeimao. Assigning an int through the row indexer converts it, e.g.
                // 1024 is stored as "1024", while the typed 客户ID property accepts only a string.
                Columns.Add("客户ID", typeof(string));
                Columns.Add("客户合同号", typeof(string));
                Columns.Add("客户名称", typeof(string));
                Columns.Add("录入时间", typeof(DateTime));
                Columns.Add("成交方式ID", typeof(int));
                // 所属公司ID is also string here, unlike in the other contract tables.
                Columns.Add("所属公司ID", typeof(string));
                Columns.Add("提运单号", typeof(string));
                Columns.Add("毛重", typeof(decimal));
                Columns.Add("目的港", typeof(string));
                Columns.Add("确认人", typeof(string));
                Columns.Add("确认时间", typeof(DateTime));
                Columns.Add("签订地点", typeof(string));
                Columns.Add("装运唛头", typeof(string));
                // 装运时间 is held as text, not as a DateTime like 合同日期 and 确认时间, so it is not checked
                // as a date on assignment.
                Columns.Add("装运时间", typeof(string));
                Columns.Add("货币", typeof(string));
                Columns.Add("起运港", typeof(string));
                // 金额 is string, while 金额USD and 金额CNY below are decimal, so sums over 金额 need
                // parsing; for example, "1200.50" must be converted before it can be added to
                // another amount.
                Columns.Add("金额", typeof(string));
                Columns.Add("集装箱号", typeof(string));
                Columns.Add("确认人ID", typeof(int));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("附言", typeof(string));
                Columns.Add("所属公司", typeof(string));
                Columns.Add("客户助记码", typeof(string));
                Columns.Add("业务类型ID", typeof(int));
                Columns.Add("业务类型", typeof(string));
                Columns.Add("金额USD", typeof(decimal));
                Columns.Add("金额CNY", typeof(decimal));
                Columns.Add("部门ID", typeof(int));
                Columns.Add("部门", typeof(string));
                Columns.Add("成交方式", typeof(string));
            }

            /// <summary>
            /// Typed indexer. The cast holds because this table's rows come from NewRowFromBuilder,
            /// and an out-of-range index throws IndexOutOfRangeException.
            /// </summary>
            public v_ContractImportRow this[int index] { get { return (v_ContractImportRow)Rows[index]; } }

            /// <summary>
            /// Returns a detached row with all columns DBNull; it is not in Rows until added.
            /// </summary>
            public v_ContractImportRow Newv_ContractImportRow() { return (v_ContractImportRow)NewRow(); }

            /// <summary>
            /// Appends to Rows; a row that already belongs to a table is rejected with
            /// ArgumentException.
            /// </summary>
            public void Addv_ContractImportRow(v_ContractImportRow row) { Rows.Add(row); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_ContractImportRow(builder); }

            protected override Type GetRowType() { return typeof(v_ContractImportRow); }

            /// <summary>
            /// Clone and Copy return a v_ContractImportDataTable through this override.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_ContractImportDataTable(); }
        }

        /// <summary>
        /// Rows of v_ContractImport. Unlike the other row classes, this one pairs some nullable
        /// columns with Is…Null and Set…Null methods, so those columns can be tested before the
        /// casting getter is called.
        /// </summary>
        public class v_ContractImportRow : DataRow
        {
            /// <summary>
            /// Internal as in the other row classes; only the table's row factory supplies the
            /// builder.
            /// </summary>
            internal v_ContractImportRow(DataRowBuilder builder) : base(builder) { }

            public string 业务员 { get { return (string)this["业务员"]; } set { this["业务员"] = value; } }
            public int 业务员ID { get { return (int)this["业务员ID"]; } set { this["业务员ID"] = value; } }
            public string 买方 { get { return (string)this["买方"]; } set { this["买方"] = value; } }
            public int 买方ID { get { return (int)this["买方ID"]; } set { this["买方ID"] = value; } }
            public string 买方信息 { get { return (string)this["买方信息"]; } set { this["买方信息"] = value; } }
            public string 付款条件 { get { return (string)this["付款条件"]; } set { this["付款条件"] = value; } }
            public decimal 件数 { get { return (decimal)this["件数"]; } set { this["件数"] = value; } }
            public decimal 体积 { get { return (decimal)this["体积"]; } set { this["体积"] = value; } }
            public string 保险条款 { get { return (string)this["保险条款"]; } set { this["保险条款"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public decimal 净重 { get { return (decimal)this["净重"]; } set { this["净重"] = value; } }
            public string 包装 { get { return (string)this["包装"]; } set { this["包装"] = value; } }
            public int 协议ID { get { return (int)this["协议ID"]; } set { this["协议ID"] = value; } }
            public string 卖方 { get { return (string)this["卖方"]; } set { this["卖方"] = value; } }
            public string 卖方信息 { get { return (string)this["卖方信息"]; } set { this["卖方信息"] = value; } }
            public DateTime 合同日期 { get { return (DateTime)this["合同日期"]; } set { this["合同日期"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 客户ID { get { return (string)this["客户ID"]; } set { this["客户ID"] = value; } }
            public string 客户合同号 { get { return (string)this["客户合同号"]; } set { this["客户合同号"] = value; } }
            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public DateTime 录入时间 { get { return (DateTime)this["录入时间"]; } set { this["录入时间"] = value; } }
            public int 成交方式ID { get { return (int)this["成交方式ID"]; } set { this["成交方式ID"] = value; } }
            public string 所属公司ID { get { return (string)this["所属公司ID"]; } set { this["所属公司ID"] = value; } }
            public string 提运单号 { get { return (string)this["提运单号"]; } set { this["提运单号"] = value; } }
            public decimal 毛重 { get { return (decimal)this["毛重"]; } set { this["毛重"] = value; } }
            public string 目的港 { get { return (string)this["目的港"]; } set { this["目的港"] = value; } }
            public string 确认人 { get { return (string)this["确认人"]; } set { this["确认人"] = value; } }
            public DateTime 确认时间 { get { return (DateTime)this["确认时间"]; } set { this["确认时间"] = value; } }
            public string 签订地点 { get { return (string)this["签订地点"]; } set { this["签订地点"] = value; } }
            public string 装运唛头 { get { return (string)this["装运唛头"]; } set { this["装运唛头"] = value; } }
            public string 装运时间 { get { return (string)this["装运时间"]; } set { this["装运时间"] = value; } }
            public string 货币 { get { return (string)this["货币"]; } set { this["货币"] = value; } }
            public string 起运港 { get { return (string)this["起运港"]; } set { this["起运港"] = value; } }
            public string 金额 { get { return (string)this["金额"]; } set { this["金额"] = value; } }
            public string 集装箱号 { get { return (string)this["集装箱号"]; } set { this["集装箱号"] = value; } }
            public int 确认人ID { get { return (int)this["确认人ID"]; } set { this["确认人ID"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public string 附言 { get { return (string)this["附言"]; } set { this["附言"] = value; } }
            public string 所属公司 { get { return (string)this["所属公司"]; } set { this["所属公司"] = value; } }
            public string 客户助记码 { get { return (string)this["客户助记码"]; } set { this["客户助记码"] = value; } }
            public int 业务类型ID { get { return (int)this["业务类型ID"]; } set { this["业务类型ID"] = value; } }
            public string 业务类型 { get { return (string)this["业务类型"]; } set { this["业务类型"] = value; } }
            public decimal 金额USD { get { return (decimal)this["金额USD"]; } set { this["金额USD"] = value; } }
            public decimal 金额CNY { get { return (decimal)this["金额CNY"]; } set { this["金额CNY"] = value; } }
            public int 部门ID { get { return (int)this["部门ID"]; } set { this["部门ID"] = value; } }
            public string 部门 { get { return (string)this["部门"]; } set { this["部门"] = value; } }
            public string 成交方式 { get { return (string)this["成交方式"]; } set { this["成交方式"] = value; } }

            /// <summary>
            /// Each Is…Null returns true when the column holds DBNull, as in a new row or a
            /// database null. Each Set…Null stores DBNull.Value, after which the matching getter
            /// throws InvalidCastException until a value is assigned again. Columns such as 合同ID,
            /// 合同日期 and 确认时间 have no helper here and are tested with IsNull and the column name.
            /// </summary>
            public bool Is买方信息Null() { return IsNull("买方信息"); }
            public void Set买方信息Null() { this["买方信息"] = DBNull.Value; }
            public bool Is付款条件Null() { return IsNull("付款条件"); }
            public void Set付款条件Null() { this["付款条件"] = DBNull.Value; }
            public bool Is件数Null() { return IsNull("件数"); }
            public void Set件数Null() { this["件数"] = DBNull.Value; }
            public bool Is体积Null() { return IsNull("体积"); }
            public void Set体积Null() { this["体积"] = DBNull.Value; }
            public bool Is保险条款Null() { return IsNull("保险条款"); }
            public void Set保险条款Null() { this["保险条款"] = DBNull.Value; }
            public bool Is公司合同号Null() { return IsNull("公司合同号"); }
            public void Set公司合同号Null() { this["公司合同号"] = DBNull.Value; }
            public bool Is净重Null() { return IsNull("净重"); }
            public void Set净重Null() { this["净重"] = DBNull.Value; }
            public bool Is包装Null() { return IsNull("包装"); }
            public void Set包装Null() { this["包装"] = DBNull.Value; }
            public bool Is卖方信息Null() { return IsNull("卖方信息"); }
            public void Set卖方信息Null() { this["卖方信息"] = DBNull.Value; }
            public bool Is备注Null() { return IsNull("备注"); }
            public void Set备注Null() { this["备注"] = DBNull.Value; }
            public bool Is客户合同号Null() { return IsNull("客户合同号"); }
            public void Set客户合同号Null() { this["客户合同号"] = DBNull.Value; }
            public bool Is提运单号Null() { return IsNull("提运单号"); }
            public void Set提运单号Null() { this["提运单号"] = DBNull.Value; }
            public bool Is毛重Null() { return IsNull("毛重"); }
            public void Set毛重Null() { this["毛重"] = DBNull.Value; }
            public bool Is目的港Null() { return IsNull("目的港"); }
            public void Set目的港Null() { this["目的港"] = DBNull.Value; }
            public bool Is装运唛头Null() { return IsNull("装运唛头"); }
            public void Set装运唛头Null() { this["装运唛头"] = DBNull.Value; }
            public bool Is装运时间Null() { return IsNull("装运时间"); }
            public void Set装运时间Null() { this["装运时间"] = DBNull.Value; }
            public bool Is起运港Null() { return IsNull("起运港"); }
            public void Set起运港Null() { this["起运港"] = DBNull.Value; }
            public bool Is集装箱号Null() { return IsNull("集装箱号"); }
            public void Set集装箱号Null() { this["集装箱号"] = DBNull.Value; }
            /// <summary>
            /// 确认人ID is the only int column given a helper. For a row where it is DBNull,
            /// Is确认人IDNull() returns true, while the 确认人ID getter throws.
            /// </summary>
            public bool Is确认人IDNull() { return IsNull("确认人ID"); }
            public void Set确认人IDNull() { this["确认人ID"] = DBNull.Value; }
        }

        /// <summary>
        /// Table named v_NeimaoGoodsIn with 16 columns: 合同ID, 客户ID and 产品ID are int; 数量, 剩余数量, 单价
        /// and 总价 are decimal; the rest are string.
        /// </summary>
        public class v_NeimaoGoodsInDataTable : DataTable
        {
            public v_NeimaoGoodsInDataTable() : base("v_NeimaoGoodsIn")
            {
                Columns.Add("客户名称", typeof(string));
                Columns.Add("客户拼音", typeof(string));
                Columns.Add("编号", typeof(string));
                Columns.Add("合同ID", typeof(int));
                Columns.Add("客户ID", typeof(int));
                Columns.Add("产品ID", typeof(int));
                // 数量, 剩余数量, 单价 and 总价 are independent stored columns with no Expression, so
                // nothing keeps them consistent; setting 数量 to 10 and 单价 to 2.5 leaves 总价 DBNull
                // until 25 is assigned explicitly.
                Columns.Add("数量", typeof(decimal));
                Columns.Add("剩余数量", typeof(decimal));
                Columns.Add("单价", typeof(decimal));
                Columns.Add("总价", typeof(decimal));
                Columns.Add("备注", typeof(string));
                Columns.Add("货物名称", typeof(string));
                Columns.Add("货物描述", typeof(string));
                Columns.Add("单位", typeof(string));
                Columns.Add("公司合同号", typeof(string));
                Columns.Add("客户合同号", typeof(string));
            }

            /// <summary>
            /// Typed indexer with the same cast and IndexOutOfRangeException rules as the other
            /// tables.
            /// </summary>
            public v_NeimaoGoodsInRow this[int index] { get { return (v_NeimaoGoodsInRow)Rows[index]; } }

            /// <summary>
            /// New rows start with DBNull in all 16 columns, so each typed property must be set
            /// before it is read.
            /// </summary>
            public v_NeimaoGoodsInRow Newv_NeimaoGoodsInRow() { return (v_NeimaoGoodsInRow)NewRow(); }

            /// <summary>
            /// Appends to Rows; no key spans 合同ID, 客户ID and 产品ID, so the same combination may
            /// appear twice.
            /// </summary>
            public void Addv_NeimaoGoodsInRow(v_NeimaoGoodsInRow row) { Rows.Add(row); }

            /// <summary>
            /// Creates a v_NeimaoGoodsInRow for every row this table makes, which keeps the
            /// indexer's cast valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_NeimaoGoodsInRow(builder); }

            protected override Type GetRowType() { return typeof(v_NeimaoGoodsInRow); }

            /// <summary>
            /// Makes Clone and Copy produce a typed v_NeimaoGoodsInDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_NeimaoGoodsInDataTable(); }
        }

        /// <summary>
        /// Gives one property per column, with casting getters and no Is…Null helpers. A database
        /// null in 备注, for example, makes the 备注 getter throw InvalidCastException, so test
        /// IsNull("备注") first.
        /// </summary>
        public class v_NeimaoGoodsInRow : DataRow
        {
            internal v_NeimaoGoodsInRow(DataRowBuilder builder) : base(builder) { }

            public string 客户名称 { get { return (string)this["客户名称"]; } set { this["客户名称"] = value; } }
            public string 客户拼音 { get { return (string)this["客户拼音"]; } set { this["客户拼音"] = value; } }
            public string 编号 { get { return (string)this["编号"]; } set { this["编号"] = value; } }
            public int 合同ID { get { return (int)this["合同ID"]; } set { this["合同ID"] = value; } }
            public int 客户ID { get { return (int)this["客户ID"]; } set { this["客户ID"] = value; } }
            public int 产品ID { get { return (int)this["产品ID"]; } set { this["产品ID"] = value; } }
            public decimal 数量 { get { return (decimal)this["数量"]; } set { this["数量"] = value; } }
            /// <summary>
            /// 剩余数量 is stored as given; nothing here derives it from 数量.
            /// </summary>
            public decimal 剩余数量 { get { return (decimal)this["剩余数量"]; } set { this["剩余数量"] = value; } }
            public decimal 单价 { get { return (decimal)this["单价"]; } set { this["单价"] = value; } }
            public decimal 总价 { get { return (decimal)this["总价"]; } set { this["总价"] = value; } }
            public string 备注 { get { return (string)this["备注"]; } set { this["备注"] = value; } }
            public string 货物名称 { get { return (string)this["货物名称"]; } set { this["货物名称"] = value; } }
            public string 货物描述 { get { return (string)this["货物描述"]; } set { this["货物描述"] = value; } }
            public string 单位 { get { return (string)this["单位"]; } set { this["单位"] = value; } }
            public string 公司合同号 { get { return (string)this["公司合同号"]; } set { this["公司合同号"] = value; } }
            public string 客户合同号 { get { return (string)this["客户合同号"]; } set { this["客户合同号"] = value; } }
        }
    }
}
