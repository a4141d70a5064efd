/*
 * Groups the rows of the trade-statistics table by the value of their 客户等级 column and builds one
 * summary row per group. Each summary row holds the number of source rows in that group and the
 * running decimal sum of every numeric source column. The finished table goes to ShowTable. The
 * window title is built from the flags alone, which play no part in the totals.
 */
using System;
using System.Data;
using Galaxy.Client.Aries.Common;

namespace Galaxy.Client.Aries.Analysis
{
    /// <summary>
    /// Totals of the trade-statistics result of frmAnalysis per customer grade: the number of customers and the
    /// sums of the numeric columns, for the invoice kinds and tax option ticked on the analysis screen.
    /// </summary>
    public class frmAnalysis2 : frmGridView
    {
        public frmAnalysis2(DataTable dt, bool isZP, bool isPP, bool isZP6, bool isPP6, bool isTax)
        {
            DataTable dtSum = new DataTable("汇总");
            dtSum.Columns.Add("分组");
            dtSum.Columns.Add("客户数", typeof(int));
            if (dt != null)
            {
                // When dt has no 客户等级 column, every row falls into a single group keyed 合计.
                string strGroup = dt.Columns.Contains("客户等级") ? "客户等级" : null;
                foreach (DataColumn col in dt.Columns)
                {
                    if (IsNumeric(col)) dtSum.Columns.Add(col.ColumnName, typeof(decimal));
                }
                foreach (DataRow dr in dt.Rows)
                {
                    string key = strGroup == null ? "合计" : dr[strGroup].ToString();
                    // Single quotes in the key are doubled so that the Select filter still parses.
                    // For example, the grade A'B becomes 分组='A''B'.
                    DataRow[] found = dtSum.Select("分组='" + key.Replace("'", "''") + "'");
                    // A new group row starts with a count of 0 and DBNull in every sum column. A
                    // sum becomes a number only when the first non-null value arrives.
                    DataRow sum = found.Length > 0 ? found[0] : dtSum.Rows.Add(key, 0);
                    sum["客户数"] = (int)sum["客户数"] + 1;
                    foreach (DataColumn col in dt.Columns)
                    {
                        // Null cells are skipped, so a column that is null in every row of a group
                        // stays DBNull instead of becoming 0. For example, 3, null and 4.5 sum to
                        // 7.5.
                        if (!IsNumeric(col) || dr[col] == DBNull.Value) continue;
                        // Convert.ToDecimal throws OverflowException for a double outside
                        // decimal's range. The constructor does not catch it.
                        sum[col.ColumnName] = (sum[col.ColumnName] == DBNull.Value ? 0m : (decimal)sum[col.ColumnName]) + Convert.ToDecimal(dr[col]);
                    }
                }
            }
            ShowTable(dtSum);
            this.Text = "交易统计汇总" + (isZP ? " 专票" : "") + (isPP ? " 普票" : "") + (isZP6 ? " 专票6%" : "") + (isPP6 ? " 普票6%" : "") + (isTax ? " 含税" : "");
        }

        private static bool IsNumeric(DataColumn col)
        {
            // float columns do not count as numeric here, so they are left out of the summary.
            return col.DataType == typeof(decimal) || col.DataType == typeof(double) || col.DataType == typeof(int) || col.DataType == typeof(long);
        }
    }
}
