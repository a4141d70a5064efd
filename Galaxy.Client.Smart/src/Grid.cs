/*
 * Static helpers that configure, query and navigate Infragistics UltraGrid controls; no state is
 * kept between calls, and everything lives in the grid passed in. Most column setters take a
 * comma-separated list of column keys, trim the whole list, split it on commas and change the
 * matching columns of the first band (Bands[0]). Each entry has its own empty catch, so a key that
 * matches no column is skipped and the rest still apply. The navigation and lookup methods read
 * cell Value strings from the top-level rows, then clear the selection, set the active row and
 * select it. SetGridNormalStyle builds a read-only, row-select layout and SetGridEditStyle an
 * editable one, which finishes by calling SetColumnLocked.
 */
using System;
using System.Data;

using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace Galaxy.Client.Smart
{
    public class Grid
    {
        /// <summary>
        /// Returns the displayed Text of the named cell in the active row, or an empty string when
        /// no row is active; the ID list methods below read the cell's Value instead.
        /// </summary>
        public static string GetActiveRowID(UltraGrid ultGrid, string strPrimaryKey)
        {
            if (ultGrid.ActiveRow != null)
            {
                // The key must name a band column; an unknown key makes the Cells indexer throw,
                // and nothing here catches it.
                return ultGrid.ActiveRow.Cells[strPrimaryKey].Text;
            }
            return "";
        }

        /// <summary>
        /// 设置列的汇总信息
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="CountRows"></param>
        /// <param name="strSummaryFieldList">汇总信息列表</param>
        public static void SetColumnSummary(UltraGrid ultGrid, bool CountRows, string strSummaryFieldList)
        {
            // Only band 0 is configured, so child bands of a hierarchical grid get no summaries.
            UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            // The summary row is fixed at the bottom and has no footer caption, so only the
            // computed values are shown.
            band.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            band.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            if (CountRows)
            {
                try
                {
                    // The row count is attached to the first column and pinned left; any failure,
                    // such as a band with no columns, is ignored so the sums below are still
                    // added.
                    band.Summaries.Add(SummaryType.Count, band.Columns[0], SummaryPosition.Left);
                }
                catch
                {
                    ;
                }
            }
            // Each listed key gets a Sum summary; keys must match exactly, spaces included,
            // because only the whole list is trimmed, not each piece after the comma.
            if (strSummaryFieldList.Trim() != "")
            {
                string[] strSummaryArray = (strSummaryFieldList.Trim()).Split(',');
                for (int i = 0; i < strSummaryArray.Length; i++)
                {
                    try
                    {
                        SummarySettings summarySettings = band.Summaries.Add(SummaryType.Sum, band.Columns[strSummaryArray[i]]);
                        // With this format a sum of 1234.5 shows as "1,234.50", and 0.5 shows as
                        // ".50" because the # placeholders print no leading zero.
                        summarySettings.DisplayFormat = "{0:#,###.00}"; //格式
                        // Places each sum under its own column instead of at the left like the
                        // count.
                        summarySettings.SummaryPosition = SummaryPosition.UseSummaryPositionColumn;
                        summarySettings.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;       //汇总信息某一行单元格水平对齐方式为右对齐           
                    }
                    catch
                    {
                        ;
                    }
                }
            }
        }

        /// <summary>
        /// 将设置列为不可见
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="strFieldList">隐藏列列表</param>
        public static void SetColumnHidden(UltraGrid ultGrid, string strFieldList)
        {
            // A blank or whitespace-only list returns before the grid is touched.
            if (strFieldList.Trim() == string.Empty)
            {
                return;
            }
            // Pieces are not trimmed individually, so "A, B" looks up " B" and, finding no such
            // column, skips it in the catch.
            string[] strArray = (strFieldList.Trim()).Split(',');
            for (int i = 0; i < strArray.Length; i++)
            {
                try
                {
                    // Hiding only sets the column's Hidden flag; the column and its data stay in
                    // the band, so the ID readers below can still use it.
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].Hidden = true;
                }
                catch
                {
                    ;
                }
            }
        }

        /// <summary>
        /// 将设置列为按钮
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="strFieldList">按钮列列表</param>
        public static void SetColumnButton(UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
            {
                return;
            }
            string[] strArray = (strFieldList.Trim()).Split(',');
            for (int i = 0; i < strArray.Length; i++)
            {
                try
                {
                    // Disabling activation keeps the cell text from being edited, while EditButton
                    // draws a button beside the text and ButtonDisplayStyle.Always shows it even
                    // when the cell is not active.
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].CellActivation = Activation.Disabled;
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].Style = ColumnStyle.EditButton;
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                }
                catch
                {
                    ;
                }
            }
        }

        /// <summary>
        /// 设置列为按钮并且为大列
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="strFieldList"></param>
        public static void SetColumnButtonBig(UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
            {
                return;
            }
            string[] strArray = (strFieldList.Trim()).Split(',');
            for (int i = 0; i < strArray.Length; i++)
            {
                try
                {
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].CellActivation = Activation.Disabled;
                    // Same steps as SetColumnButton except for ColumnStyle.Button, which draws the
                    // whole cell as a button instead of text with a small button beside it.
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].Style = ColumnStyle.Button;
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                }
                catch
                {
                    ;
                }
            }
        }

        /// <summary>
        /// 锁定列，strFieldList列除外
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        public static void SetColumnLockedExcept(UltraGrid ultGrid, string strFieldList)
        {
            // An empty list returns at once, so nothing gets locked; the method only locks columns
            // when at least one column is to stay editable.
            if (strFieldList.Trim() == string.Empty)
            {
                return;
            }
            // Every band-0 column is disabled first and the listed ones re-enabled afterwards;
            // reversing the order would leave all columns disabled. Example: columns ID, Qty,
            // Price with list "Qty,Price" end as ID disabled and Qty and Price editable.
            foreach (UltraGridColumn col in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                col.CellActivation = Activation.Disabled;
            }

            // These are layout-wide override settings; they are reset so clicks can enter edit
            // mode and updates are allowed, which the re-enabled columns need after
            // SetGridNormalStyle has turned both off.
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.Default;
            ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;

            string[] strArray = (strFieldList.Trim()).Split(',');
            for (int i = 0; i < strArray.Length; i++)
            {
                try
                {
                    // A listed key that is not in band 0 simply stays disabled from the loop
                    // above.
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].CellActivation = Activation.AllowEdit;
                }
                catch
                {
                    ;
                }
            }
        }

        /// <summary>
        /// 锁定列
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="strFieldList">锁定列列表</param>
        public static void SetColumnLocked(UltraGrid ultGrid, string strFieldList)
        {
            // Unlike SetColumnLockedExcept, only the listed columns change; others and the layout
            // overrides are left as they are. SetGridEditStyle passes its LockColumnList here,
            // which is empty by default and so returns at once.
            if (strFieldList.Trim() == string.Empty)
            {
                return;
            }
            string[] strArray = (strFieldList.Trim()).Split(',');
            for (int i = 0; i < strArray.Length; i++)
            {
                try
                {
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].CellActivation = Activation.Disabled;
                }
                catch
                {
                    ;
                }
            }
        }

        /// <summary>
        /// 设置多行列
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="strFieldList">多行文本列表</param>
        public static void SetColumnMultiLine(UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
            {
                return;
            }
            string[] strArray = (strFieldList.Trim()).Split(',');
            for (int i = 0; i < strArray.Length; i++)
            {
                try
                {
                    // Sets CellMultiLine on each listed column so its text can span more than one
                    // line; keys follow the same exact-match, skip-on-failure rule as the other
                    // setters.
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].CellMultiLine = DefaultableBoolean.True;
                }
                catch
                {
                    ;
                }
            }
        }

        /// <summary>
        /// 固定列到网格左侧，主要用于滚动水平条的时候
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="FieldList">固定列列表</param>
        public static void SetColumnFixed(UltraGrid ultGrid, string FieldList)
        {
            // The trimmed list is written back into the parameter, so the emptiness test and the
            // split below both use it.
            FieldList = FieldList.Trim();
            if (FieldList == string.Empty)
            {
                return;
            }
            string[] strArray = FieldList.Split(',');
            UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            // Every band-0 column gets the header pin button, not just the listed ones, so the
            // user can fix or unfix any column; this happens only when the list is non-empty.
            foreach (UltraGridColumn col in band.Columns)
            {
                col.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            }
            for (int i = 0; i < strArray.Length; i++)
            {
                try
                {
                    // Fixing a header keeps that column at the left while the grid scrolls
                    // horizontally.
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].Header.Fixed = true;
                }
                catch
                {
                    ;
                }
            }
        }

        /// <summary>
        /// 设置列为下拉列表框
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="strColumn">列名</param>
        /// <param name="dt">下拉列表值列表</param>
        /// <param name="strColumnValue">绑定的字段名称</param>
        /// <param name="strColumnText">显示字段名称</param>
        public static void SetColumnDropdownList(UltraGrid ultGrid, string strColumn, DataTable dt, string strColumnValue, string strColumnText)
        {
            // The whole body shares one try, so the first exception stops every later step and is
            // swallowed; for example, a missing strColumnValue field stops item loading and leaves
            // the column style unchanged.
            try
            {
                UltraGridColumn col = ultGrid.DisplayLayout.Bands[0].Columns[strColumn];
                // The value list is keyed by the column name, and the later lookups use that same
                // key to find it again.
                ultGrid.DisplayLayout.ValueLists.Add(strColumn);
                foreach (DataRow dr in dt.Rows)
                {
                    // Each data row adds one item whose stored value is strColumnValue and whose
                    // shown text is strColumnText, both turned into strings; a row with ID 3 and
                    // Name "Red" stores "3" and shows "Red".
                    ultGrid.DisplayLayout.ValueLists[strColumn].ValueListItems.Add(dr[strColumnValue].ToString(), dr[strColumnText].ToString());
                }
                // DropDownList limits input to the list items, and AllowEdit re-enables the column
                // even if it was locked earlier; a later SetColumnLocked call on the same column
                // would disable it again.
                col.Style = ColumnStyle.DropDownList;
                col.ValueList = ultGrid.DisplayLayout.ValueLists[strColumn];
                col.CellActivation = Activation.AllowEdit;
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// 设置设置数值列表
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="strColumn">列名</param>
        /// <param name="strValueList">数值列表</param>
        public static void SetColumnDropdownList(UltraGrid ultGrid, string strColumn, string strValueList)
        {
            try
            {
                // Blank column names and blank value lists return with no change; the returns
                // inside the try leave through it normally.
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

                string[] arr;
                UltraGridColumn col;
                int i;

                // Pieces are used as they stand, untrimmed; "Yes,No" yields two items, "Yes" and
                // "No", while "Yes, No" yields "Yes" and " No".
                arr = strValueList.Split(',');
                col = ultGrid.DisplayLayout.Bands[0].Columns[strColumn];

                ultGrid.DisplayLayout.ValueLists.Add(strColumn);
                for (i = 0; i < arr.Length; i++)
                {
                    // Each piece is added with only a data value and no separate display text.
                    ultGrid.DisplayLayout.ValueLists[strColumn].ValueListItems.Add(arr[i]);
                }
                col.Style = ColumnStyle.DropDownList;
                col.ValueList = ultGrid.DisplayLayout.ValueLists[strColumn];
                col.CellActivation = Activation.AllowEdit;
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// 快捷导航：首记录
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        public static void GotoFirst(UltraGrid ultGrid)
        {
            // An empty grid returns with selection and active row unchanged.
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }
            // ChildRow.First gives the first top-level row; clearing the selection before
            // selecting it leaves exactly one row both active and selected.
            UltraGridRow gridRow = ultGrid.GetRow(ChildRow.First);
            if (gridRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = gridRow;
                gridRow.Selected = true;
            }
        }

        /// <summary>
        /// 快捷导航：上一条记录
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        public static void GotoPrevious(UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }
            // Moving relative to nothing is not possible, so without an active row the call does
            // nothing.
            if (ultGrid.ActiveRow == null)
            {
                return;
            }
            // GetSibling returns null on the first row, so at the top the selection and active row
            // stay as they are.
            UltraGridRow gridRow = ultGrid.ActiveRow.GetSibling(SiblingRow.Previous);
            if (gridRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = gridRow;
                gridRow.Selected = true;
            }
        }

        /// <summary>
        /// 快捷导航：下一条记录
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        public static void GotoNext(UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }
            if (ultGrid.ActiveRow == null)
            {
                return;
            }
            // At the last row the next sibling is null and nothing changes, mirroring
            // GotoPrevious.
            UltraGridRow gridRow = ultGrid.ActiveRow.GetSibling(SiblingRow.Next);
            if (gridRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = gridRow;
                gridRow.Selected = true;
            }
        }

        /// <summary>
        /// 快捷导航：尾记录
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        public static void GotoLast(UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }
            // Same steps as GotoFirst but with the last top-level row.
            UltraGridRow gridRow = ultGrid.GetRow(ChildRow.Last);
            if (gridRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = gridRow;
                gridRow.Selected = true;
            }
        }

        /// <summary>
        /// 快捷导航：转到指定ID的记录
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="strPrimaryKey">主键字段名</param>
        /// <param name="strPrimaryValue">ID号</param>
        public static void GotoID(UltraGrid ultGrid, string strPrimaryKey, string strPrimaryValue)
        {
            if (ultGrid.Rows.Count == 0)
            {
                return;
            }
            // Both key and value are trimmed, and an empty one after trimming ends the call with
            // no change.
            strPrimaryKey = strPrimaryKey.Trim();
            strPrimaryValue = strPrimaryValue.Trim();
            if (strPrimaryKey.Length == 0 || strPrimaryValue.Length == 0)
            {
                return;
            }
            try
            {

                // The active row is saved so it can be set active again when the search finds
                // nothing.
                UltraGridRow activeRow = ultGrid.ActiveRow;

                foreach (UltraGridRow gridRow in ultGrid.Rows)
                {
                    // Matching is an exact, case-sensitive string comparison of Value.ToString();
                    // value " 42 " becomes "42" and matches a row whose integer ID is 42. The
                    // first matching top-level row wins.
                    if (gridRow.Cells[strPrimaryKey].Value.ToString() == strPrimaryValue)
                    {
                        ultGrid.Selected.Rows.Clear();
                        ultGrid.ActiveRow = gridRow;
                        gridRow.Selected = true;
                        return;
                    }
                }
                // Reached only when no row matched; the selection was never cleared on this path,
                // so it is left as it was.
                if (activeRow != null)
                {
                    ultGrid.ActiveRow = activeRow;
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// 查找记录
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="FieldName">字段</param>
        /// <param name="FieldValue">字段值</param>
        public static bool FindRow(UltraGrid ultGrid, string FieldName, string FieldValue)
        {
            // Reports whether any top-level row has that exact cell text, without changing
            // selection or active row; there is no try, so an unknown field name throws to the
            // caller.
            FieldName = FieldName.Trim();
            FieldValue = FieldValue.Trim();
            if (FieldName.Length == 0 || FieldValue.Length == 0)
            {
                return false;
            }
            foreach (UltraGridRow gridRow in ultGrid.Rows)
            {
                if (gridRow.Cells[FieldName].Value.ToString() == FieldValue)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 定位记录
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="FieldName">字段</param>
        /// <param name="FieldValue">字段值</param>
        public static void GotoRow(UltraGrid ultGrid, string FieldName, string FieldValue, bool FuzzyMatch = false)
        {
            // Same trimming and blank check as FindRow; on a match the row is selected first and
            // then made active, and the loop stops at the first hit.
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
                    if (gridRow.Cells[FieldName].Value.ToString() == FieldValue)
                    {
                        ultGrid.Selected.Rows.Clear();
                        ultGrid.Selected.Rows.Add(gridRow);
                        ultGrid.ActiveRow = gridRow;
                        break;
                    }
                }
                else
                {
                    // Fuzzy mode is a case-sensitive substring test, so "ab" matches "xabc" but
                    // not "XAB".
                    if (gridRow.Cells[FieldName].Value.ToString().Contains(FieldValue))
                    {
                        ultGrid.Selected.Rows.Clear();
                        ultGrid.Selected.Rows.Add(gridRow);
                        ultGrid.ActiveRow = gridRow;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 导出EXCEL文件
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        public static void ExportToExcel(UltraGrid ultGrid)
        {
            // Nothing is exported unless the user confirms the save dialog with OK.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.CheckPathExists = true;
            dialog.DefaultExt = "xls";
            dialog.AddExtension = true;
            dialog.Filter = "Excel 文件 (*.xls)|*.xls";
            dialog.FilterIndex = 0;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string filename = dialog.FileName;
                using (UltraGridExcelExporter exporter = new UltraGridExcelExporter())
                {
                    // The exporter is disposed by the using block; if Export throws, the
                    // completion message below is skipped and the exception reaches the caller.
                    exporter.Export(ultGrid, filename);
                    Base.ShowInfo("文件导出完毕！");
                }
            }
        }

        /// <summary>
        /// 获取选中的记录编号列表
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="strPrimaryKey">主键字段</param>
        public static string GetSelectedIDList(UltraGrid ultGrid, string strPrimaryKey)
        {
            // The active row is marked selected first, so it is always in the result; this also
            // changes the grid's visible selection.
            if (ultGrid.ActiveRow != null)
            {
                ultGrid.ActiveRow.Selected = true;
            }
            string SelectedIDList = "";
            // Walks the top-level rows in their collection order and joins the selected ones' key
            // values with commas; rows 1, 2, 3 with 1 and 3 selected give "1,3", and no selection
            // with no active row gives "".
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                if (ultGrid.Rows[i].Selected)
                {
                    if (SelectedIDList != "")
                    {
                        SelectedIDList += ",";
                    }
                    SelectedIDList += ultGrid.Rows[i].Cells[strPrimaryKey].Value.ToString();
                }
            }
            return SelectedIDList;
        }

        /// <summary>
        /// 获取选中记录的XML列表
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="strPrimaryKey">主键字段</param>
        /// <param name="strNodeName">节点名</param>
        public static string GetSelectedIDListXml(UltraGrid ultGrid, string strPrimaryKey, string strNodeName)
        {
            // Like GetSelectedIDList, the active row is added to the selection first, but here the
            // rows come from the Selected.Rows collection in its own order.
            if (ultGrid.ActiveRow != null)
            {
                ultGrid.ActiveRow.Selected = true;
            }
            int iRow = ultGrid.Selected.Rows.Count;
            // With nothing selected an empty string is returned rather than an empty XML document.
            if (iRow == 0) return "";
            clsXML xml = new clsXML();
            xml.Start();
            for (int i = 0; i < iRow; i++)
            {
                // An empty node name becomes "SelectedItem"; the check runs inside the loop but
                // only changes the name on the first pass.
                if (strNodeName == "")
                {
                    strNodeName = "SelectedItem";
                }
                // Each selected row becomes one element named strNodeName holding an ItemID child
                // with the key value; Start must come before the elements and Finish before
                // GetXml.
                xml.ElementStart(strNodeName);
                xml.WriteElementString("ItemID", ultGrid.Selected.Rows[i].Cells[strPrimaryKey].Value.ToString());
                xml.ElementFinish();
            }
            xml.Finish();
            return xml.GetXml();
        }

        /// <summary>
        /// 获取所有记录的编号列表
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="strPrimaryKey">主键字段</param>
        public static string GetAllIDList(UltraGrid ultGrid, string strPrimaryKey)
        {
            // Joins the key value of every top-level row, selected or not, with commas; an empty
            // grid gives "".
            string AllIDList = "";
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                if (AllIDList != "")
                {
                    AllIDList += ",";
                }
                AllIDList += ultGrid.Rows[i].Cells[strPrimaryKey].Value.ToString();
            }
            return AllIDList;
        }

        /// <summary>
        /// 设置列为数字列
        /// </summary>
        /// <param name="ultGrid">数据网格</param>
        /// <param name="FieldList">数字列列表</param>
        public static void SetColumnNumeric(UltraGrid ultGrid, string FieldList)
        {
            FieldList = FieldList.Trim();
            if (FieldList == string.Empty)
            {
                return;
            }
            // The list holds pairs of column key and decimal count, such as "Price,2,Qty,0"; an
            // odd number of pieces means a pair is broken, so the method returns without changing
            // any column.
            string[] strArray = FieldList.Split(',');
            if (strArray.Length % 2 != 0)
            {
                return;
            }
            for (int i = 0; i < strArray.Length; i += 2)
            {
                try
                {
                    string strFormat = "";
                    // The decimal count is matched as text; "Price,2" sets "#,###.00", while " 2"
                    // with a space or any count outside 0 to 6 falls to the default of two
                    // decimals.
                    switch (strArray[i + 1])
                    {
                        case "0":
                            // With no decimals and only # placeholders, a value of 0 displays as
                            // an empty cell and 1234 as "1,234".
                            strFormat = "#,###";
                            break;
                        case "1":
                            strFormat = "#,###.0";
                            break;
                        case "2":
                            strFormat = "#,###.00";
                            break;
                        case "3":
                            strFormat = "#,###.000";
                            break;
                        case "4":
                            strFormat = "#,###.0000";
                            break;
                        case "5":
                            strFormat = "#,###.00000";
                            break;
                        case "6":
                            strFormat = "#,###.000000";
                            break;
                        default:
                            strFormat = "#,###.00";
                            break;
                    }
                    ultGrid.DisplayLayout.Bands[0].Columns[strArray[i]].Format = strFormat;
                }
                catch
                {
                    ;
                }
            }
        }

        /// <summary>
        /// 设置DATA Grid为
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="AllowMultiRows"></param>
        /// <param name="AllowSort"></param>
        public static void SetGridNormalStyle(UltraGrid ultGrid, bool AllowMultiRows, bool AllowSort)
        {
            // Sets up a read-only browse layout: no group-by box, no delete, update or add, and a
            // click selects the whole row at a fixed row height.
            ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            ultGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ultGrid.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            if (AllowMultiRows)
            {
                // Extended lets the user select several rows, which GetSelectedIDList and
                // GetSelectedIDListXml then return; Single allows one.
                ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            }
            else
            {
                ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            }
            // With sorting off, a header click is set to select the column while column selection
            // is set to None; when AllowSort is true the header click action is left as it was.
            if (AllowSort == false)
            {
                ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
                ultGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            }
            foreach (UltraGridColumn col in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                // DataType.Name is the short CLR type name, so an int column gives "Int32"; number
                // types are right-aligned, DateTime is centered, and others such as String keep
                // their default alignment.
                string colName = col.DataType.Name;
                switch (colName)
                {
                    case "Decimal":
                    case "Double":
                    case "Float":
                    case "Numeric":
                    case "Int":
                    case "Int32":
                    case "Int16":
                    case "Int64":
                        col.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "DateTime":
                        col.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                }
            }
        }

        /// <summary>
        /// Editable counterpart of SetGridNormalStyle: updates are allowed, a fixed add-new row
        /// sits at the top, and clicks use the default action so cells can enter edit mode.
        /// LockColumnList is applied last, after the alignment loop.
        /// </summary>
        public static void SetGridEditStyle(UltraGrid ultGrid, bool AllowMultiRows, bool AllowSort, string LockColumnList = "")
        {
            ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            ultGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            // Plain white and black for the active row remove the usual highlight so the row being
            // edited reads like the others.
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.White;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.Black;
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.Default;
            ultGrid.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            if (AllowMultiRows)
            {
                ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            }
            else
            {
                ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            }
            if (AllowSort == false)
            {
                ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
                ultGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            }
            foreach (UltraGridColumn col in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                string colName = col.DataType.Name;
                switch (colName)
                {
                    case "Decimal":
                    case "Double":
                    case "Float":
                    case "Numeric":
                    case "Int":
                    case "Int32":
                    case "Int16":
                    case "Int64":
                        col.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "DateTime":
                        col.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                }
            }
            // Runs last so its Disabled settings are the final word on those columns; with the
            // default empty list every column stays editable.
            SetColumnLocked(ultGrid, LockColumnList);
        }

        /// <summary>
        /// PerformActionKeyDown
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="e"></param>
        public static void PerformActionKeyDown(UltraGrid ultGrid, KeyEventArgs e)
        {
            // Uses KeyValue codes for Up, Down, Enter, Right and Left; other keys fall through
            // untouched and keep the grid's own handling. Each handled key leaves edit mode, moves
            // the active cell, marks the key handled and re-enters edit mode, so typing goes on in
            // the new cell. The two false arguments are the shift and control flags passed to
            // PerformAction.
            switch (e.KeyValue)
            {
                // Up arrow key 
                case 38:
                    // Prevent the keystroke from getting to the ActiveRowScrollAction command,    
                    // which scrolls up through the data one row at a time     
                    ultGrid.PerformAction(UltraGridAction.ExitEditMode, false, false);

                    // AboveCell moves to the same column in the row above; edit mode was left
                    // first so the editor does not take the key itself.
                    ultGrid.PerformAction(UltraGridAction.AboveCell, false, false);

                    // Mark the key as handled. Not strictly necessary but documents   
                    // the fact that it's been handled.                                
                    e.Handled = true;
                    // Re-entering edit mode puts the newly active cell straight into editing.
                    ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;

                // Down arrow key 
                case 40:
                    // Prevent the keystroke from getting to the ActiveRowScrollAction command,     
                    // which scrolls down through the data one row at a time     
                    ultGrid.PerformAction(UltraGridAction.ExitEditMode, false, false);

                    // BelowCell moves to the same column in the row below.
                    ultGrid.PerformAction(UltraGridAction.BelowCell, false, false);

                    // Mark the key as handled. Not strictly necessary but documents   
                    // the fact that it's been handled.                                
                    e.Handled = true;
                    ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;

                // enter key
                case 13:
                //右方向键
                case 39:
                    ultGrid.PerformAction(UltraGridAction.ExitEditMode, false, false);

                    // Enter and Right both move to the next cell in tab order, as the Tab key
                    // would.
                    ultGrid.PerformAction(UltraGridAction.NextCellByTabKey, false, false);

                    // Mark the key as handled. Not strictly necessary but documents   
                    // the fact that it's been handled.                                
                    e.Handled = true;
                    ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;

                //左方向键
                case 37:
                    ultGrid.PerformAction(UltraGridAction.ExitEditMode, false, false);

                    // Left moves to the previous cell in tab order, as Shift+Tab would.
                    ultGrid.PerformAction(UltraGridAction.PrevCellByTabKey, false, false);

                    // Mark the key as handled. Not strictly necessary but documents   
                    // the fact that it's been handled.                                
                    e.Handled = true;

                    ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
            }
        }
    }
}
