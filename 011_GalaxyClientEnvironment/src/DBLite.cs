using Galaxy.Base;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 本地sqlite数据库
    /// </summary>
    public static class DBLite
    {
        /// <summary>
        /// sqlite数据库对象
        /// </summary>
        public static SQLiteBase DB = new SQLiteBase(string.Format("{0}\\GalaxySQLite.db",EnvironmentManagement.DataPath), null);
    }
}
