/*
 * Each method walks the columns of band 0 only and sets a display format and right alignment by
 * the column's data type. Columns of any other type, and columns in child bands, are left as they
 * are.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Aries.Analysis
{
    /// <summary>
    /// Number formats of the trade-statistics grid: whole numbers with thousands separators, amounts with two
    /// decimals, both right-aligned.
    /// </summary>
    static class ydfHelper
    {
        public static void FormatUltraGrid(UltraGrid ultGrid)
        {
            foreach (UltraGridColumn col in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                if (col.DataType == typeof(int) || col.DataType == typeof(long))
                {
                    // For example, 1234567 shows as 1,234,567.
                    col.Format = "#,##0";
                    col.CellAppearance.TextHAlign = HAlign.Right;
                }
            }
        }

        public static void FormatUltraGridFloat(UltraGrid ultGrid)
        {
            foreach (UltraGridColumn col in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                if (col.DataType == typeof(decimal) || col.DataType == typeof(double) || col.DataType == typeof(float))
                {
                    // Values are rounded to two places for display only. For example, 1234.5 shows
                    // as 1,234.50 and 0.005 shows as 0.01 or 0.00 depending on rounding, while the
                    // bound value is left unchanged.
                    col.Format = "#,##0.00";
                    col.CellAppearance.TextHAlign = HAlign.Right;
                }
            }
        }
    }
}
