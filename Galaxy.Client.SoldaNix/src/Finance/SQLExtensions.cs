using System.Data;
using Galaxy.Client.Smart;

namespace Galaxy.Client.SoldaNix.Finance
{
    /// <summary>
    /// SQL 语句文本的查询扩展（境外汇款申请书以 strSQL.GetDataTable()、strSQL.GetValue() 取数），交给 Smart.SQL 在 pisces 库上执行
    /// </summary>
    static class SQLExtensions
    {
        public static DataTable GetDataTable(this string sql)
        {
            return SQL.GetDataTable(sql);
        }

        public static string GetValue(this string sql)
        {
            return SQL.GetValue(sql);
        }
    }
}
