/*
 * Runs a stored procedure once for each selected grid row after the user confirms, passing that
 * row's key cell text, and counts how many calls returned. The confirmation prompt, any error and
 * the final count are all shown through Base message helpers.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Brarevel.Common
{
    using Base = Galaxy.Client.Smart.Base;
    internal class Zhong
    {
        /// <summary>
        /// 對選中的多條記錄執行審核操作
        /// </summary>
        /// <param name="ultGrid">要操作的表格</param>
        /// <param name="PrimaryKey">主鍵列名</param>
        /// <param name="DocDesc">業務表名的描述字符串, 如: 上報單</param>
        /// <param name="OperateDesc">某個業務的操作的描述字符串, 如: 審核, 反審核</param>
        /// <param name="ProcName">執行操作用的SQL存儲過程名</param>
        public static int OperateDocBatch(UltraGrid ultGrid, string PrimaryKey, string DocDesc, string OperateDesc, string ProcName)
        {
            int ResultValue = 0;
            try
            {
                // An empty grid or empty selection returns 0 without prompting or showing
                // anything.
                if (ultGrid.Rows.Count == 0) return 0;
                if (ultGrid.Selected.Rows.Count == 0) return 0;

                string Msg = string.Format("你一共选中了{0}条{1}记录执行【{2}】操作, 继续吗?",
                    ultGrid.Selected.Rows.Count, DocDesc, OperateDesc);

                if (!Base.ShowQuestion(Msg)) return 0;

                string Id;
                foreach (UltraGridRow row in ultGrid.Selected.Rows)
                {
                    Id = row.Cells[PrimaryKey].Text;
                    // Each call is separate, so if one throws, earlier rows stay processed and the
                    // loop stops.
                    SQL.ExecProc2(ProcName, Id);
                    ResultValue += 1; // 记录已操作成功多少条记录, 下面有提示
                }
                return ResultValue;
            }
            catch (Exception ex)
            {
                // The error is shown, then the partial count is returned below.
                Base.ShowInfo(ex.Message);
            }
            finally
            {
                // This runs on success and failure alike, so three of five rows done before an
                // exception still reports three.
                if (ResultValue > 0) Base.ShowInfo(string.Format("一共有{0}条{1}记录执行【{2}】操作成功!", ResultValue, DocDesc, OperateDesc));
            }
            return ResultValue;
        }
    }
}
