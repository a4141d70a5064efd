/*
 * Declares a DataSet with a single table, v_监管库存, holding 23 columns. Rows in that table are a
 * typed subclass, so callers can cast a row and read IR_ID and 进出库单编号 as properties instead of by
 * column name. The constructor creates and registers the table. The three overrides keep new rows
 * and cloned tables of the typed classes.
 */
using System;
using System.Data;

namespace Galaxy.Client.Pass.DS
{
    /// <summary>
    /// 监管库存数据集（typed DataSet 的手写替代）：v_监管库存，列同视图 kakou.v_监管库存（IOBill 的查询列）
    /// </summary>
    public class DS_Stock : DataSet
    {
        private v_监管库存DataTable _v_监管库存;

        public DS_Stock()
        {
            this.DataSetName = "DS_Stock";
            _v_监管库存 = new v_监管库存DataTable();
            this.Tables.Add(_v_监管库存);
        }

        public v_监管库存DataTable v_监管库存 { get { return _v_监管库存; } }

        /// <summary>
        /// 查验入库的货物：进出库单编号重复的行在 IOBill 里标色
        /// </summary>
        public class v_监管库存DataTable : DataTable
        {
            public v_监管库存DataTable() : base("v_监管库存")
            {
                Columns.Add("IR_ID", typeof(int));
                Columns.Add("查验类别", typeof(string));
                Columns.Add("查验地点", typeof(string));
                Columns.Add("查验号码", typeof(string));
                Columns.Add("被查单位", typeof(string));
                Columns.Add("报关单位", typeof(string));
                Columns.Add("货名", typeof(string));
                Columns.Add("数量", typeof(double));
                Columns.Add("单位", typeof(string));
                Columns.Add("重量/KG", typeof(double));
                Columns.Add("体积/M3", typeof(double));
                Columns.Add("进出库单编号", typeof(string));
                Columns.Add("进库时间", typeof(DateTime));
                Columns.Add("出库时间", typeof(DateTime));
                Columns.Add("货物情况", typeof(string));
                Columns.Add("是否危险品", typeof(string));
                Columns.Add("库位号", typeof(string));
                Columns.Add("CIQ", typeof(string));
                Columns.Add("附言", typeof(int));
                Columns.Add("入库通知时间", typeof(DateTime));
                Columns.Add("出库许可时间", typeof(DateTime));
                Columns.Add("商检扣货经营单位", typeof(string));
                Columns.Add("商检扣货品名", typeof(string));
            }

            /// <summary>
            /// Every row the table makes, whether through NewRow or while loading, goes through
            /// here, so every row in it is a v_监管库存Row and a cast to that type succeeds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new v_监管库存Row(builder); }

            /// <summary>
            /// Reports the row type to DataTable's internals, which must match what
            /// NewRowFromBuilder returns.
            /// </summary>
            protected override Type GetRowType() { return typeof(v_监管库存Row); }

            /// <summary>
            /// Lets Clone and Copy produce a v_监管库存DataTable with the same column set.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_监管库存DataTable(); }
        }

        public class v_监管库存Row : DataRow
        {
            /// <summary>
            /// Internal, so rows come only from the table's builder and never from outside code.
            /// </summary>
            internal v_监管库存Row(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Unboxes with a cast, so a DBNull in IR_ID throws InvalidCastException instead of
            /// returning a default.
            /// </summary>
            public int IR_ID { get { return (int)this["IR_ID"]; } set { this["IR_ID"] = value; } }
            /// <summary>
            /// Casting DBNull to string throws, so check Is进出库单编号Null before reading this on rows
            /// where the number may be missing.
            /// </summary>
            public string 进出库单编号 { get { return (string)this["进出库单编号"]; } set { this["进出库单编号"] = value; } }
            public bool Is进出库单编号Null() { return IsNull("进出库单编号"); }
        }
    }
}
