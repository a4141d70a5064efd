/*
 * Builds a DataSet holding one table whose columns carry fixed .NET types, so that merged query
 * rows keep numeric and date types instead of arriving as text.
 */
using System;
using System.Data;

namespace Galaxy.Client.NebulaCommon
{
    /// <summary>
    /// The rows of the customs advice note screens (AreaIn/AreaOut/PortImport.frmHSIQForm): one table, named after the
    /// screen's view (neb.v_HSIQForm_AreaIn ...), with the view's columns, which the query merges its rows into.
    /// </summary>
    public class HSIQFormDataSet : DataSet
    {
        /// <summary>
        /// The caller's name becomes the only table's name, and the query result must target that
        /// same name to land in it.
        /// </summary>
        public HSIQFormDataSet(string strTableName)
        {
            DataTable table = this.Tables.Add(strTableName);
            // Rows are matched to these columns by name, so each name has to equal the view's
            // column name exactly.
            table.Columns.Add("关务建议书ID", typeof(long));
            // Both ID columns here are long, while the customer, creator and updater IDs below are
            // int; a value outside int range would not fit those.
            table.Columns.Add("委托单ID", typeof(long));
            table.Columns.Add("序号", typeof(int));
            table.Columns.Add("进出口标识ID", typeof(int));
            table.Columns.Add("进出口标识", typeof(string));
            table.Columns.Add("委托单编号", typeof(string));
            table.Columns.Add("客户业务编号", typeof(string));
            table.Columns.Add("客户ID", typeof(int));
            table.Columns.Add("客户名称", typeof(string));
            table.Columns.Add("客户助记码", typeof(string));
            table.Columns.Add("口岸代码", typeof(string));
            table.Columns.Add("件数", typeof(int));
            table.Columns.Add("净重", typeof(decimal));
            table.Columns.Add("毛重", typeof(decimal));
            table.Columns.Add("体积", typeof(decimal));
            table.Columns.Add("备注", typeof(string));
            table.Columns.Add("海关编号", typeof(string));
            table.Columns.Add("报关单确认人", typeof(int));
            // These two names are English while the rest are Chinese, and they still have to match
            // the view's spelling and case.
            table.Columns.Add("EDI_Customer1DT", typeof(DateTime));
            table.Columns.Add("EDI_Customer2DT", typeof(DateTime));
            table.Columns.Add("创建人", typeof(int));
            table.Columns.Add("创建时间", typeof(DateTime));
            table.Columns.Add("最后更新人", typeof(int));
            table.Columns.Add("最后更新时间", typeof(DateTime));
        }
    }
}
