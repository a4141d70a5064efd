/*
 * Runs one stored procedure per chosen grid row after a single confirmation. It stops at the first
 * row whose call fails and returns the number of rows that succeeded before that.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base.Common;

namespace Galaxy.Client.Pisces.Common
{
    partial class App
    {
        /// <summary>
        /// 对表格中选定的行(无选定行时为当前行)逐行执行存储过程 operation: 先询问 confirmMsg, 每行以主键
        /// strPrimaryKey 的值、附加条件 attachCondition 及 extValues 中的值组成 xmlData 调用 ExecProc.
        /// 返回执行成功的行数; 放弃或没有可处理的行时返回 0.
        /// </summary>
        public static int DocBatchProcessByLoop(UltraGrid ultGrid, string strPrimaryKey, string confirmMsg, string operation, string attachCondition, ValueHelper extValues)
        {
            System.Collections.Generic.List<UltraGridRow> rows = new System.Collections.Generic.List<UltraGridRow>();
            foreach (UltraGridRow row in ultGrid.Selected.Rows)
            {
                rows.Add(row);
            }
            // Without a selection only the active row is used. With neither there is nothing to
            // do, and no question is asked.
            if (rows.Count == 0 && ultGrid.ActiveRow != null)
            {
                rows.Add(ultGrid.ActiveRow);
            }
            if (rows.Count == 0)
            {
                return 0;
            }
            if (MessageBox.Show(confirmMsg, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return 0;
            }

            int count = 0;
            foreach (UltraGridRow row in rows)
            {
                // Each row gets a fresh ValueHelper, so values from one row never carry into the
                // next. The key is taken from the cell's displayed text.
                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue(strPrimaryKey, row.Cells[strPrimaryKey].Text);
                valueHelper.SetValue("AttachCondition", attachCondition);
                if (extValues != null)
                {
                    foreach (System.Collections.DictionaryEntry entry in extValues.ValueList)
                    {
                        valueHelper.SetValue((string)entry.Key, entry.Value);
                    }
                }
                // The loop stops at the first failed call, so count is the number of rows
                // completed in order. With three rows and a failure on the second, 1 is returned
                // and the third is never sent.
                if (!ExecProc(operation, valueHelper.GetXml(), true))
                {
                    break;
                }
                count++;
            }
            return count;
        }
    }
}
