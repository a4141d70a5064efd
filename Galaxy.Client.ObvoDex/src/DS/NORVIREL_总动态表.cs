/*
 * Holds one untyped table whose columns mirror a database view of shipment documents: identifiers,
 * counts, status text, gross weight and a series of milestone dates. Rows are plain DataRow
 * objects filled by position, so the order and types in the column list below are the contract
 * with whatever copies rows in.
 */
using System;
using System.Data;

namespace Galaxy.Client.ObvoDex.DS
{
    /// <summary>
    /// FENDAZO 总动态表数据集：表 NORVIREL_总动态表 与视图 obvodex.NORVIREL_总动态表 同名同列同序
    /// （Form_KPI 按 ItemArray 逐行抄入）
    /// </summary>
    public class NORVIREL_总动态表 : DataSet
    {
        private NORVIREL_总动态表DataTable _table;

        public NORVIREL_总动态表()
        {
            this.DataSetName = "NORVIREL_总动态表";
            _table = new NORVIREL_总动态表DataTable();
            this.Tables.Add(_table);
        }

        /// <summary>
        /// The property name differs from the field, but it always returns the table created in the
        /// constructor.
        /// </summary>
        public NORVIREL_总动态表DataTable _NORVIREL_总动态表 { get { return _table; } }

        public class NORVIREL_总动态表DataTable : DataTable
        {
            public NORVIREL_总动态表DataTable() : base("NORVIREL_总动态表")
            {
                // Order matters here. A row copied by ItemArray lands value by position, so
                // inserting, removing or reordering a column shifts every later value and can
                // break type conversion, for example text landing in 毛重, which is decimal.
                Columns.Add("ID", typeof(int));
                Columns.Add("附言", typeof(int));
                Columns.Add("报关行序号", typeof(string));
                Columns.Add("商检单位", typeof(string));
                Columns.Add("报关单号", typeof(string));
                Columns.Add("发票项数", typeof(int));
                Columns.Add("合同号", typeof(string));
                Columns.Add("单证当前状态", typeof(string));
                Columns.Add("是否法检", typeof(string));
                Columns.Add("法检项数", typeof(int));
                Columns.Add("总运单号", typeof(string));
                Columns.Add("分运单号", typeof(string));
                Columns.Add("第一个中文品名", typeof(string));
                Columns.Add("件数", typeof(int));
                Columns.Add("毛重", typeof(decimal));
                Columns.Add("单证齐全时间", typeof(DateTime));
                Columns.Add("到港日期", typeof(DateTime));
                Columns.Add("通知抽单日", typeof(DateTime));
                Columns.Add("抽单日", typeof(DateTime));
                Columns.Add("海关申报日期", typeof(DateTime));
                Columns.Add("付税通知日期", typeof(DateTime));
                Columns.Add("付税完成时间", typeof(DateTime));
                Columns.Add("海关查验日期", typeof(DateTime));
                Columns.Add("海关放行日期", typeof(DateTime));
                Columns.Add("送货到达日期", typeof(DateTime));
                Columns.Add("商检查验日期", typeof(DateTime));
                Columns.Add("采样日期", typeof(DateTime));
                Columns.Add("报关行锁定", typeof(string));
                Columns.Add("指定报关行", typeof(string));
            }

            /// <summary>
            /// Keeps Clone and Copy producing this table type with the same columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new NORVIREL_总动态表DataTable(); }
        }
    }
}
