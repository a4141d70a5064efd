/*
 * Static extension methods that configure Infragistics UltraGrid controls and read data back from
 * them. Most setters take a comma-separated list of column keys and apply a format, style or lock
 * to the matching columns of band 0; per-column failures are reported through
 * ApplicationManagement.ReportError or swallowed, and the loop moves on. Several readers fall back
 * to a primary key stored in band 0's Tag by EXSetPrimaryKeyAndCategory. Readers that work on
 * checked rows need the checkbox column that EXAddCheckBoxColumn inserts under the key from
 * EXGetCheckBoxColumnKey. Methods that bind events attach a new handler on every call, so each
 * should be called once per grid. EXSetGridNormalStyle and EXSetGridEditStyle first apply
 * SetGeneralStyle, so column-level setters called before them can be overwritten by the general
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Galaxy.Client.Environment.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace Galaxy.Client.Environment.ControlExtend
{
    /// <summary>
    /// UltraGrid相关的表格操作
    /// </summary>
    /// <Createdate>2013年7月25日 10:48:30</Createdate>
    public static class ultGridHelper
    {
        #region 获取选中对象

        /// <summary>
        /// 获取表格当前的ID值
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strPrimaryKey">主键字段</param>
        /// <returns>当前的ID值</returns>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static string EXGetActiveRowID(this UltraGrid ultGrid, string strPrimaryKey)
        {
            // Reads the cell's Text, meaning its displayed and formatted text, not its raw Value.
            // Returns an empty string when no row is active, so callers cannot tell "no active
            // row" apart from an empty key cell.
            return ultGrid.ActiveRow != null ? ultGrid.ActiveRow.Cells[strPrimaryKey].Text : "";
        }

        #endregion

        #region 设置基础类型列样式

        /// <summary>
        /// 设置统计列
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="CountRows">总计行数</param>
        /// <param name="strSummaryFieldList">要求和的列</param>
        /// <Createdate>2013年8月21日 01:13:52</Createdate>
        public static void EXSetColumnSummary(this UltraGrid ultGrid, bool CountRows = true, string strSummaryFieldList = "")
        {
            // Only the top band is configured, so child bands get no summaries.
            UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            // Summaries are shown in the bottom footer and in group-by rows. SummaryFooterCaptionVisible
            // false hides the footer caption line.
            band.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.InGroupByRows;
            band.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            // The row count summary is keyed "RowCount" and attached to whichever column is first
            // in band 0. A failure here, such as a band with no columns, is reported to the user
            // and the sum summaries are still added.
            if (CountRows)
            {
                try
                {
                    band.Summaries.Add("RowCount", SummaryType.Count, band.Columns[0], SummaryPosition.Left);
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }

            // The sum loop has no try block, so an exception from a column lookup or from
            // Summaries.Add reaches the caller, and any fields after it in the list are not
            // processed.
            if (strSummaryFieldList.Trim() != "")
            {
                foreach (String strFieldName in strSummaryFieldList.Trim().Split(','))
                {
                    var col = band.Columns[strFieldName.Trim()];
                    // Each sum summary is keyed by the trimmed field name.
                    // EXGetColumnSummary_double later looks up SummaryValues by that same key, so
                    // the column name doubles as the summary key.
                    var dummary = band.Summaries.Add(strFieldName.Trim(), SummaryType.Sum, col);
                    // Reuses the column's own format for the total. For example, a column Format
                    // of "#,##0.00" gives "{0:#,##0.00}", so a total of 1234.5 shows as
                    // "1,234.50".
                    dummary.DisplayFormat = "{0:" + col.Format + "}";
                    dummary.SummaryPosition = SummaryPosition.UseSummaryPositionColumn;
                    dummary.Appearance.TextHAlign = HAlign.Right;
                }
            }
        }

        /// <summary>
        /// 移除列统计
        /// </summary>
        /// <Createdate>2013年9月28日 20:55:21</Createdate>
        public static void EXRemoveColumnSummary(this UltraGrid ultGrid, string strSummaryFieldList)
        {
            var band = ultGrid.DisplayLayout.Bands[0];
            // An empty or whitespace-only list means nothing to remove.
            if (strSummaryFieldList.Trim() == "")
            {
                return;
            }

            // Entries are not trimmed here, unlike in EXSetColumnSummary. So "A, B" removes the
            // sum for "A" but looks for a column key " B" with a leading space.
            string[] strFields = strSummaryFieldList.Trim().Split(',');
            for (int i = 0; i < strFields.Length; i++)
            {
                try
                {
                    // The summary list is scanned again for every requested field. Only Sum
                    // summaries whose position column key matches are removed, so the "RowCount"
                    // summary is left in place.
                    var sc = band.Summaries;
                    for (int j = 0; j < sc.Count; j++)
                    {
                        var su = band.Summaries[j];
                        if (su.SummaryType == SummaryType.Sum && su.SummaryPositionColumn.Key == strFields[i])
                        {
                            // Removal happens inside the index loop over the same collection. Any
                            // exception in this pass is reported, and the next field is still
                            // tried.
                            band.Summaries.Remove(su);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置隐藏列
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXSetColumnHidden(this UltraGrid ultGrid, string strFieldList)
        {
            // Blank input returns at once. Entries are trimmed, and names that do not exist in
            // band 0 are skipped silently rather than reported.
            if (strFieldList.Trim() == String.Empty)
            {
                return;
            }

            string[] strFields = strFieldList.Trim().Split(',');
            for (int i = 0; i < strFields.Length; i++)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strFields[i].Trim()))
                    {
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].Hidden = true;
                    }
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置列【居中】
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXSetColumnAligmentToCenter(this UltraGrid ultGrid, string strFieldList = "")
        {
            // Unlike the hide and lock methods, entries here are not trimmed before the Exists
            // check. With "A, B", the name " B" is not found and that column is skipped.
            if (strFieldList.Trim() == String.Empty)
            {
                return;
            }

            string[] strFields = strFieldList.Trim().Split(',');
            for (int i = 0; i < strFields.Length; i++)
            {
                try
                {
                    // Both the header and the cell text are centred, so the title lines up with
                    // the data.
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strFields[i]))
                    {
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i]].Header.Appearance.TextHAlign = HAlign.Center;
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i]].CellAppearance.TextHAlign = HAlign.Center;
                    }
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置列【日期时间】
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>2013年10月8日 17:55:58</Createdate>
        public static void EXSetColumnDateTime(this UltraGrid ultGrid, string strFieldList = "")
        {
            // Entries are not trimmed, so the column names must be separated by commas with no
            // spaces around them.
            if (strFieldList.Trim() == String.Empty)
            {
                return;
            }

            string[] strFields = strFieldList.Trim().Split(',');
            for (int i = 0; i < strFields.Length; i++)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strFields[i]))
                    {
                        // Only the display Format changes; the column's data type is untouched. A
                        // DateTime value of 5 March 2021 at 14:07:33 shows as "2021-03-05 14:07".
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i]].Format = "yyyy-MM-dd HH:mm";
                    }
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置列【日期】
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>2013年4月24日 16:36:43</Createdate>
        public static void EXSetColumnDate(this UltraGrid ultGrid, string strFieldList)
        {
            // Same parsing rules as EXSetColumnDateTime: entries are not trimmed, and unknown
            // names are skipped.
            if (strFieldList.Trim() == String.Empty)
            {
                return;
            }

            string[] strFields = strFieldList.Trim().Split(',');
            for (int i = 0; i < strFields.Length; i++)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strFields[i]))
                    {
                        // The time part is dropped from the display only; the value keeps it.
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i]].Format = "yyyy-MM-dd";
                    }
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置列【按钮】
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXSetColumnButton(this UltraGrid ultGrid, string strFieldList = "")
        {
            // The short overload always shows the button. It forwards to the three-argument
            // version with alwaysShow set to true.
            EXSetColumnButton(ultGrid, strFieldList, true);
        }

        /// <summary>
        /// 设置列【按钮】
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXSetColumnButton(this UltraGrid ultGrid, string strFieldList, bool alwaysShow)
        {
            if (strFieldList.Trim() == String.Empty)
            {
                return;
            }

            string[] strFields = strFieldList.Trim().Split(',');
            for (int i = 0; i < strFields.Length; i++)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strFields[i].Trim()))
                    {
                        // NoEdit keeps the cell text read-only while EditButton still shows a
                        // clickable button. Clicks raise the grid's ClickCellButton event, which
                        // EXBindCellButtonClick can handle.
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].CellActivation = Activation.NoEdit;
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].Style = ColumnStyle.EditButton;
                        // With alwaysShow false, the button appears only on the cell that is
                        // active, which keeps dense grids uncluttered.
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].ButtonDisplayStyle = alwaysShow ? ButtonDisplayStyle.Always : ButtonDisplayStyle.OnCellActivate;
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].CellButtonAppearance.BackColor = Color.LightSteelBlue;
                    }
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置列【长文本按钮】
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXSetColumnButtonBig(this UltraGrid ultGrid, string strFieldList = "")
        {
            // Like EXSetColumnButton, except that the whole cell becomes a Button style cell that
            // is always shown. SetGeneralStyle uses this for the 附言 and RMK columns.
            if (strFieldList.Trim() == String.Empty)
            {
                return;
            }

            string[] strFields = strFieldList.Trim().Split(',');
            for (int i = 0; i < strFields.Length; i++)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strFields[i].Trim()))
                    {
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].CellActivation = Activation.NoEdit;
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].Style = ColumnStyle.Button;
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                    }
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置除自已外的其他列【锁定】
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>2013年11月5日 09:00:39</Createdate>
        public static void EXSetColumnLockedExcept(this UltraGrid ultGrid, string strFieldList)
        {
            // An empty list returns before any change, so it does not lock every column.
            if (strFieldList.Trim() == String.Empty)
            {
                return;
            }

            // AllowUpdate is enabled grid-wide so the listed columns can actually be edited.
            // RowSelect is the click action for the rest, and the listed columns override it with
            // Edit.
            ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            var keys = strFieldList.Trim().Split(',');
            // Every column of band 0 is visited, so any column not listed is set to NoEdit,
            // including ones that were editable before.
            foreach (var c in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                // Keys are compared untrimmed and case-sensitively against c.Key. With "Qty,
                // Price", the second key is " Price" and will not match a column named Price.
                if (keys.Contains(c.Key))
                {
                    c.CellActivation = Activation.AllowEdit;
                    c.CellClickAction = CellClickAction.Edit;
                }
                else
                {
                    c.CellActivation = Activation.NoEdit;
                }
            }
            // Recolours every band so the editable columns show a LightBlue background and the
            // rest get Color.Empty.
            SetInputColumnColor(ultGrid);
        }

        /// <summary>
        /// 设置列【锁定】
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXSetColumnLocked(this UltraGrid ultGrid, string strFieldList)
        {
            // Blank input returns before recolouring, so an empty lock list leaves the colours as
            // they were.
            if (strFieldList.Trim() == String.Empty)
            {
                return;
            }

            string[] strFields = strFieldList.Trim().Split(',');
            for (int i = 0; i < strFields.Length; i++)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strFields[i].Trim()))
                    {
                        // Only CellActivation changes. AllowUpdate on the layout is left alone, so
                        // other columns keep their edit state.
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].CellActivation = Activation.NoEdit;
                    }
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
            // Recolouring runs after all locks are applied. A column that was AllowEdit and is now
            // NoEdit loses its LightBlue background.
            SetInputColumnColor(ultGrid);
        }

        /// <summary>
        /// 设置列【换行】
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>30/04/2013</Createdate>
        public static void EXSetColumnMultiLine(this UltraGrid ultGrid, string strFieldList, int Lines = 2)
        {
            // Only flags the listed columns as multi-line. The row height further down applies to
            // the whole grid even if no column matched.
            if (strFieldList.Trim() == String.Empty)
            {
                return;
            }

            string[] strFields = strFieldList.Trim().Split(',');
            for (int i = 0; i < strFields.Length; i++)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strFields[i].Trim()))
                    {
                        ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].CellMultiLine = DefaultableBoolean.True;
                    }
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
            // The height is 16 pixels per text line, so the default of 2 lines gives 32.
            // SetGeneralStyle later sets DefaultRowHeight back to 20, so call this after
            // EXSetGridNormalStyle or EXSetGridEditStyle.
            ultGrid.DisplayLayout.Override.DefaultRowHeight = Lines * 16;
        }

        /// <summary>
        /// 设置列【固定】
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strFieldList">多个列名用逗号分格开</param>
        /// <Createdate>2013年9月6日 22:57:08</Createdate>
        public static void EXSetColumnFixed(this UltraGrid ultGrid, string strFieldList)
        {
            // The list is trimmed once for the empty check; each entry is trimmed again below.
            strFieldList = strFieldList.Trim();
            if (strFieldList == String.Empty)
            {
                return;
            }

            string[] strFields = strFieldList.Trim().Split(',');
            UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            foreach (string f in strFields)
            {
                try
                {
                    if (band.Columns.Exists(f.Trim()))
                    {
                        band.Columns[f.Trim()].Header.Fixed = true;
                        // Shows the pin button in the header, so the user can unfix the column
                        // again. Any exception is swallowed silently, unlike the other setters,
                        // which report it.
                        band.Columns[f.Trim()].Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 设置列Dropdown
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strColumn">当前列</param>
        /// <param name="dt">要显示的内容</param>
        /// <param name="strColumnValue">Value值</param>
        /// <param name="strColumnText">Text值</param>
        /// <param name="colStyle">列风格</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        private static void SetColumnDropdown(UltraGrid ultGrid, string strColumn, DataTable dt, string strColumnValue, string strColumnText, ColumnStyle colStyle)
        {
            // Shared by the DataTable-based dropdown setters. Any exception, such as a missing
            // column or a failed ValueLists.Add, is swallowed, and the column keeps whatever
            // settings were applied before the failure.
            try
            {
                var col = ultGrid.DisplayLayout.Bands[0].Columns[strColumn];
                // The value list is named after the column key and then looked up by that name.
                // One list is therefore tied to one column of this grid's layout.
                ultGrid.DisplayLayout.ValueLists.Add(strColumn);
                foreach (DataRow row in dt.Rows)
                {
                    // Each item's data value comes from strColumnValue and its display text from
                    // strColumnText; both are converted with ToString. For example, a row with Id
                    // 3 and Name "Box" stores 3 and shows "Box".
                    ultGrid.DisplayLayout.ValueLists[strColumn].ValueListItems.Add(row[strColumnValue].ToString(), row[strColumnText].ToString());
                }
                // DropDown allows free typing in addition to choosing an item, while DropDownList
                // restricts input to the list. Cell activation is forced to AllowEdit so the list
                // can be opened.
                col.Style = colStyle;
                col.ValueList = ultGrid.DisplayLayout.ValueLists[strColumn];
                col.CellActivation = Activation.AllowEdit;
            }
            catch { }
        }

        /// <summary>
        /// 设置列Dropdown
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strColumn">当前列</param>
        /// <param name="dt">要显示的内容</param>
        /// <param name="strColumnValue">Value值</param>
        /// <param name="strColumnText">Text值</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXSetColumnDropdown(this UltraGrid ultGrid, string strColumn, DataTable dt, string strColumnValue, string strColumnText)
        {
            // A null table is ignored here. The DataTable overload of EXSetColumnDropdownList has
            // no such check.
            if (dt == null)
            {
                return;
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Trims the display text inside the caller's own DataTable, so the caller sees the
                // trimmed values afterwards too.
                dt.Rows[i][strColumnText] = dt.Rows[i][strColumnText].ToString().Trim();
            }

            SetColumnDropdown(ultGrid, strColumn, dt, strColumnValue, strColumnText, ColumnStyle.DropDown);
        }

        /// <summary>
        /// 设置列DropdownList
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strColumn">当前列</param>
        /// <param name="dt">要显示的内容</param>
        /// <param name="strColumnValue">Value值</param>
        /// <param name="strColumnText">Text值</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXSetColumnDropdownList(this UltraGrid ultGrid, string strColumn, DataTable dt, string strColumnValue, string strColumnText)
        {
            // Same in-place trim as EXSetColumnDropdown, then a DropDownList style that only
            // accepts listed values.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i][strColumnText] = dt.Rows[i][strColumnText].ToString().Trim();
            }

            SetColumnDropdown(ultGrid, strColumn, dt, strColumnValue, strColumnText, ColumnStyle.DropDownList);
        }

        /// <summary>
        /// 设置列DropdownList
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strColumn">当前列</param>
        /// <param name="strValueList">值列表，多个值用逗号分隔</param>
        /// <Createdate>2013年8月29日 20:53:28</Createdate>
        public static void EXSetColumnDropdownList(this UltraGrid ultGrid, string strColumn, string strValueList)
        {
            // Builds the list from a plain string. Blank column names and blank lists return
            // without changes, and any later exception is swallowed.
            try
            {
                strColumn = strColumn.Trim();
                if (strColumn == "")
                {
                    return;
                }
                strValueList = strValueList.Trim();
                if (strValueList == "")
                {
                    return;
                }

                // Entries are not trimmed. "A, B" yields the items "A" and " B", and each item
                // serves as both the value and the displayed text.
                var array = strValueList.Split(',');
                var col = ultGrid.DisplayLayout.Bands[0].Columns[strColumn];
                ultGrid.DisplayLayout.ValueLists.Add(strColumn);
                for (int i = 0; i < array.Length; i++)
                {
                    ultGrid.DisplayLayout.ValueLists[strColumn].ValueListItems.Add(array[i]);
                }
                col.Style = ColumnStyle.DropDownList;
                col.ValueList = ultGrid.DisplayLayout.ValueLists[strColumn];
                col.CellActivation = Activation.AllowEdit;
            }
            catch { }
        }

        /// <summary>
        /// 设置列ValueList
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strColumn">当前列</param>
        /// <param name="dt">要显示的内容</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXSetColumnValueList(this UltraGrid ultGrid, string strColumn, DataTable dt)
        {
            // Unlike SetColumnDropdown, this uses the DataTable's columns by position and leaves
            // CellActivation untouched. A read-only column therefore shows the mapped text without
            // letting the user pick.
            try
            {
                var col = ultGrid.DisplayLayout.Bands[0].Columns[strColumn];
                ultGrid.DisplayLayout.ValueLists.Add(strColumn);
                foreach (DataRow row in dt.Rows)
                {
                    ultGrid.DisplayLayout.ValueLists[strColumn].ValueListItems.Add(row[1].ToString(), row[0].ToString());//1是Value，0是显示
                }
                // Default style keeps the cell an ordinary editor while the ValueList maps stored
                // values to display text.
                col.Style = ColumnStyle.Default;
                col.ValueList = ultGrid.DisplayLayout.ValueLists[strColumn];
            }
            catch { }
        }

        #endregion

        #region 数据记录导航

        /// <summary>
        /// 导航：第一条记录
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXGotoFirst(this UltraGrid ultGrid)
        {
            // GetRow(ChildRow.First) works on the grid's top-level rows in their displayed order.
            // An empty grid returns before the lookup.
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }

            UltraGridRow gridRow = ultGrid.GetRow(ChildRow.First);
            if (gridRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = gridRow;
                // Clearing the selection first keeps exactly one row selected. The same three-step
                // pattern (clear, activate, select) is used by every navigation method.
                gridRow.Selected = true;
            }
        }

        /// <summary>
        /// 导航：上一条记录
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXGotoPrevious(this UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }

            // Previous and Next move relative to the active row, so with no active row nothing
            // happens.
            if (ultGrid.ActiveRow == null)
            {
                return;
            }

            // GetSibling returns null on the first row. In that case the selection and active row
            // stay as they are rather than wrapping around.
            UltraGridRow gridRow = ultGrid.ActiveRow.GetSibling(SiblingRow.Previous);
            if (gridRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = gridRow;
                gridRow.Selected = true;
            }
        }

        /// <summary>
        /// 导航：下一条记录
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXGotoNext(this UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }

            if (ultGrid.ActiveRow == null)
            {
                return;
            }

            // On the last row the sibling is null, so the active row stays where it is.
            UltraGridRow gridRow = ultGrid.ActiveRow.GetSibling(SiblingRow.Next);
            if (gridRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = gridRow;
                gridRow.Selected = true;
            }
        }

        /// <summary>
        /// 导航：最后一条记录
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXGotoLast(this UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }

            // Mirror of EXGotoFirst: activates and selects the last top-level row.
            UltraGridRow gridRow = ultGrid.GetRow(ChildRow.Last);
            if (gridRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = gridRow;
                gridRow.Selected = true;
            }
        }

        #endregion

        #region 导航到指定记录行

        /// <summary>
        /// 导航到指定记录行
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strPrimaryKey">主键</param>
        /// <param name="strPrimaryValue">主键值</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXGotoID(this UltraGrid ultGrid, string strPrimaryKey, string strPrimaryValue)
        {
            // Focus is given to the grid first, even if the grid is empty or the key and value are
            // blank.
            ultGrid.Focus();
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }

            strPrimaryKey = strPrimaryKey.Trim();
            strPrimaryValue = strPrimaryValue.Trim();
            if (strPrimaryKey.Length == 0 || strPrimaryValue.Length == 0)
            {
                return;
            }
            try
            {
                // Saved so that it can be reassigned when no row matches.
                var activeRow = ultGrid.ActiveRow;

                foreach (UltraGridRow gridRow in ultGrid.Rows)
                {
                    // Exact, case-sensitive comparison against the cell Value's ToString. Only the
                    // search value is trimmed, not the cell, and only top-level rows are searched.
                    if (gridRow.Cells[strPrimaryKey].Value.ToString() == strPrimaryValue)
                    {
                        ultGrid.Selected.Rows.Clear();
                        ultGrid.ActiveRow = gridRow;
                        gridRow.Selected = true;
                        return;
                    }
                }

                // An exception during the scan, such as an unknown key column or a null cell
                // Value, is swallowed, and the method then simply returns.
                if (activeRow != null)
                {
                    ultGrid.ActiveRow = activeRow;
                }
            }
            catch { }
        }

        /// <summary>
        /// 查询是否存在指定的行
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="FieldName">匹配列名</param>
        /// <param name="FieldValue">匹配列值</param>
        /// <param name="fuz">是否模糊查</param>
        public static bool EXFindRow(this UltraGrid ultGrid, string FieldName, string FieldValue, bool fuz = false)
        {
            // Blank field names or values return false without scanning.
            FieldName = FieldName.Trim();
            FieldValue = FieldValue.Trim();
            if (FieldName.Length == 0 || FieldValue.Length == 0)
            {
                return false;
            }

            // Only top-level rows are checked. An unknown column or a null cell Value throws here,
            // since there is no try block.
            foreach (UltraGridRow gridRow in ultGrid.Rows)
            {
                if (!fuz)
                {
                    if (gridRow.Cells[FieldName].Value.ToString() == FieldValue)
                    {
                        return true;
                    }
                }
                else
                {
                    // Fuzzy mode is a case-sensitive substring test. "12" matches the cell values
                    // "120" and "A12".
                    if (gridRow.Cells[FieldName].Value.ToString().Contains(FieldValue))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #endregion

        #region 高亮指定记录

        /// <summary>
        /// 高亮指定记录
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="FieldName">匹配列名</param>
        /// <param name="FieldValue">匹配列值</param>
        /// <param name="FuzzyMatch">模糊匹配</param>
        /// <Createdate>2013年8月27日 11:36:33</Createdate>
        public static void EXGotoRow(this UltraGrid ultGrid, string FieldName, string FieldValue, bool FuzzyMatch = false)
        {
            // Like EXGotoID, except that the exact match trims the cell text as well. It also adds
            // the row to Selected.Rows directly and does not move focus.
            FieldName = FieldName.Trim();
            FieldValue = FieldValue.Trim();
            if (FieldName.Length == 0 || FieldValue.Length == 0)
            {
                return;
            }

            foreach (UltraGridRow gridRow in ultGrid.Rows)
            {
                if (!FuzzyMatch)
                {
                    // The cell value is trimmed before comparing, so a stored "ABC " matches the
                    // search value "ABC".
                    if (gridRow.Cells[FieldName].Value.ToString().Trim() == FieldValue)
                    {
                        ultGrid.Selected.Rows.Clear();
                        ultGrid.Selected.Rows.Add(gridRow);
                        ultGrid.ActiveRow = gridRow;
                        return;
                    }
                }
                else
                {
                    // The first row whose value contains the text wins; later matches are ignored.
                    if (gridRow.Cells[FieldName].Value.ToString().Contains(FieldValue))
                    {
                        ultGrid.Selected.Rows.Clear();
                        ultGrid.Selected.Rows.Add(gridRow);
                        ultGrid.ActiveRow = gridRow;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 高亮指定记录
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="FieldName">匹配列名</param>
        /// <param name="FieldValue">匹配列值</param>
        /// <param name="FuzzyMatch">模糊匹配</param>
        /// <Createdate>2013年8月27日 11:36:33</Createdate>
        public static bool EXGotoRow2(this UltraGrid ultGrid, string FieldName, string FieldValue, bool FuzzyMatch = false)
        {
            // Same search as EXGotoRow, but it returns true when a row was found and activated,
            // and false for blank input or no match.
            FieldName = FieldName.Trim();
            FieldValue = FieldValue.Trim();
            if (FieldName.Length == 0 || FieldValue.Length == 0)
            {
                return false;
            }

            foreach (UltraGridRow gridRow in ultGrid.Rows)
            {
                if (!FuzzyMatch)
                {
                    if (gridRow.Cells[FieldName].Value.ToString().Trim() == FieldValue)
                    {
                        ultGrid.Selected.Rows.Clear();
                        ultGrid.Selected.Rows.Add(gridRow);
                        ultGrid.ActiveRow = gridRow;
                        return true;
                    }
                }
                else
                {
                    if (gridRow.Cells[FieldName].Value.ToString().Contains(FieldValue))
                    {
                        ultGrid.Selected.Rows.Clear();
                        ultGrid.Selected.Rows.Add(gridRow);
                        ultGrid.ActiveRow = gridRow;
                        return true;
                    }
                }
            }

            return false;
        }

        #endregion

        #region 导出Excel的相关方法

        /// <summary>
        /// 导出到用户选择的Excel文件
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2017年11月11日</Createdate>
        public static void EXExportToExcelFile(this UltraGrid ultGrid)
        {
            // An empty grid skips the dialog entirely and gives the user no message.
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }
            SaveFileDialog dlgSaveFile = new SaveFileDialog();
            // The dialog only checks that the folder exists. AddExtension with DefaultExt "xlsx"
            // appends ".xlsx" when the user types a name without an extension.
            dlgSaveFile.CheckPathExists = true;
            dlgSaveFile.DefaultExt = "xlsx";
            dlgSaveFile.AddExtension = true;
            dlgSaveFile.Filter = "Excel 文件 (*.xlsx)|*.xlsx";
            dlgSaveFile.FilterIndex = 0;
            // Cancelling the dialog ends the method with no export and no message.
            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                string xlsFileName = dlgSaveFile.FileName;
                using (UltraGridExcelExporter exporter = new UltraGridExcelExporter())
                {
                    // TruncateData makes the exporter cut off rows or columns beyond the workbook
                    // format's limits instead of failing the export.
                    exporter.FileLimitBehaviour = FileLimitBehaviour.TruncateData;
                    // Writes an Excel 2007 (.xlsx) workbook from the grid's current layout to the
                    // chosen path. A completion message is shown on the grid's form.
                    exporter.Export(ultGrid, xlsFileName, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
                    ApplicationManagement.ReportInformation(ultGrid.FindForm(), "文件导出完毕！");
                }
            }
        }
        /// <summary>
        /// 导出到指定的Excel文件
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="xlsFileName">文件名</param>
        /// <param name="ShowOK">是否提示完成</param>
        /// <Createdate>2017年11月11日</Createdate>
        public static void EXExportToExcelFile(this UltraGrid ultGrid, string xlsFileName, bool ShowOK)
        {
            // No dialog is shown here; the caller supplies the path. Empty grids and empty file
            // names are ignored without notice.
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }
            if (xlsFileName == "")
            {
                return;
            }
            using (UltraGridExcelExporter exporter = new UltraGridExcelExporter())
            {
                exporter.FileLimitBehaviour = FileLimitBehaviour.TruncateData;
                exporter.Export(ultGrid, xlsFileName, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
                if (ShowOK)
                {
                    // The completion message is optional, which suits callers that export several
                    // files in a row.
                    ApplicationManagement.ReportInformation(ultGrid.FindForm(), "文件导出完毕！");
                }
            }
        }

        /// <summary>
        /// 导出到Excel 2003
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2013年8月28日 14:11:41</Createdate>
        public static void EXExportToExcel(this UltraGrid ultGrid)
        {
            // A unique temporary name is built from a Guid with its dashes removed, that is 32 hex
            // digits followed by ".xls", inside EnvironmentManagement.TempPath.
            string xlsFileName = string.Format("{0}\\{1}.xls", EnvironmentManagement.TempPath, Guid.NewGuid().ToString().Replace("-", ""));
            using (UltraGridExcelExporter exporter = new UltraGridExcelExporter())
            {
                exporter.FileLimitBehaviour = FileLimitBehaviour.TruncateData;
                // No workbook format is passed, so the exporter's default format is used to match
                // the .xls name.
                exporter.Export(ultGrid, xlsFileName);
                // The file is opened right after it is written, while still inside the using
                // block.
                ToolsManagement.OpenExcelFile(xlsFileName);
            }
        }

        /// <summary>
        /// 导出到Excel 2007
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2013年8月28日 14:11:41</Createdate>
        public static void EXExportToExcel2007(this UltraGrid ultGrid)
        {
            // Same as EXExportToExcel, but written in Excel 2007 format to a temporary .xlsx file.
            string xlsFileName = string.Format("{0}\\{1}.xlsx", EnvironmentManagement.TempPath, Guid.NewGuid().ToString().Replace("-", ""));
            using (UltraGridExcelExporter exporter = new UltraGridExcelExporter())
            {
                exporter.FileLimitBehaviour = FileLimitBehaviour.TruncateData;
                exporter.Export(ultGrid, xlsFileName, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
                ToolsManagement.OpenExcelFile(xlsFileName);
            }
        }

        #endregion

        #region 获取表格选中行的获取记录主键值[多行记录]

        /// <summary>
        /// 获取表格选中行的获取记录主键值[多行记录]
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strPrimaryKey">记录主键</param>
        /// <Createdate>2013年8月20日 16:15:15</Createdate>
        public static string EXGetSelectedID(this UltraGrid ultGrid, string strPrimaryKey = null)
        {
            // The key column defaults to the name stored in band 0's Tag by
            // EXSetPrimaryKeyAndCategory. If neither is given, an exception is thrown instead of
            // returning an empty list.
            if (string.IsNullOrWhiteSpace(strPrimaryKey))
            {
                if (ultGrid.DisplayLayout.Bands[0].Tag != null)
                {
                    strPrimaryKey = ultGrid.DisplayLayout.Bands[0].Tag.ToString();
                }
                else
                {
                    throw new Exception("未设置PrimaryKey!");
                }
            }

            // The active row is added to the selection as a side effect, so the result always
            // includes the row the user is on. That row stays selected after the call.
            if (ultGrid.ActiveRow != null)
            {
                ultGrid.ActiveRow.Selected = true;
            }
            string strText = "";
            // Values are joined with commas in Selected.Rows order. For example, rows with keys 3,
            // 7 and 12 give "3,7,12"; no selection gives "".
            foreach (UltraGridRow gridRow in ultGrid.Selected.Rows)
            {
                if (strText != "")
                {
                    strText += ",";
                }
                strText += gridRow.Cells[strPrimaryKey].Value.ToString();
            }

            return strText;
        }

        /// <summary>
        /// 获取选中记录
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strPrimaryKey">主键名</param>
        /// <Createdate>2013年8月22日 23:12:30</Createdate>
        public static string EXGetCheckedRowsID(this UltraGrid ultGrid, string strPrimaryKey = null)
        {
            // Same primary key fallback as EXGetSelectedID, but the rows come from the checkbox
            // column rather than the selection.
            if (string.IsNullOrWhiteSpace(strPrimaryKey))
            {
                if (ultGrid.DisplayLayout.Bands[0].Tag != null)
                {
                    strPrimaryKey = ultGrid.DisplayLayout.Bands[0].Tag.ToString();
                }
                else
                {
                    throw new Exception("未设置PrimaryKey!");
                }
            }

            string strText = "";
            foreach (UltraGridRow gridRow in ultGrid.Rows)
            {
                // The check value is cast straight to bool. This relies on the column added by
                // EXAddCheckBoxColumn, whose cells default to false.
                if ((bool)gridRow.Cells[ultGrid.EXGetCheckBoxColumnKey()].Value)
                {
                    if (strText != "")
                    {
                        strText += ",";
                    }
                    strText += gridRow.Cells[strPrimaryKey].Value.ToString();
                }
            }

            return strText;
        }

        /// <summary>
        /// 获取所有记录
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strPrimaryKey">主键名</param>
        /// <Createdate>2013年8月22日 23:12:30</Createdate>
        public static string EXGetAllID(this UltraGrid ultGrid, string strPrimaryKey = null)
        {
            // Same key fallback. Every top-level row is included, checked or not, joined as
            // "id1,id2,...".
            if (string.IsNullOrWhiteSpace(strPrimaryKey))
            {
                if (ultGrid.DisplayLayout.Bands[0].Tag != null)
                {
                    strPrimaryKey = ultGrid.DisplayLayout.Bands[0].Tag.ToString();
                }
                else
                {
                    throw new Exception("未设置PrimaryKey!");
                }
            }

            string strText = "";
            foreach (UltraGridRow gridRow in ultGrid.Rows)
            {
                if (strText != "")
                {
                    strText += ",";
                }
                strText += gridRow.Cells[strPrimaryKey].Value.ToString();
            }

            return strText;
        }

        #endregion

        #region 设置样式列2位小数点 + 正常数据表格（禁止编辑） + 可编辑表格（允许编辑）

        /// <summary>
        /// 设置列为数值
        /// </summary>
        /// <param name="FieldList">列名,小数点位数</param>
        /// <Createdate>2013年9月3日 19:20:48</Createdate>
        public static void EXSetColumnNumeric(this UltraGrid ultGrid, string FieldList = "")
        {
            // The input alternates column name and number of decimals. For example,
            // "Amount,2,Qty,0" formats Amount as "#,##0.00" and Qty as "#,##0".
            FieldList = FieldList.Trim();
            if (FieldList == String.Empty)
            {
                return;
            }

            string[] strFields = FieldList.Split(',');
            // An odd number of entries means the pairs cannot be matched, so nothing is applied at
            // all.
            if (strFields.Length % 2 != 0)
            {
                return;
            }

            // Steps by two: strFields[i] is the column name and strFields[i + 1] is its decimal
            // count.
            for (int i = 0; i < strFields.Length; i += 2)
            {
                try
                {
                    string strFormat = "";
                    // Each case adds one more "0" after the decimal point, and every format keeps
                    // thousands separators. With 3 decimals, 1234.5 shows as "1,234.500".
                    switch (strFields[i + 1].Trim())
                    {
                        case "0":
                            strFormat = "#,##0";
                            break;
                        case "1":
                            strFormat = "#,##0.0";
                            break;
                        case "2":
                            strFormat = "#,##0.00";
                            break;
                        case "3":
                            strFormat = "#,##0.000";
                            break;
                        case "4":
                            strFormat = "#,##0.0000";
                            break;
                        case "5":
                            strFormat = "#,##0.00000";
                            break;
                        case "6":
                            strFormat = "#,##0.000000";
                            break;
                        // Any count other than 0 to 6, such as "8" or "x", falls back to two
                        // decimals.
                        default:
                            strFormat = "#,##0.00";
                            break;
                    }
                    // An unknown column name throws inside the try block. It is reported, and the
                    // remaining pairs are still processed.
                    ultGrid.DisplayLayout.Bands[0].Columns[strFields[i].Trim()].Format = strFormat;
                }
                catch (Exception ex)
                {
                    ApplicationManagement.ReportError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置Grid为正常数据表格（禁止编辑）
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="AllowMultiRows">允许选择多行记录</param>
        /// <param name="AllowSort">允许字段排序</param>
        /// <Createdate>2013年10月25日 17:55:37</Createdate>
        public static void EXSetGridNormalStyle(this UltraGrid ultGrid, bool AllowMultiRows = true, bool AllowSort = true)
        {
            // General styling runs first and highlights the active row. The read-only settings
            // below then override its defaults where they differ.
            SetGeneralStyle(ultGrid, true);

            // Adding, updating, deleting and filtering are all switched off grid-wide, so the grid
            // is display only.
            ultGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;

            ultGrid.DisplayLayout.UseFixedHeaders = false;
            ultGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            // Cells cannot be selected individually, and a cell click selects the whole row.
            ultGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            // Extended allows Ctrl/Shift multi-row selection, which EXGetSelectedID and
            // EXDeleteSelecedRows work with.
            if (AllowMultiRows)
            {
                ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            }
            else
            {
                ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            }
            // SortMulti lets header clicks sort by several columns. Otherwise a header click is
            // set to select, but SelectTypeCol None means nothing actually gets selected.
            if (AllowSort)
            {
                ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            }
            else
            {
                ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
                ultGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            }

            // Sets the same highlight colours SetGeneralStyle(true) already applied, keeping the
            // active row visibly highlighted.
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.BackColor = SystemColors.Highlight;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = SystemColors.HighlightText;
        }

        /// <summary>
        /// 设置Grid为可编辑表格（允许编辑）
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="AllowMulti">允许选择多行</param>
        /// <param name="AllowSort">允许字段排序</param>
        /// <param name="LockColumnList">锁定多个列名用逗号分格开</param>
        /// <Createdate>2013年10月25日 17:55:19</Createdate>
        public static void EXSetGridEditStyle(this UltraGrid ultGrid, bool AllowMulti, bool AllowSort, string LockColumnList = "", bool AllowNew = true)
        {
            // HighLightActiveRow false keeps the active row in normal window colours, so the text
            // being edited stays readable.
            SetGeneralStyle(ultGrid, false);
            // A click puts the cell into edit mode with its text selected, so typing replaces the
            // value.
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
            // TemplateOnBottom shows an empty add-row at the bottom for new entries when AllowNew
            // is true.
            ultGrid.DisplayLayout.Override.AllowAddNew = AllowNew ? AllowAddNew.TemplateOnBottom : AllowAddNew.No;
            ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;

            // AllowMulti controls cell selection here, not row selection as in
            // EXSetGridNormalStyle.
            if (AllowMulti)
            {
                ultGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
            }
            else
            {
                ultGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
            }
            if (AllowSort)
            {
                ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            }
            else
            {
                ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;//点击列头只选中列
                ultGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            }
            // Locked columns become NoEdit. An empty list returns before recolouring, which is why
            // SetInputColumnColor is called again at the end.
            ultGrid.EXSetColumnLocked(LockColumnList);
            // Attaches a new KeyDown handler. Calling EXSetGridEditStyle twice on the same grid
            // therefore runs arrow-key navigation twice per key press.
            ultGrid.EXBindPerformActionKeyDown();
            // Final recolour so the editable columns are LightBlue even when no lock list was
            // given.
            SetInputColumnColor(ultGrid);
        }

        /// <summary>
        /// 设置可编辑列的背景颜色
        /// </summary>
        /// <Createdate>2016年10月10日</Createdate>
        private static void SetInputColumnColor(UltraGrid ultGrid)
        {
            // Covers every band, not only band 0, and every column in it.
            foreach (UltraGridBand b in ultGrid.DisplayLayout.Bands)
            {
                foreach (UltraGridColumn c in b.Columns)
                {
                    // Only columns whose CellActivation is exactly AllowEdit are coloured.
                    if (c.CellActivation == Activation.AllowEdit)
                    {
                        c.CellAppearance.BackColor = Color.LightBlue;
                    }
                    else
                    {
                        // Color.Empty clears the column colour so the cells fall back to the
                        // inherited appearance. A column that was editable and is now locked loses
                        // its blue this way.
                        c.CellAppearance.BackColor = Color.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// 设置表格的常规样式
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2013年9月3日 08:17:35</Createdate>
        internal static void SetGeneralStyle(UltraGrid ultGrid, bool HighLightActiveRow = true)
        {
            ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            // ExtendFirstCell fills unused grid space with blank rows drawn as one wide cell, so a
            // short list still fills the control.
            ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            ultGrid.DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.ExtendFirstCell;
            // OutlookGroupBy enables grouping by dragging headers. The group-by box itself is
            // hidden, so grouping is only available if the box is shown again elsewhere.
            ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            // The grid replaces [value] with the group's value and [count] with its row count. For
            // example, a group of 12 USD rows reads "USD (12 条)".
            ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            // Resets the row height to 20, overriding any earlier EXSetColumnMultiLine setting.
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            ultGrid.DisplayLayout.Override.RowAppearance.TextVAlign = VAlign.Middle;
            ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Solid;
            ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.XPThemed;
            // Normal grids highlight the active row. Edit grids pass false to keep it in plain
            // window colours.
            if (HighLightActiveRow)
            {
                ultGrid.DisplayLayout.Override.ActiveRowAppearance.BackColor = SystemColors.Highlight;
                ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = SystemColors.HighlightText;
            }
            else
            {
                ultGrid.DisplayLayout.Override.ActiveRowAppearance.BackColor = SystemColors.Window;
                ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = SystemColors.WindowText;
            }
            ultGrid.DisplayLayout.Appearance.BackColor = SystemColors.Window;
            ultGrid.DisplayLayout.Appearance.BorderColor = SystemColors.InactiveCaption;
            ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            foreach (UltraGridBand b in ultGrid.DisplayLayout.Bands)
            {
                foreach (UltraGridColumn c in b.Columns)
                {
                    // Floating-point and decimal columns are right-aligned with two decimals and
                    // thousands separators, so 1234.5 shows as "1,234.50".
                    if (c.DataType == typeof(decimal) || c.DataType == typeof(Double) || c.DataType == typeof(Single))
                    {
                        c.Header.Appearance.TextHAlign = HAlign.Right;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        c.Format = "#,##0.00";
                    }
                    else if (c.DataType == typeof(DateTime))
                    {
                        // DateTime formats are chosen by the end of the header caption. A DateTime
                        // column whose caption has none of the three endings keeps its default
                        // format.
                        if (c.Header.Caption.EndsWith("日期"))
                        {
                            c.Format = "yyyy-MM-dd";
                        }
                        else if (c.Header.Caption.EndsWith("时间"))
                        {
                            c.Format = "yyyy-MM-dd HH:mm";
                        }
                        else if (c.Header.Caption.EndsWith("年月"))
                        {
                            c.Format = "yyyy-MM";
                        }
                    }
                    else if (c.DataType == typeof(Int64))
                    {
                        // Int64 key columns whose caption ends with "ID" get a fixed width of 130,
                        // wide enough for long identifiers.
                        if (c.Header.Caption.EndsWith("ID"))
                        {
                            c.Width = 130;
                        }
                    }
                    else if (c.Header.Caption == "附言" || c.Header.Caption == "RMK"
                        || c.Header.Caption.EndsWith("ID") || c.Header.Caption.EndsWith("日期") || c.Header.Caption.EndsWith("时间")
                        || c.Header.Caption.IndexOf("货币") >= 0 || c.Header.Caption.IndexOf("币种") >= 0)
                    {
                        // The centring branch is reached only for columns that are not decimal,
                        // floating-point, DateTime or Int64, because it is the last else-if in the
                        // chain.
                        c.Header.Appearance.TextHAlign = HAlign.Center;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                    }

                    // These captions are sized to their content. PerformAutoSizeType.None bases
                    // the width on the header rather than on row data.
                    if (c.Header.Caption == "附言" || c.Header.Caption == "RMK" ||
                        c.Header.Caption == "货币" || c.Header.Caption == "币种" ||
                        c.Header.Caption == "确认人" || c.Header.Caption == "审核人" || c.Header.Caption == "录入人"
                        || c.Header.Caption == "申请人" || c.Header.Caption == "更新人")
                    {
                        c.PerformAutoResize(PerformAutoSizeType.None, true);
                    }

                    // This call sits inside the column loop, so it runs once per column. It
                    // matches column keys 附言 and RMK in band 0, making them always-shown,
                    // non-editable buttons.
                    ultGrid.EXSetColumnButtonBig("附言,RMK");
                }
            }
        }

        #endregion

        #region 表格相关的统计值

        /// <summary>
        /// 指定行的列汇总
        /// </summary>
        /// <param name="Column">要统计的列</param>
        /// <Createdate>2013年8月29日 20:53:28</Createdate>
        public static decimal EXGetColumnSummary(this UltraGrid ultGrid, string Column)
        {
            // Same result as EXGetColumnSummary_decimal. The double total is converted to decimal,
            // so it carries only double precision.
            return Convert.ToDecimal(ultGrid.EXGetColumnSummary_double(Column));
        }

        /// <summary>
        /// 指定行的列汇总
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="Column">要统计的列</param>
        /// <Createdate>2013年8月29日 20:53:28</Createdate>
        public static decimal EXGetColumnSummary_decimal(this UltraGrid ultGrid, string Column)
        {
            return Convert.ToDecimal(ultGrid.EXGetColumnSummary_double(Column));
        }

        /// <summary>
        /// 指定行的列汇总
        /// </summary>
        /// <param name="Column">要统计的列</param>
        /// <Createdate>2013年8月29日 20:53:28</Createdate>
        public static double EXGetColumnSummary_double(this UltraGrid ultGrid, string Column)
        {
            double dColSum = 0;
            // SummaryValues is keyed by summary key, which EXSetColumnSummary sets to the column
            // name. A column without a sum summary cannot be read here. An empty SummaryText
            // leaves the result at 0.
            if (ultGrid.Rows.SummaryValues.Count > 0 && ultGrid.Rows.SummaryValues[Column].SummaryText != string.Empty)
            {
                // The summary's Value is turned into text and parsed back with Double.Parse under
                // the current culture.
                dColSum = Double.Parse(ultGrid.Rows.SummaryValues[Column].Value.ToString());
            }
            return dColSum;
        }

        /// <summary>
        /// 已选中行的列汇总
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="Column">统计列</param>
        /// <Createdate>2014年2月25日 22:12:11</Createdate>
        public static double EXGetCheckedRowsColumnSummary(this UltraGrid ultGrid, string Column)
        {
            double dColSum = 0;
            // Relies on the checkbox column from EXAddCheckBoxColumn, and only top-level rows are
            // summed.
            string CheckBoxColumnKey = ultGrid.EXGetCheckBoxColumnKey();
            foreach (UltraGridRow gridRow in ultGrid.Rows)
            {
                // IsDataRow skips group-by rows, which have no checkbox cell. Only rows whose
                // checkbox is true are added to the total.
                if (gridRow.IsDataRow && (bool)gridRow.Cells[CheckBoxColumnKey].Value)
                {
                    if (gridRow.Cells[Column].Value != null && gridRow.Cells[Column].Value != DBNull.Value)
                    {
                        // The value is converted to double, so decimal and other numeric
                        // columns are accepted. Null and DBNull cells are skipped.
                        dColSum += Convert.ToDouble(gridRow.Cells[Column].Value);
                    }
                }
            }
            return dColSum;
        }

        #endregion

        #region 表格相关的事件响应

        /// <summary>
        /// 设置表格信息
        /// </summary>
        /// <param name="strPrimaryKey">PrimaryKey</param>
        /// <param name="strRemarkCategory">附言类别</param>
        /// <Createdate>2013年8月25日 14:29:09</Createdate>
        public static void EXSetPrimaryKeyAndCategory(this UltraGrid ultGrid, string strPrimaryKey, string strRemarkCategory)
        {
            // Band 0's Tag holds the primary key column name. Every ID and row-table reader that
            // is called without an explicit key uses this value.
            ultGrid.DisplayLayout.Bands[0].Tag = strPrimaryKey;
            // The category string is kept on the primary key column's Tag; nothing else in this
            // class reads it.
            ultGrid.DisplayLayout.Bands[0].Columns[strPrimaryKey].Tag = strRemarkCategory;
        }

        /// <summary>
        /// 表格【长字符串】按钮的响应
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2013年8月25日 14:41:45</Createdate>
        public static void EXBindCellButtonClick(this UltraGrid ultGrid)
        {
            // Binds the click handler with no action, so clicks do nothing.
            EXBindCellButtonClick(ultGrid, null);
        }

        /// <summary>
        /// 表格【长字符串】按钮的响应
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="act">指定字段的响应行为</param>
        /// <Createdate>2016年7月7日 17:53:32</Createdate>
        public static void EXBindCellButtonClick(this UltraGrid ultGrid, Action<string[]> act)
        {
            // Adds a handler on every call, so repeated calls invoke the action once per binding
            // for each click.
            ultGrid.ClickCellButton += delegate (object sender, CellEventArgs e)
            {
                bool productPara = true;
                string[] dataPks = null;
                if (act != null && productPara)
                {
                    if (dataPks == null)
                    {
                        // productPara is always true and dataPks starts as null, so the action
                        // always receives a one-element array holding the clicked column's key.
                        // For example, clicking a button in column "Memo" passes { "Memo" }.
                        dataPks = new string[] { e.Cell.Column.Key };
                    }
                    act(dataPks);
                }
            };
        }

        /// <summary>
        /// 绑定键盘上下键动作
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2013年8月26日 12:46:30</Createdate>        
        public static void EXBindPerformActionKeyDown(this UltraGrid ultGrid)
        {
            ultGrid.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                // Compares the raw Windows key codes: 37 left, 38 up, 39 right, 40 down, 13 Enter.
                // Other keys pass through to the grid unchanged.
                switch (e.KeyValue)//获取实际按键的整数形式
                {
                    case 38: //上
                        // Leaves edit mode first so the current value is committed and the grid
                        // will move. The target cell is then opened for editing, which keeps
                        // keyboard entry continuous.
                        ultGrid.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        ultGrid.PerformAction(UltraGridAction.AboveCell, false, false);
                        // Handled stops the grid's own arrow handling, so the cell does not move
                        // twice.
                        e.Handled = true;
                        ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case 40: //下
                        ultGrid.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        ultGrid.PerformAction(UltraGridAction.BelowCell, false, false);
                        e.Handled = true;
                        ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case 39: //右
                        ultGrid.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        // Right arrow behaves like Tab and moves to the next cell, wrapping to the
                        // next row at the end.
                        ultGrid.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        e.Handled = true;
                        ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case 13: //回车
                        // Enter only moves to the next cell when the grid is updatable. On
                        // read-only grids the key is left unhandled.
                        if (ultGrid.DisplayLayout.Override.AllowUpdate != DefaultableBoolean.True)
                        {
                            break;
                        }
                        ultGrid.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        e.Handled = true;
                        break;
                    case 37://左
                        ultGrid.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        // Left arrow behaves like Shift+Tab, moving back one cell.
                        ultGrid.PerformAction(UltraGridAction.PrevCellByShiftTab, false, false);
                        e.Handled = true;
                        ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                }
            };
        }

        #endregion

        #region 表格的删除和操作按钮

        /// <summary>
        /// 删除当前选中行
        /// </summary>
        /// <param name="strPromptInfo">提示信息</param>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXDeleteSelecedRows(this UltraGrid ultGrid, string strPromptInfo)
        {
            // With nothing selected, no prompt is shown and nothing is deleted.
            if (ultGrid.Selected.Rows.Count == 0)
            {
                return;
            }
            // The active row is added to the current selection, so it is deleted along with any
            // other selected rows.
            if (ultGrid.ActiveRow != null)
            {
                ultGrid.ActiveRow.Selected = true;
            }
            // A blank prompt skips confirmation. Otherwise a negative answer ends the call with
            // nothing deleted.
            if (!string.IsNullOrWhiteSpace(strPromptInfo))
            {
                if (!ApplicationManagement.ReportQuestion(ultGrid.FindForm(), strPromptInfo))
                {
                    return;
                }
            }
            // Remembers the position of the first selected row so a neighbouring row can be
            // activated after the delete.
            int iFirstRowIndex = ultGrid.Selected.Rows[0].Index;
            // false suppresses the grid's own delete confirmation, since the question above has
            // already been asked.
            ultGrid.DeleteSelectedRows(false);
            // Commits the deletion to the bound data source right away.
            ultGrid.UpdateData();
            // If the grid has already picked a new active row, that choice is kept.
            if (ultGrid.ActiveRow != null)
            {
                return;
            }
            // Prefers the row that moved up into the deleted position. For example, with rows 0 to
            // 4 and index 4 deleted, only 4 rows remain, so this test fails and the previous
            // branch activates row 3.
            if (ultGrid.Rows.Count >= iFirstRowIndex + 1 && ultGrid.Rows[iFirstRowIndex].IsDataRow)
            {
                ultGrid.ActiveRow = ultGrid.Rows[iFirstRowIndex];
                return;
            }

            // Falls back to the row above. Nothing is activated if the grid is now empty or the
            // deleted row was at index 0 with nothing after it.
            if (ultGrid.Rows.Count > 0 && iFirstRowIndex > 0 && ultGrid.Rows[iFirstRowIndex - 1].IsDataRow)
            {
                ultGrid.ActiveRow = ultGrid.Rows[iFirstRowIndex - 1];
            }
        }

        /// <summary>
        /// 删除当前行
        /// </summary>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXDeleteActiveRow(this UltraGrid ultGrid)
        {
            // Single-row version of EXDeleteSelecedRows: no prompt, and it works only on the
            // active row.
            if (ultGrid.ActiveRow == null)
            {
                return;
            }
            // Stored before Delete, because afterwards the row is gone and its index is no longer
            // available.
            int iFirstRowIndex = ultGrid.ActiveRow.Index;
            ultGrid.ActiveRow.Delete(false);
            ultGrid.UpdateData();
            if (ultGrid.ActiveRow != null)
            {
                return;
            }
            // Same recovery as EXDeleteSelecedRows: the row now at the same index if it is a data
            // row, otherwise the one above.
            if (ultGrid.Rows.Count >= iFirstRowIndex + 1 && ultGrid.Rows[iFirstRowIndex].IsDataRow)
            {
                ultGrid.ActiveRow = ultGrid.Rows[iFirstRowIndex];
                return;
            }

            if (ultGrid.Rows.Count > 0 && iFirstRowIndex > 0 && ultGrid.Rows[iFirstRowIndex - 1].IsDataRow)
            {
                ultGrid.ActiveRow = ultGrid.Rows[iFirstRowIndex - 1];
            }
        }

        /// <summary>
        /// 增加删除按钮列
        /// </summary>
        /// <Createdate>2013年7月25日 10:48:30</Createdate>
        public static void EXAddDeleteButtonColumn(this UltraGrid ultGrid, Action<UltraGridRow> act = null)
        {
            // A grid with no bands, typically one not yet bound, gets no column and no handler.
            if (ultGrid.DisplayLayout.Bands.Count == 0)
            {
                return;
            }
            // Inserted at position 0 as a fixed, 20-pixel button column.
            var c = ultGrid.DisplayLayout.Bands[0].EXAddButtonColumn(0, "btnDelete");
            // The cells have no value, so NullText makes the "×" the visible button label.
            c.NullText = "×";
            c.CellButtonAppearance.FontData.SizeInPoints = 12;
            // Each call adds another ClickCellButton handler. Clicks on other button columns and
            // on non-data rows are ignored.
            ultGrid.ClickCellButton += (sender, e) =>//点击单元格文本内的按钮
            {
                var key = e.Cell.Column.Key;
                if (key == "btnDelete" && e.Cell.Row.IsDataRow)
                {
                    // A supplied action replaces the default delete entirely and receives the
                    // clicked row.
                    if (act != null)
                    {
                        act(e.Cell.Row);
                        return;
                    }
                    // The default path deletes the grid's active row rather than e.Cell.Row
                    // directly, with no confirmation.
                    ultGrid.EXDeleteActiveRow();
                }
            };
        }

        /// <summary>
        /// 增加操作按钮列-编辑
        /// </summary>
        /// <param name="act">编辑事件</param>
        /// <Createdate>2017年1月5日</Createdate>
        public static void EXAddEditButtonColumn(this UltraGrid ultGrid, Action<UltraGridRow> act)
        {
            if (ultGrid.DisplayLayout.Bands.Count == 0)
            {
                return;
            }
            // Same fixed 20-pixel button column, keyed "btnEdit", showing the Edit image from the
            // project resources instead of text.
            var c = ultGrid.DisplayLayout.Bands[0].EXAddButtonColumn(0, "btnEdit");
            c.CellButtonAppearance.Image = Resources.Edit;
            ultGrid.ClickCellButton += (sender, e) =>//点击单元格文本内的按钮
            {
                var key = e.Cell.Column.Key;
                if (key == "btnEdit" && e.Cell.Row.IsDataRow)
                {
                    // The action is required here; it receives the clicked data row.
                    act(e.Cell.Row);
                }
            };
        }

        #endregion

        #region 获取勾选框

        /// <summary>
        /// 获取选择列的KEY
        /// </summary>
        /// <returns>选择列的key</returns>
        /// <Createdate>2016年7月25日 16:10:55</Createdate>
        public static string EXGetCheckBoxColumnKey(this UltraGrid ultGrid)
        {
            // The checkbox column key is a fixed string. Every checked-row method looks up the
            // column by this key, so renaming it means changing only this method.
            return "选择";
        }

        /// <summary>
        /// 增加勾选框列
        /// </summary>
        /// <Createdate>2013年8月22日 23:02:31</Createdate>
        public static void EXAddCheckBoxColumn(this UltraGrid ultGrid)
        {
            // The key is read before the band check, but nothing is added when the grid has no
            // bands yet.
            var colName = ultGrid.EXGetCheckBoxColumnKey();
            if (ultGrid.DisplayLayout.Bands.Count == 0)
            {
                return;
            }
            // Inserted at position 0 of band 0. Its cells start as false through DefaultCellValue,
            // which the (bool) casts in the checked-row readers depend on.
            var col = ultGrid.DisplayLayout.Bands[0].Columns.Insert(0, colName);
            col.DataType = typeof(bool);
            col.DefaultCellValue = false;
            col.Style = ColumnStyle.CheckBox;
            col.Header.Caption = "";
            col.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            col.Header.Fixed = true;
            // Shows a checkbox in the header for checking or clearing all rows.
            // AfterHeaderCheckStateChanged below commits that change.
            col.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
            col.Width = 40;
            col.MinWidth = 40;
            col.MaxWidth = 40;
            // NoEdit stops the grid's editor from toggling the box. The ClickCell handler below
            // does the toggling instead, in a single click.
            col.CellActivation = Activation.NoEdit;
            col.Header.Appearance.TextHAlign = HAlign.Center;
            col.CellAppearance.TextHAlign = HAlign.Center;
            // Only header checkbox changes on this column are acted on. UpdateData then commits
            // the new cell values.
            ultGrid.AfterHeaderCheckStateChanged += (sender, e) =>
            {
                if (e == null)
                {
                    return;
                }
                if (e.Column.Key != colName)
                {
                    return;
                }
                ultGrid.UpdateData();
            };
            // Any click on a checkbox cell flips its value and commits it immediately. The readers
            // that iterate rows therefore see the new state without extra calls.
            ultGrid.ClickCell += (sender, e) =>
            {
                if (e == null)
                {
                    return;
                }
                if (e.Cell.Column.Key != colName)
                {
                    return;
                }
                e.Cell.Value = !(bool)e.Cell.Value;
                ultGrid.UpdateData();
            };
            // Fixes the column again through EXSetColumnFixed, which also keeps the pin button in
            // the header.
            ultGrid.EXSetColumnFixed(ultGrid.EXGetCheckBoxColumnKey());
        }

        /// <summary>
        /// 获取选中的行合成表
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strPrimaryKey">主键</param>
        /// <Createdate>2016年8月3日 14:08:35</Createdate>
        public static DataTable EXGetSelectedRowsToTable(this UltraGrid ultGrid, string strPrimaryKey = null, params string[] colNames)
        {
            // Key fallback to band 0's Tag, as in the other readers. The checkbox key read here is
            // not used afterwards.
            var colName = ultGrid.EXGetCheckBoxColumnKey();
            if (string.IsNullOrWhiteSpace(strPrimaryKey))
            {
                if (ultGrid.DisplayLayout.Bands[0].Tag != null)
                {
                    strPrimaryKey = ultGrid.DisplayLayout.Bands[0].Tag.ToString();
                }
                else
                {
                    throw new Exception("未设置PrimaryKey!");
                }
            }
            // Only DataSet sources are supported here. A grid bound directly to a DataTable
            // returns null.
            var ds = ultGrid.DataSource as DataSet;
            if (ds == null)
            {
                return null;
            }
            // Uses the table named by DataMember when present, otherwise the first table in the
            // set.
            var dt = ds.Tables.Contains(ultGrid.DataMember) ? ds.Tables[ultGrid.DataMember] : ds.Tables[0];
            // Clone copies only the schema, so the result starts empty and gets a copy of each
            // matching row.
            var targetDT = dt.Clone();
            // The active row is added to the selection, as in EXGetSelectedID, so it is always
            // part of the result.
            if (ultGrid.ActiveRow != null)
            {
                ultGrid.ActiveRow.Selected = true;
            }
            foreach (UltraGridRow gridRow in ultGrid.Selected.Rows)
            {
                if (gridRow.IsDataRow)
                {
                    // Each selected row is looked up in the source table by its key value, with
                    // single quotes doubled for the filter syntax. For example, O'Neil becomes
                    // "Name='O''Neil'". Only the first match is copied, and rows with no match are
                    // skipped.
                    var drs = dt.Select(string.Format("{0}='{1}'", strPrimaryKey, gridRow.Cells[strPrimaryKey].Value.ToString().Replace("'", "''")));
                    if (drs.Length == 0)
                    {
                        continue;
                    }
                    var newRow = targetDT.NewRow();
                    newRow.ItemArray = drs[0].ItemArray;
                    targetDT.Rows.Add(newRow);
                }
            }

            // With null column names the full-width copy is returned. Otherwise ToTable(true, ...)
            // keeps only the named columns and removes duplicate rows.
            if (colNames == null) return targetDT;
            return targetDT.DefaultView.ToTable(true, colNames);
        }

        /// <summary>
        /// 获取勾选的行合成表
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strPrimaryKey">主键</param>
        /// <param name="colNames">列名（可为空）</param>
        /// <Createdate>2016年8月3日 14:08:35</Createdate>
        public static DataTable EXGetCheckedRowsToTable(this UltraGrid ultGrid, string strPrimaryKey = null, params string[] colNames)
        {
            string colName = ultGrid.EXGetCheckBoxColumnKey();
            // Without the checkbox column there is nothing to read, so null is returned before the
            // key fallback can throw.
            if (!ultGrid.DisplayLayout.Bands[0].Columns.Exists(colName))
            {
                return null;
            }
            if (string.IsNullOrWhiteSpace(strPrimaryKey))
            {
                if (ultGrid.DisplayLayout.Bands[0].Tag != null)
                {
                    strPrimaryKey = ultGrid.DisplayLayout.Bands[0].Tag.ToString();
                }
                else
                {
                    throw new Exception("未设置PrimaryKey!");
                }
            }
            DataTable dt = null;
            // Accepts a grid bound directly to a DataTable as well as to a DataSet. The DataSet
            // path picks its table the same way as EXGetSelectedRowsToTable.
            if ((ultGrid.DataSource).GetType() == typeof(DataTable))
            {
                dt = ultGrid.DataSource as DataTable;
            }
            else
            {
                var ds = ultGrid.DataSource as DataSet;
                if (ds == null) return null;
                dt = ds.Tables.Contains(ultGrid.DataMember) ? ds.Tables[ultGrid.DataMember] : ds.Tables[0];
            }
            if (dt == null)
            {
                return null;
            }

            // The result has the source table's schema and is filled with copies of checked rows
            // in grid order.
            var targetDT = dt.Clone();
            foreach (UltraGridRow gridRow in ultGrid.Rows)
            {
                if (gridRow.IsDataRow)
                {
                    // Group-by rows are skipped by IsDataRow before the checkbox cell is read.
                    if ((bool)gridRow.Cells[ultGrid.EXGetCheckBoxColumnKey()].Value)
                    {
                        var drs = dt.Select(string.Format("{0}='{1}'", strPrimaryKey, gridRow.Cells[strPrimaryKey].Value.ToString().Replace("'", "''")));
                        if (drs.Length == 0)
                        {
                            continue;
                        }

                        var newRow = targetDT.NewRow();
                        newRow.ItemArray = drs[0].ItemArray;
                        targetDT.Rows.Add(newRow);
                    }
                }
            }

            if (colNames == null) return targetDT;
            return targetDT.DefaultView.ToTable(true, colNames);
        }

        /// <summary>
        /// 增加按钮列的内部方法
        /// </summary>
        /// <param name="band">band</param>
        /// <param name="index">index</param>
        /// <param name="strKey">key值</param>
        /// <Createdate>2017年1月4日</Createdate>
        private static UltraGridColumn EXAddButtonColumn(this UltraGridBand band, int index, string strKey)
        {
            // Shared by the delete and edit columns: inserts a new column at the given position
            // and styles it as an always-visible button.
            var col = band.Columns.Insert(index, strKey);
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            col.CellButtonAppearance.ImageHAlign = HAlign.Center;
            col.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            col.CellButtonAppearance.TextHAlign = HAlign.Center;
            col.CellButtonAppearance.TextVAlign = VAlign.Middle;
            col.Header.Caption = "";
            col.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            // Fixed headers keep the button column in view while the grid scrolls horizontally.
            col.Header.Fixed = true;
            col.TipStyleCell = TipStyle.Hide;
            // Width, MinWidth and MaxWidth are all 20, so the user cannot resize the column.
            col.Width = 20;
            col.MinWidth = 20;
            col.MaxWidth = 20;
            return col;
        }

        /// <summary>
        /// 设置新行操作
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="func">新行操作，返回true表示允许新行操作，删除新行</param>
        /// <Createdate>2017年4月21日</Createdate>
        public static void EXSetNewRowFunction(this UltraGrid ultGrid, Func<bool> func)
        {
            // When func returns false the insert is cancelled and no row is added.
            ultGrid.BeforeRowInsert += (sender, e) =>
            {
                if (!func())
                {
                    e.Cancel = true;
                }
            };
            // When the insert goes ahead, the new row is deleted right away without a prompt and
            // the deletion is committed. func is therefore the place where the caller does its own
            // add; the grid row itself never stays.
            ultGrid.AfterRowInsert += (sender, e) =>
            {
                e.Row.Delete(false);
                ultGrid.UpdateData();
            };
        }

        /// <summary>
        /// 获取选中的行合成List
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strPrimaryKey">主键名称</param>
        /// <Createdate>2015年4月20日 10:30:19</Createdate>
        public static List<string> EXGetCheckedRowsIDList(this UltraGrid ultGrid, string strPrimaryKey = null)
        {
            // Same key fallback, but the result is a list of strings rather than a comma-joined
            // string.
            if (string.IsNullOrWhiteSpace(strPrimaryKey))
            {
                if (ultGrid.DisplayLayout.Bands[0].Tag != null)
                {
                    strPrimaryKey = ultGrid.DisplayLayout.Bands[0].Tag.ToString();
                }
                else
                {
                    throw new Exception("未设置PrimaryKey!");
                }
            }
            // Commits any pending cell edit, such as a checkbox just changed, before the rows are
            // read.
            ultGrid.UpdateData();
            var idlist = new List<string>();

            if (ultGrid.Rows.Count == 0)
            {
                return idlist;
            }
            foreach (UltraGridRow gridRow in ultGrid.Rows)
            {
                if ((bool)gridRow.Cells[ultGrid.EXGetCheckBoxColumnKey()].Value)
                {
                    // Collects the key cell's Text, its displayed form, so a formatted number
                    // comes back as it is shown.
                    idlist.Add(gridRow.Cells[strPrimaryKey].Text);
                }
            }

            return idlist;
        }

        /// <summary>
        /// 获取选择的行生成XML串
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="strPrimaryKey">主键名称</param>
        /// <returns>XML串</returns>
        public static string EXGetCheckedRowsIDXML(this UltraGrid ultGrid, string strPrimaryKey = null)
        {
            if (string.IsNullOrWhiteSpace(strPrimaryKey))
            {
                if (ultGrid.DisplayLayout.Bands[0].Tag != null)
                {
                    strPrimaryKey = ultGrid.DisplayLayout.Bands[0].Tag.ToString();
                }
                else
                {
                    throw new Exception("未设置PrimaryKey!");
                }
            }
            // Pending edits are committed first, as in EXGetCheckedRowsIDList.
            ultGrid.UpdateData();

            if (ultGrid.Rows.Count == 0)
            {
                return "";
            }
            string outString = "";
            foreach (UltraGridRow gridRow in ultGrid.Rows)
            {
                if ((bool)gridRow.Cells[ultGrid.EXGetCheckBoxColumnKey()].Value)
                {
                    // Checked rows with an empty key text are left out of the XML.
                    if (gridRow.Cells[strPrimaryKey].Text != "")
                    {
                        // For example, checked keys 5 and 8 build
                        // "<Row><RowID>5</RowID></Row><Row><RowID>8</RowID></Row>".
                        outString += string.Format("<Row><RowID>{0}</RowID></Row>", gridRow.Cells[strPrimaryKey].Text);

                    }
                }
            }
            // The root element is added only when at least one row was written, so no checked keys
            // gives "" rather than "<root></root>".
            if (!string.IsNullOrWhiteSpace(outString))
            {
                outString = "<root>" + outString + "</root>";
            }
            return outString;
        }

        /// <summary>
        /// 通过勾选框获取选中的行
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <Createdate>2013年9月8日 22:05:21</Createdate>
        public static void EXSetSelectedRowsByCheckBoxColumn(this UltraGrid ultGrid)
        {
            // Extended row selection is forced so that every checked row can be selected at once.
            if (ultGrid.DisplayLayout.Override.SelectTypeRow != SelectType.Extended)
            {
                ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            }

            if (ultGrid.Rows.Count == 0)
            {
                return;
            }
            // The previous selection is cleared, so afterwards the selection matches the
            // checkboxes exactly.
            ultGrid.Selected.Rows.Clear();
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                // A null cell value is treated as unchecked before the cast to bool.
                if (ultGrid.Rows[i].Cells[ultGrid.EXGetCheckBoxColumnKey()].Value != null &&
                    (bool)ultGrid.Rows[i].Cells[ultGrid.EXGetCheckBoxColumnKey()].Value == true)
                {
                    ultGrid.Selected.Rows.Add(ultGrid.Rows[i]);
                }
            }
        }

        /// <summary>
        /// 勾选全部记录
        /// </summary>
        /// <Createdate>2013年10月3日 18:30:37</Createdate>
        public static void EXCheckedAll(this UltraGrid ultGrid)
        {
            // The key is the fixed string from EXGetCheckBoxColumnKey. Only top-level rows are
            // changed, and UpdateData commits all of them at the end.
            string CheckBoxColumnKey = ultGrid.EXGetCheckBoxColumnKey();
            if (CheckBoxColumnKey == "")
            {
                return;
            }
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                ultGrid.Rows[i].Cells[CheckBoxColumnKey].Value = true;
            }
            ultGrid.UpdateData();
        }

        /// <summary>
        /// 清掉全部勾选
        /// </summary>
        /// <Createdate>2013年10月3日 18:30:50</Createdate>
        public static void EXCheckedNone(this UltraGrid ultGrid)
        {
            string CheckBoxColumnKey = ultGrid.EXGetCheckBoxColumnKey();
            if (CheckBoxColumnKey == "")
            {
                return;
            }
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                // Same loop as EXCheckedAll, setting every top-level row to false.
                ultGrid.Rows[i].Cells[CheckBoxColumnKey].Value = false;
            }
            ultGrid.UpdateData();
        }

        #endregion

        #region 判断输入框是否为空

        /// <summary>
        /// 判断输入框是否为空
        /// 为空表示：DBNull \ 长度为零 \ 空格
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="CellColumnKey">单元格名称</param>
        /// <Createdate>2014年11月14日 16:52:16</Createdate>
        public static Boolean EXCellIsNull(this UltraGrid ultGrid, string CellColumnKey)
        {
            // Checks the active row. With no active row, the row passed on is null.
            return ultGrid.EXCellIsNull(ultGrid.ActiveRow, CellColumnKey);
        }
        /// <summary>
        /// 判断输入框是否为空
        /// 为空表示：DBNull \ 长度为零 \ 空格
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="rowIndex">行</param>
        /// <param name="CellColumnKey">单元格名称</param>
        /// <Createdate>2014年11月14日 16:52:16</Createdate>
        public static Boolean EXCellIsNull(this UltraGrid ultGrid, int rowIndex, string CellColumnKey)
        {
            // rowIndex indexes the top-level Rows collection.
            return ultGrid.EXCellIsNull(ultGrid.Rows[rowIndex], CellColumnKey);
        }
        /// <summary>
        /// 判断输入框是否为空
        /// 为空表示：DBNull \ 长度为零 \ 空格
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="row">行</param>
        /// <param name="CellColumnKey">单元格名称</param>
        /// <Createdate>2014年11月14日 16:52:16</Createdate>
        public static Boolean EXCellIsNull(this UltraGrid ultGrid, UltraGridRow row, string CellColumnKey)
        {
            // An empty column key is treated as empty input rather than raising an error.
            if (CellColumnKey == "")
            {
                return true;
            }
            else
            {
                // Empty means a null Value, a DBNull Value, or display Text that is blank after
                // trimming. For example, a cell holding "   " counts as empty.
                return row.Cells[CellColumnKey].Value == null ||
                    row.Cells[CellColumnKey].Value == DBNull.Value ||
                    (row.Cells[CellColumnKey].Text.Trim() == "");
            }
        }

        #endregion

        #region 绑定带数字控件的重算公式

        /// <summary>
        /// 设置列公式
        /// </summary>
        /// <param name="Column">要设置公式的列</param>
        /// <param name="Formula">列公式</param>
        /// <Createdate>2016年7月14日 12:20:26</Createdate>
        public static void EXSetFormulaColumn(this UltraGrid ultGrid, string Column, string Formula)
        {
            // Column formulas need a calc manager, so one is created on first use and then shared
            // by every later formula on this grid.
            if (ultGrid.CalcManager == null)
            {
                ultGrid.CalcManager = new UltraCalcManager();
            }
            // The formula text is applied as given, with no substitution.
            ultGrid.DisplayLayout.Bands[0].Columns[Column].Formula = Formula;
        }

        /// <summary>
        /// 设置列公式
        /// </summary>
        /// <param name="Column">要设置公式的列</param>
        /// <param name="strFormula">列公式</param>
        /// <Createdate>2013年9月8日 21:30:34</Createdate>
        public static void EXSetFormulaColumn(this UltraGrid ultGrid, string Column, string strFormula, params UltraNumericEditor[] ultNumbers)
        {
            if (ultGrid.CalcManager == null)
            {
                ultGrid.CalcManager = new UltraCalcManager();
            }
            // Builds the formula by replacing each "[EditorName]" token with that editor's current
            // value. For example, "[Qty] * [txtRate]" with txtRate at 1.5 becomes "[Qty] * 1.5",
            // while "[Qty]" stays a column reference.
            var act=new Action(
                ()=>{
                    var str =strFormula;
                    foreach (var n in ultNumbers)
                    {
                        str = str.Replace(string.Format("[{0}]", n.Name), n.EXGetValue().ToString());
                    }
                    ultGrid.DisplayLayout.Bands[0].Columns[Column].Formula = str;
                });

            // The formula is written immediately only if the column has none yet. An existing
            // formula stays until an editor's value changes.
            if (string.IsNullOrWhiteSpace(ultGrid.DisplayLayout.Bands[0].Columns[Column].Formula))
            {
                act();
            }

            foreach (var n in ultNumbers)
            {
                // Every editor change rebuilds the formula from the original template, so the
                // substituted values always come from the current editors.
                n.ValueChanged += (c, e) =>
                {
                    act();
                };
            }
        }

        /// <summary>
        /// 设置列公式，公式中的下拉框取值
        /// </summary>
        /// <param name="ultGrid">表格</param>
        /// <param name="Column">要设置公式的列</param>
        /// <param name="strFormula">列公式</param>
        /// <param name="cboNumbers">公式中引用的下拉框</param>
        public static void EXSetFormulaColumn(this UltraGrid ultGrid, string Column, string strFormula, params ComboBox[] cboNumbers)
        {
            if (ultGrid.CalcManager == null)
            {
                ultGrid.CalcManager = new UltraCalcManager();
            }
            var act = new Action(
                () =>
                {
                    var str = strFormula;
                    foreach (var n in cboNumbers)
                    {
                        // Same substitution with combo boxes, using their trimmed Text. An empty
                        // or blank box becomes "0" so the formula stays valid.
                        str = str.Replace(string.Format("[{0}]", n.Name), string.IsNullOrWhiteSpace(n.Text) == true ? "0" : n.Text.Trim());
                    }
                    ultGrid.DisplayLayout.Bands[0].Columns[Column].Formula = str;
                });

            // As with the editor overload, an existing formula is kept until a combo's selected
            // index changes.
            if (string.IsNullOrWhiteSpace(ultGrid.DisplayLayout.Bands[0].Columns[Column].Formula))
            {
                act();
            }

            foreach (var n in cboNumbers)
            {
                // SelectedIndexChanged fires only when the user picks another item. Typed text
                // that does not change the index does not rebuild the formula.
                n.SelectedIndexChanged += (c, e) =>
                {
                    act();
                };
            }
        }

        #endregion

        #region 全选独立列相关

        /// <summary>
        /// Returns the number of selected cells and outputs their numeric sum and average. Cells
        /// whose value does not parse as a double add nothing to the sum but still count.
        /// </summary>
        private static int CalcSelectedCells(UltraGrid ultGrid, out double dSummary, out double dAverage)
        {
            dSummary = 0.00;
            dAverage = 0.00;
            Double value;
            foreach (UltraGridCell c in ultGrid.Selected.Cells)
            {
                // Parsing uses the current culture. For the values 2, 4 and "abc", the sum is 6.
                if (Double.TryParse(c.Value.ToString(),out value))
                {
                    dSummary = dSummary + value;
                }
            }
            // The average divides by all selected cells. In the example above it is 6 / 3 = 2, not
            // 6 / 2.
            dAverage = dSummary / ultGrid.Selected.Cells.Count;
            return ultGrid.Selected.Cells.Count;
        }

        /// <summary>
        /// 表格统计选择列
        /// </summary>
        /// <Createdate>2017年1月14日</Createdate>
        public static void EXCalcSelectedCells(this UltraGrid ultGrid)
        {
            // The click action and selection types are captured once, when this method is called.
            // Pressing Alt a second time restores these values.
            var ClickAction = ultGrid.DisplayLayout.Override.CellClickAction;
            var CellSelectType = ultGrid.DisplayLayout.Override.SelectTypeCell;
            var RowSelectType = ultGrid.DisplayLayout.Override.SelectTypeRow;

            // The statistics menu appears only in cell-select mode, which Alt turns on. A
            // right-click in any other mode is ignored.
            ultGrid.MouseClick += (sender, e) =>
            {
                if (e.Button ==  MouseButtons.Right)
                {
                    if (ultGrid.DisplayLayout.Override.CellClickAction != CellClickAction.CellSelect)
                    {
                        return;
                    }

                    // Each menu item copies its figure to the clipboard and tells the user it was
                    // copied.
                    Action<string> act = (strValue) =>
                    {
                        Clipboard.SetText(strValue);
                        ApplicationManagement.ReportInformation(ultGrid.FindForm(), "已复制到剪贴板");
                    };

                    double dSummary = 0.00;
                    double dAverage = 0.00;
                    var iCount = CalcSelectedCells(ultGrid, out dSummary, out dAverage);
                    // A new context menu is built on every right-click, so the figures reflect the
                    // cells selected at that moment.
                    var cm = new ContextMenu();
                    //计数
                    var mi = new MenuItem(string.Format("计数：{0}", iCount.ToString()), (c, s) => { act(iCount.ToString()); });
                    cm.MenuItems.Add(mi);

                    //求和
                    mi = new MenuItem(string.Format("总和：{0}", dSummary.ToString()), (c, s) => { act(dSummary.ToString()); });
                    cm.MenuItems.Add(mi);
                    //均值
                    mi = new MenuItem(string.Format("均值：{0}", dAverage.ToString("0.00")), (c, s) => { act(dAverage.ToString("0.00")); });
                    cm.MenuItems.Add(mi);
                    // The menu opens at the mouse position, relative to the grid.
                    cm.Show(ultGrid, e.Location);
                }
            };

            ultGrid.KeyDown += (sender, e) =>
            {
                // Any key event with Alt held toggles the mode, including pressing the Alt key
                // itself.
                if (e.Alt)
                {
                    // Switching on: extended cell selection with default row selection, and clicks
                    // select cells, so the user can drag over ranges to total.
                    if (ultGrid.DisplayLayout.Override.CellClickAction != CellClickAction.CellSelect)
                    {
                        if (ultGrid.DisplayLayout.Override.SelectTypeCell != SelectType.Extended)
                        {
                            ultGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
                        }
                        if (ultGrid.DisplayLayout.Override.SelectTypeRow != SelectType.Default)
                        {
                            ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Default;
                        }
                        ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
                    }
                    else
                    {
                        // Switching off: the settings captured at bind time are restored and the
                        // cell selection is cleared.
                        ultGrid.DisplayLayout.Override.SelectTypeCell = CellSelectType;
                        ultGrid.DisplayLayout.Override.SelectTypeRow = RowSelectType;
                        ultGrid.DisplayLayout.Override.CellClickAction = ClickAction;
                        ultGrid.Selected.Cells.Clear();
                    }
                }
            };
        }

        #endregion

        #region 设置表单键盘事件，焦点在表格内方向键操作表格，焦点在表格外回车调整焦点到表格

        /// <summary>
        /// 设置控件按键响应
        /// </summary>
        /// <param name="ActInGrid">焦点在表格内时回车的动作</param>
        /// <param name="ActOutGrid">焦点在表格外时回车的动作</param>
        /// <Createdate>2016年8月23日 15:31:29</Createdate>
        public static void EXSetGridFormKeyAction(this UltraGrid ultGrid, Action ActInGrid, Action ActOutGrid)
        {
            // KeyPreview makes the form see key presses before the focused control. The grid must
            // already sit on a form, because FindForm is used directly.
            ultGrid.FindForm().KeyPreview = true;
            // The handler never sets Handled, so the key still reaches the focused control after
            // these actions run.
            ultGrid.FindForm().KeyDown += (sender, e) =>
           {
               switch (e.KeyCode)
               {
                   case Keys.Enter:
                       // Enter runs ActInGrid when the grid has focus, otherwise ActOutGrid;
                       // either action may be null.
                       if (ultGrid.Focused)
                       {
                           if (ActInGrid != null)
                           {
                               ActInGrid();
                           }
                       }
                       else
                       {
                           if (ActOutGrid != null)
                           {
                               ActOutGrid();
                           }
                           // After the outside action, focus moves to the grid only if it has
                           // rows, so Enter from an input field leads straight into the results.
                           if (!ultGrid.Focused && ultGrid.Rows.Count > 0)
                           {
                               ultGrid.Focus();
                           }
                       }
                       break;
                   case Keys.Up:
                   case Keys.Down:
                       // Up and Down pull focus into a non-empty grid from anywhere on the form.
                       // The key itself is then processed by the control that had focus before.
                       if (!ultGrid.Focused && ultGrid.Rows.Count > 0)
                       {
                           ultGrid.Focus();
                       }
                       break;
               }
           };
        }

        #endregion

        #region 拖拉选择的记录上下移动

        /// <summary>
        /// Moves the selected rows step positions down (positive) or up (negative) by copying them
        /// in the bound DataTable and deleting the originals. A step of 0 does nothing.
        /// </summary>
        public static void EXUpDownMoveSelectedRows(this UltraGrid ultGrid, int step)
        {
            if (step == 0)
            {
                return;
            }
            // Works only for DataSet sources, using the DataMember table if named or else the
            // first table.
            DataSet data_set = ultGrid.DataSource as DataSet;
            if (data_set == null || data_set.Tables.Count == 0)
            {
                return;
            }
            var data_table = data_set.Tables[0];
            if (!string.IsNullOrWhiteSpace(ultGrid.DataMember))
            {
                data_table = data_set.Tables[ultGrid.DataMember];
            }

            // Grid row indexes are used directly as DataTable positions, so this relies on the
            // grid showing the table rows in table order. The first entry of the selection is
            // taken as the top of the block and the last as the bottom.
            List<int> selectedRowIndexes = ultGrid.Selected.Rows.Cast<UltraGridRow>().Select(selectedRow => selectedRow.Index).ToList();

            if (selectedRowIndexes.Count == 0)
            {
                return;
            }

            // Copies are made before anything moves, since removing rows first would shift the
            // indexes still to be read.
            List<DataRow> movedRows = new List<DataRow>();
            List<DataRow> rows2Remove = new List<DataRow>();
            foreach (var selectedRowIndex in selectedRowIndexes)
            {
                var dataRow = data_table.Rows[selectedRowIndex];
                rows2Remove.Add(dataRow);
                // NewRow plus a column-by-column copy creates a detached duplicate that can be
                // inserted at a new position.
                var row2Add = data_table.NewRow();
                foreach (var column in data_table.Columns)
                {
                    row2Add[(DataColumn)column] = dataRow[(DataColumn)column];
                }
                movedRows.Add(row2Add);
            }

            int new_row_index = 0;
            if (step > 0)
            {
                // For a downward move the insert point is one past the target. For example, with
                // rows 0 to 9, selection [2,3] and step 1, rawIndex is 4 and the copies go in at 5
                // and 6.
                int rawIndex = selectedRowIndexes[selectedRowIndexes.Count - 1] + step;
                new_row_index = rawIndex + 1;//这里需要加1,放在被移动的行前面
                // A target past the end is clamped to Count - 1, so InsertAt stays in range and
                // the copies go in just before the current last row.
                if (rawIndex > data_table.Rows.Count - 1)
                {
                    new_row_index = data_table.Rows.Count - 1;
                }
            }
            else if (step < 0)
            {
                // For an upward move the copies go in at the target directly. With selection [2,3]
                // and step -1 they go in at 1 and 2, and the index is clamped at 0.
                new_row_index = selectedRowIndexes[0] + step;
                if (new_row_index < 0)
                {
                    new_row_index = 0;
                }
            }

            // Copies are inserted in the stored order at consecutive positions, so the block keeps
            // its internal order.
            foreach (var row in movedRows)
            {
                data_table.Rows.InsertAt(row, new_row_index++);
            }

            // Removing the originals after inserting puts the copies at their final positions. In
            // the downward example the table becomes 0,1,4,c2,c3,5,… with the copies at 3 and 4.
            foreach (var row in rows2Remove)
            {
                data_table.Rows.Remove(row);
            }

            // The grid is refreshed so its rows reflect the new table order before they are
            // indexed again.
            ultGrid.Refresh();
            // Each copy's new table position is used to reselect the matching grid row, so the
            // moved block stays selected.
            foreach (var r1 in movedRows)
            {
                var index = data_table.Rows.IndexOf(r1);
                ultGrid.Rows[index].Selected = true;
            }

            // The active row becomes the bottom copy after a downward move and the top copy after
            // an upward one, so repeated moves continue from the leading edge.
            int selectedActiveRowIndex = step > 0 ? data_table.Rows.IndexOf(movedRows[movedRows.Count - 1]) : data_table.Rows.IndexOf(movedRows[0]);
            ultGrid.ActiveRow = ultGrid.Rows[selectedActiveRowIndex];
        }

        #endregion

    }
}
