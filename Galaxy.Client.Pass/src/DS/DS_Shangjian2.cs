/*
 * Provides a hand-built dataset with one untyped table whose columns mirror an
 * inspection-registration view. The columns cover who and where was inspected, the fee,
 * registration details, and counts per container size with their fee totals.
 */
using System;
using System.Data;

namespace Galaxy.Client.Pass.DS
{
    /// <summary>
    /// 港建路商检报表数据集（typed DataSet 的手写替代）：vi_商检查验报表港建路，列同视图 kakou.vi_商检查验报表港建路
    /// </summary>
    public class DS_Shangjian2 : DataSet
    {
        private vi_商检查验报表港建路DataTable _vi_商检查验报表港建路;

        public DS_Shangjian2()
        {
            this.DataSetName = "DS_Shangjian2";
            _vi_商检查验报表港建路 = new vi_商检查验报表港建路DataTable();
            this.Tables.Add(_vi_商检查验报表港建路);
        }

        public vi_商检查验报表港建路DataTable vi_商检查验报表港建路 { get { return _vi_商检查验报表港建路; } }

        /// <summary>
        /// 港建路的商检查验登记与其各项收费数量、金额
        /// </summary>
        public class vi_商检查验报表港建路DataTable : DataTable
        {
            /// <summary>
            /// Passing the name to the base constructor sets TableName, which is the key under
            /// which the dataset's Tables collection finds this table.
            /// </summary>
            public vi_商检查验报表港建路DataTable() : base("vi_商检查验报表港建路")
            {
                Columns.Add("登记ID", typeof(int));
                Columns.Add("被查单位", typeof(string));
                Columns.Add("查验号码", typeof(string));
                Columns.Add("查验地点", typeof(string));
                Columns.Add("查验日期", typeof(DateTime));
                Columns.Add("查验人", typeof(string));
                // Fee columns are double, not decimal, so sums can show binary rounding; for
                // example, 0.1 + 0.2 gives 0.30000000000000004.
                Columns.Add("费用", typeof(double));
                Columns.Add("登记时间", typeof(DateTime));
                Columns.Add("附言", typeof(int));
                Columns.Add("登记人", typeof(string));
                Columns.Add("录费日期", typeof(DateTime));
                // Names that start with a digit are valid column names but not identifiers, so
                // these columns are reached by string index, as in row["20尺数量"].
                Columns.Add("20尺数量", typeof(int));
                Columns.Add("40尺数量", typeof(int));
                Columns.Add("散货数量", typeof(int));
                Columns.Add("半掏20尺数量", typeof(int));
                Columns.Add("半掏40尺数量", typeof(int));
                Columns.Add("全掏20尺数量", typeof(int));
                Columns.Add("全掏40尺数量", typeof(int));
                Columns.Add("掏箱费合计", typeof(double));
                Columns.Add("上下车20尺数量", typeof(int));
                Columns.Add("上下车40尺数量", typeof(int));
                Columns.Add("上下车费合计", typeof(double));
                Columns.Add("整改费合计", typeof(double));
                Columns.Add("港建路备注", typeof(string));
            }

            /// <summary>
            /// Keeps Clone and Copy returning this table class with its columns.
            /// </summary>
            protected override DataTable CreateInstance() { return new vi_商检查验报表港建路DataTable(); }
        }
    }
}
