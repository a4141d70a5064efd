using System.Data;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pisces.Customer
{
    /// <summary>
    /// 二市场老系统(会员库, jvt_item_* 视图)的数据访问, 连接串键 galaxy.server.market.connectstring;
    /// 只读, 供 frmCustomerMarket370 查询老系统会员并导入 Galaxy.
    /// </summary>
    internal static class SQLMarket
    {
        private static readonly DBHelperBase DB = new DBHelperBase("galaxy.server.market.connectstring");

        public static DataTable GetDataTable(string sql)
        {
            DataSet ds = new DataSet();
            DB.SqlFillDataTable(ds, "Table", sql, true);
            return ds.Tables["Table"];
        }

        /// <summary>
        /// select * from Entity [where Condition] [order by OrderBy] into ds.Tables[DataTableName].
        /// </summary>
        public static void QueryData(ref DataSet ds, string DataTableName, string Entity, string Condition, string OrderBy)
        {
            string sql = "select * from " + Entity;
            if (Condition != "") sql = sql + " where " + Condition;
            if (OrderBy != "") sql = sql + " order by " + OrderBy;
            if (ds.Tables.Contains(DataTableName)) ds.Tables[DataTableName].Clear();
            DB.SqlFillDataTable(ds, DataTableName, sql, true);
        }
    }
}
