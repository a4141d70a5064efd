/*
 * Purges finished records older than fifteen days from five local header tables, then removes
 * detail rows left without a header. Each header table is paired with its detail table, and the
 * two delete statements are sent together, header first, so the orphan check sees those headers
 * already gone. Transfer-out headers count as finished at status '5', the others at status '4'.
 */
using System;
using System.Linq;
using Galaxy.Client.Environment;
using static Galaxy.Client.Environment.DBLite;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// 清除历史数据帮助类
    /// </summary>
    public class HisDataCleanHelper
    {
        /// <summary>
        /// 清除15天之前的数据（已完成状态清除，其余状态不清除）
        /// </summary>
        /// <returns></returns>
        public static bool DeleteHisData()
        {
            // Only ever becomes true, because any failure propagates out of the catch; callers see
            // either true or an exception, never false.
            bool deleted = false;
            try
            {
                // Records whose status date falls on or before the day fifteen days ago are
                // removed.
                string strDate = DateTime.Now.AddDays(-15).ToString("yyyy-MM-dd");
                //删除申报单数据
                string strSql = @"delete from tallator_FBDeclForm where df_Status = '4' and date(df_StatusDT) <='" + strDate + "';" +
                "delete from tallator_FBDeclFormDetail where not exists (select 1 from tallator_FBDeclForm B where B.df_HSIQFormID = tallator_FBDeclFormDetail.od_HSIQFormID)";
                // Details are matched by header ID, so this also clears details whose header was
                // removed earlier by any other path.
                DB.SqlForNonQuery(strSql);

                //删除计划单入库数据
                string strSql2 = @"delete from tallator_StockIn where si_Status = '4' and date(si_StatusDT) <='" + strDate + "';" +
                "delete from tallator_StockInDetail where not exists (select 1 from tallator_StockIn B where B.si_ASNInID = tallator_StockInDetail.id_ASNInID)";
                DB.SqlForNonQuery(strSql2);

                //删除保税出库数据
                string strSql3 = @"delete from tallator_StockOutFB where so_Status = '4' and date(so_StatusDT) <='" + strDate + "';" +
                "delete from tallator_StockOutFBDetail where not exists (select 1 from tallator_StockOutFB B where B.so_ASNOutID = tallator_StockOutFBDetail.od_ASNOutID)";
                DB.SqlForNonQuery(strSql3);

                //删除一般出库数据
                string strSql4 = @"delete from tallator_StockOutNormal where so_Status = '4' and date(so_StatusDT) <='" + strDate + "';" +
                "delete from tallator_StockOutNormalDetail where not exists (select 1 from tallator_StockOutNormal B where B.so_ASNOutID = tallator_StockOutNormalDetail.od_ASNOutID)";
                DB.SqlForNonQuery(strSql4);

                //删除保税区内转出数据
                string strSql5 = @"delete from tallator_StockOutTransfer where so_Status = '5' and date(so_StatusDT) <='" + strDate + "';" +
                "delete from tallator_StockOutTransferDetail where not exists (select 1 from tallator_StockOutTransfer B where B.so_ASNOutID = tallator_StockOutTransferDetail.od_ASNOutID)";
                DB.SqlForNonQuery(strSql5);

                deleted = true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return deleted;
        }


    }
}
