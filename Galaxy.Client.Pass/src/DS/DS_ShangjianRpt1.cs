/*
 * Declares a DataSet that holds exactly one DataTable, named v_商检查验报表1, whose 21 columns are fixed
 * in code rather than read from a schema. The constructor creates that table and registers it. The
 * v_商检查验报表1 property and Tables["v_商检查验报表1"] therefore return the same instance. Callers fill the
 * table by column name.
 */
using System;
using System.Data;

namespace Galaxy.Client.Pass.DS
{
    /// <summary>
    /// 商检报表1数据集（typed DataSet 的手写替代）：v_商检查验报表1，列同视图 kakou.v_商检查验报表1
    /// </summary>
    public class DS_ShangjianRpt1 : DataSet
    {
        private v_商检查验报表1DataTable _v_商检查验报表1;

        public DS_ShangjianRpt1()
        {
            this.DataSetName = "DS_ShangjianRpt1";
            // Created once here and never replaced, so the field, the property and the Tables
            // collection all point at one table.
            _v_商检查验报表1 = new v_商检查验报表1DataTable();
            this.Tables.Add(_v_商检查验报表1);
        }

        public v_商检查验报表1DataTable v_商检查验报表1 { get { return _v_商检查验报表1; } }

        /// <summary>
        /// 商检查验登记：查验日期、人、实查与预报箱数等由报表直接改回 kakou.InspectionRegister
        /// </summary>
        public class v_商检查验报表1DataTable : DataTable
        {
            public v_商检查验报表1DataTable() : base("v_商检查验报表1")
            {
                // Column names must equal the result-set column names for a by-name fill to land
                // in them. The declared types decide how each cell is stored; 附言 holds an int, not
                // text.
                Columns.Add("登记ID", typeof(int));
                Columns.Add("被查单位", typeof(string));
                Columns.Add("查验号码", typeof(string));
                Columns.Add("查验地点", typeof(string));
                Columns.Add("运输类别", typeof(string));
                Columns.Add("查验日期", typeof(DateTime));
                Columns.Add("查验人", typeof(string));
                Columns.Add("实查数20寸", typeof(int));
                Columns.Add("实查数40寸", typeof(int));
                Columns.Add("实查数散货", typeof(int));
                Columns.Add("预报数20寸", typeof(int));
                Columns.Add("预报数40寸", typeof(int));
                Columns.Add("流向", typeof(string));
                Columns.Add("淘箱", typeof(string));
                Columns.Add("销毁", typeof(string));
                Columns.Add("登记时间", typeof(DateTime));
                Columns.Add("附言", typeof(int));
                Columns.Add("登记人", typeof(string));
                Columns.Add("经营单位", typeof(string));
                Columns.Add("品名", typeof(string));
                Columns.Add("录费日期", typeof(DateTime));
            }

            /// <summary>
            /// DataTable.Clone and Copy build the new table through CreateInstance, so copies are
            /// also this subclass with the same columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new v_商检查验报表1DataTable(); }
        }
    }
}
