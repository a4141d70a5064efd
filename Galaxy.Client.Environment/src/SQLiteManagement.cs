/*
 * Brings the local SQLite database up to date on a background thread by fetching from the main
 * database every script whose version is above the local one and running them in version order as
 * one batch.
 */
using System;
using System.Data;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// sqlite数据库管理
    /// </summary>
    public class SQLiteManagement
    {
        #region static 静态成员

        public static void ExecuteUpdate()
        {
            // The thread is started and never joined, so ExecuteUpdate returns at once and the
            // outcome is only logged.
            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(Update));
            th.Start();
        }

        private static void Update()
        {
            LogManagement.WriteInfo(LanguageManagement.GetLanguageText("更新本地数据库", "Update Local Database"));

            try
            {
                int iVersion = DBLite.DB.GetLocalVersion();
                string strNewVersion = iVersion.ToString();
                string strSQL = "";
                // Rows come in ascending version order, and a semicolon is inserted between
                // scripts when one is missing: with local version 3 and rows 4 ("A") and 5 ("B"),
                // strSQL becomes "A;B" and strNewVersion ends as "5".
                foreach (DataRow dr in DBMain.DB.SqlForDataTable(string.Format("select * from t_SQLiteVersion where sl_version>{0} order by sl_version",iVersion.ToString()),false).Rows)
                {
                    strNewVersion = dr["sl_version"].ToString();
                    if (!string.IsNullOrWhiteSpace(strSQL) && !strSQL.Trim().EndsWith(";"))
                    {
                        strSQL += ";";
                    }
                    strSQL += dr["sl_SQL"].ToString();
                }

                if (!string.IsNullOrWhiteSpace(strSQL))
                {
                    DBLite.DB.SqlForNonQuery(strSQL,null,(string[])null);
                }
                // With no newer rows the current version is written back unchanged. If the batch
                // throws, this line is skipped, so the next run retries the same scripts.
                DBLite.DB.UpdateLocalVersion(strNewVersion);
                LogManagement.WriteInfo(LanguageManagement.GetLanguageText("本地数据库更新完成", "Update completed"));
            }
            catch (Exception ex)
            {
                LogManagement.WriteInfo(LanguageManagement.GetLanguageText("更新失败：", "Update Failed:") + ex.Message);
            }
        }

        #endregion
    }
}
