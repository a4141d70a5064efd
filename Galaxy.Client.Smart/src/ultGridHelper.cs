/*
 * Extension methods that set up Infragistics UltraGrid controls from comma-separated column-key
 * lists, build value lists, move the active row, export to Excel, collect the keys of selected or
 * checked rows, and run a stored procedure once per selected row. Most of them touch only band 0.
 * State is shared through the grid itself. Band 0's Tag holds the primary-key column name and that
 * column's Tag holds a remark category; both are read back by the cell-button handler and by
 * GXGetCheckedRows. The check-box column key returned by GXGetCheckBoxColumnKey links
 * GXAddCheckBoxColumn, which must run first, to every checked-row helper. Methods that subscribe
 * to grid or form events add a new handler on each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinCalcManager;

using System.Linq.Expressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using Galaxy.Client.Environment;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
namespace Galaxy.Client.Smart
{
    /// <summary>
    /// Every public member extends UltraGrid; the private GXAddButtonColumn extends UltraGridBand
    /// instead, and the other private helpers take the grid as a plain argument.
    /// </summary>
    public static class ultGridHelper
    {
      
        /// <summary>
        /// Returns the formatted display Text of the primary-key cell, not its Value, so a column
        /// with a Format or value list gives the shown text.
        /// </summary>
        public static string GXGetActiveRowID(this UltraGrid ultGrid, string strPrimaryKey)
        {
            if (ultGrid.ActiveRow != null)
                return ultGrid.ActiveRow.Cells[strPrimaryKey].Text;
            // With no active row the result is an empty string, never null.
            return "";
        }

        /// <summary>
        /// 添加UltraGrid的统计功能，第一列为count(*),以下为逗号分割的列名统计，如SummedUTGrid.DisplayLayout.Bands[0].Columns[0]，则在第一个行内添加所有行数统计
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void GXSetColumnSummary(this UltraGrid ultGrid, bool CountRows = true, string strSummaryFieldList = "")
        {
            // Summaries are only ever added to the root band; child bands get none.
            UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            //让 Summaries正确显示出来 
            band.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            // Summaries sit in a fixed area at the bottom of the grid, and the footer caption row
            // is hidden so only the values show.
            band.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            //计数
            if (CountRows)
            {
                // Any exception from adding the count summary is swallowed, so the method still
                // goes on to the sum summaries.
                try
                {
                    // A Count summary over the first column gives the number of rows and is
                    // positioned under that column.
                    band.Summaries.Add("RowCount", SummaryType.Count, band.Columns[0], SummaryPosition.UseSummaryPositionColumn);
                }
                catch { }
            }
            // Example: "金额, 数量" splits into "金额" and " 数量", and each piece is trimmed at the key
            // lookup below.
            if (strSummaryFieldList.Trim() != "")
            {
                string[] strSummaryFields = strSummaryFieldList.Trim().Split(new char[] { ',' });
                for (int i = 0; i < strSummaryFields.Length; i++)
                {
                    try
                    {
                        SummarySettings ss;
                        // The summary key is set equal to the column key, which lets
                        // GXGetColumnSummary_double find the value later by column key.
                        string strColKey = strSummaryFields[i].Trim();
                        // A summary is Sum only; a missing column or a duplicate summary key
                        // throws and is absorbed by the catch for that one entry.
                        ss = band.Summaries.Add(strColKey, SummaryType.Sum, band.Columns[strColKey]);
                        // Only int columns get a format without decimals; decimal, double, long
                        // and every other type get two places, e.g. 1234.5 shows as "1,234.50".
                        if (band.Columns[strColKey].DataType == typeof(int))
                            ss.DisplayFormat = "{0:#,##0}";
                        else
                            ss.DisplayFormat = "{0:#,##0.00}";
                        // Sum summaries are placed at the right of the summary area with
                        // right-aligned text, unlike the row count, which uses its column's
                        // position.
                        ss.SummaryPosition = SummaryPosition.Right;
                        ss.Appearance.TextHAlign = HAlign.Right;
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Removes Sum summaries whose position column key matches an entry of the list; count
        /// summaries are left in place.
        /// </summary>
        public static void GXRemoveColumnSummary(this UltraGrid ultGrid, string strSummaryFieldList)
        {
            UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            // Only the whole list is trimmed; entries are compared as given, so in "A, B" the
            // second entry is " B" with its leading space.
            if (strSummaryFieldList.Trim() != "")
            {
                string[] strSummaryFields = strSummaryFieldList.Trim().Split(new char[] { ',' });
                for (int i = 0; i < strSummaryFields.Length; i++)
                {
                    try
                    {
                        SummarySettings ss;
                        SummarySettingsCollection ssc = band.Summaries;
                        // The loop walks the live Summaries collection, and removals inside it
                        // change the count it checks.
                        for (int j = 0; j < ssc.Count; j++)
                        {
                            ss = band.Summaries[j];
                            // Only Sum summaries are candidates, which keeps the RowCount summary
                            // added by GXSetColumnSummary.
                            if (ss.SummaryType == SummaryType.Sum)
                            {
                                if (ss.SummaryPositionColumn.Key == strSummaryFields[i])
                                {
                                    band.Summaries.Remove(ss);
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
        }
        
        /// <summary>
        /// Hides each listed band-0 column; names are trimmed and names that are not columns are
        /// skipped silently.
        /// </summary>
        public static void GXSetColumnHidden(this UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColName.Trim()))
                    {
                        ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].Hidden = true;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Same walk as the single-argument overload, but Hidden takes isHidden, so passing false
        /// shows the listed columns again.
        /// </summary>
        public static void GXSetColumnHidden(this UltraGrid ultGrid, string strFieldList,bool isHidden)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColName.Trim()))
                    {
                        ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].Hidden = isHidden;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Centers both header and cell text of each listed band-0 column.
        /// </summary>
        public static void GXSetColumnAligmentToCenter(this UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    // Names are not trimmed here, so an entry with spaces around it fails the
                    // existence check and is skipped.
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColName) == false)
                        continue;
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName].Header.Appearance.TextHAlign = HAlign.Center;
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName].CellAppearance.TextHAlign = HAlign.Center;
                }
                catch { }
            }
        }

        /// <summary>
        /// Right-aligns header and cell text of the listed band-0 columns.
        /// </summary>
        public static void GXSetColumnAligmentToRight(this UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    // The existence check trims the name while the lookups below use it as given;
                    // any exception from a lookup is swallowed for that entry.
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColName.Trim()) == false)
                        continue;
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName].Header.Appearance.TextHAlign = HAlign.Right;
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName].CellAppearance.TextHAlign = HAlign.Right;
                }
                catch { }
            }
        }


        /// <summary>
        /// Gives the listed columns a 24-hour date-and-time display format without seconds; it
        /// changes display only, not the stored value.
        /// </summary>
        public static void GXSetColumnDateTime(this UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColName) == false)
                        continue;
                    //设置日期/时间格式
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName].Format = "yyyy-MM-dd HH:mm";
                }
                catch { }
            }
        }

        /// <summary>
        /// Date-only display format for the listed columns; untrimmed names that fail the existence
        /// check are skipped.
        /// </summary>
        public static void GXSetColumnDate(this UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColName) == false)
                        continue;
                    //设置日期/时间格式
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName].Format = "yyyy-MM-dd";
                }
                catch { }
            }
        }

        /// <summary>
        /// Turns each listed column into a read-only cell with an always-visible edit button;
        /// clicks on the button raise ClickCellButton, which GXBindCellButtonClick dispatches by
        /// column key.
        /// </summary>
        public static void GXSetColumnButton(this UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColName.Trim()) == false)
                        continue;

                    // NoEdit keeps the text from being edited while the button stays clickable.
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].CellActivation = Activation.NoEdit;
                    // EditButton draws the button beside the cell text rather than over the whole
                    // cell.
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].Style = ColumnStyle.EditButton;
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].CellButtonAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                }
                catch { }
            }
        }

        /// <summary>
        /// Like GXSetColumnButton but with the Button style, so the whole cell is drawn as one
        /// button and no back colour is set; SetGeneralStyle calls this for the remark columns.
        /// </summary>
        public static void GXSetColumnButtonBig(this UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColName.Trim()) == false)
                        continue;

                    ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].CellActivation = Activation.NoEdit;
                    // The whole-cell Button style differs from the EditButton style used in
                    // GXSetColumnButton.
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].Style = ColumnStyle.Button;
                    ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                }
                catch { }
            }
        }

        /// <summary>
        /// Makes exactly the listed band-0 columns editable and every other band-0 column
        /// read-only, then recolours the columns.
        /// </summary>
        public static void GXSetColumnLockedExcept(this UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            // Update is turned on for the whole layout, because cell activation alone cannot let
            // an edit through when AllowUpdate is off.
            ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            // A click anywhere selects the row; the listed columns override this below with their
            // own Edit click action.
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (UltraGridColumn col in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                // Enumerable.Contains compares whole keys exactly, so entries must match column
                // keys with no surrounding spaces and the same case.
                if (strColNames.Contains(col.Key))
                {
                    col.CellActivation = Activation.AllowEdit;
                    col.CellClickAction = CellClickAction.Edit;
                }
                else
                    col.CellActivation = Activation.NoEdit;
            }
            // Recolouring runs after activation is set, because SetInputColumnColor colours by
            // CellActivation.
            SetInputColumnColor(ultGrid);
        }

        /// <summary>
        /// Only adds read-only columns; columns not listed keep whatever activation they already
        /// had.
        /// </summary>
        public static void GXSetColumnLocked(this UltraGrid ultGrid, string strFieldList)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColName.Trim()))
                        ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].CellActivation = Activation.NoEdit;
                }
                catch { }
            }
            // Repaints input colours so newly locked columns lose the light-blue editable colour;
            // an empty list returns before this step.
            SetInputColumnColor(ultGrid);
        }


        /// <summary>
        /// Lets the listed columns wrap text and raises the default height of every row to fit
        /// Lines lines.
        /// </summary>
        public static void GXSetColumnMultiLine(this UltraGrid ultGrid, string strFieldList, int Lines = 2)
        {
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColName.Trim()))
                        ultGrid.DisplayLayout.Bands[0].Columns[strColName.Trim()].CellMultiLine = DefaultableBoolean.True;
                }
                catch { }
            }
            // Row height is Lines times 16 pixels, e.g. the default 2 gives 32; it applies to all
            // rows even when no listed column exists, and it replaces the 20 set by
            // SetGeneralStyle, so call it after the style methods.
            ultGrid.DisplayLayout.Override.DefaultRowHeight = Lines * 16;
        }

        //设置指定列为Fixed
        public static void GXSetColumnFixed(this UltraGrid ultGrid, string strFieldList)
        {
            // The list is trimmed once here; each entry is trimmed again at its lookup below.
            strFieldList = strFieldList.Trim();
            if (strFieldList == string.Empty)
                return;
            string[] strFieldNames = strFieldList.Trim().Split(new char[] { ',' });
            UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            // The pin indicator is removed from every band-0 column before any are fixed, so users
            // cannot pin or unpin headers themselves; columns fixed earlier stay fixed.
            foreach (UltraGridColumn tmpgridcolumn in band.Columns)
            {
                tmpgridcolumn.Header.FixedHeaderIndicator = FixedHeaderIndicator.None;
            }
            foreach (string strFieldName in strFieldNames)
            {
                try
                {
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strFieldName.Trim()))
                        ultGrid.DisplayLayout.Bands[0].Columns[strFieldName.Trim()].Header.Fixed = true;
                }
                catch { }
            }
        }

        /// <summary>
        /// Shared by both dropdown methods: creates a layout value list keyed by the column key,
        /// fills it from dt, binds it to the column and makes the column editable.
        /// </summary>
        private static void SetColumnDropdown(UltraGrid ultGrid, string strColumn, DataTable dt, string strColumnValue, string strColumnText, ColumnStyle colStyle)
        {
            try
            {
                UltraGridColumn gridcolumn = ultGrid.DisplayLayout.Bands[0].Columns[strColumn];
                // Value lists live in one collection for the whole layout, keyed here by the
                // column key, so this shares keys with GXSetColumnDropdownList and
                // GXSetColumnValueList; if this or any later step throws, the catch leaves the
                // rest undone.
                ultGrid.DisplayLayout.ValueLists.Add(strColumn);
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // Each item stores the value-column content as the cell value and shows the
                    // text-column content, e.g. a row (3, "North") stores 3 and displays "North".
                    ultGrid.DisplayLayout.ValueLists[strColumn].ValueListItems.Add(dr[strColumnValue].ToString(), dr[strColumnText].ToString());
                }
                // The style decides whether typing outside the list is allowed: DropDown allows
                // it, DropDownList does not.
                gridcolumn.Style = colStyle;
                gridcolumn.ValueList = ultGrid.DisplayLayout.ValueLists[strColumn];
                gridcolumn.CellActivation = Activation.AllowEdit;
            }
            catch { }

        }

        /// <summary>
        /// 设置下拉框,可以输入下拉框以外的值
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="strColumn">要设定的列名</param>
        /// <param name="dt"></param>
        /// <param name="strColumnValue">下拉框的值列</param>
        /// <param name="strColumnText">下拉框的显示列</param>
        public static void GXSetColumnDropdown(this UltraGrid ultGrid, string strColumn, DataTable dt, string strColumnValue, string strColumnText)
        {
            // A null table returns without changing the column; the DropdownList overload has no
            // such check, so dt must not be null there.
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The trim is written back into the caller's DataTable, so the caller's data
                // itself ends up holding the trimmed text.
                dt.Rows[i][strColumnText] = dt.Rows[i][strColumnText].ToString().Trim();
            }
            SetColumnDropdown(ultGrid, strColumn, dt, strColumnValue, strColumnText, ColumnStyle.DropDown);
        }


        /// <summary>
        /// 设置下拉框,只能选择下拉框内的值
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="strColumn">要设定的列名</param>
        /// <param name="dt"></param>
        /// <param name="strColumnValue">下拉框的值列</param>
        /// <param name="strColumnText">下拉框的显示列</param>
        public static void GXSetColumnDropdownList(this UltraGrid ultGrid, string strColumn, DataTable dt, string strColumnValue, string strColumnText)
        {
            // Same in-place trim of the caller's table as GXSetColumnDropdown; dt must not be null
            // here.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i][strColumnText] = dt.Rows[i][strColumnText].ToString().Trim();
            }
            // DropDownList restricts the cell to values in the list.
            SetColumnDropdown(ultGrid, strColumn, dt, strColumnValue, strColumnText, ColumnStyle.DropDownList);
        }

        /// <summary>
        /// Builds a restricted dropdown from a comma list, where each entry is both the stored
        /// value and the shown text.
        /// </summary>
        public static void GXSetColumnDropdownList(this UltraGrid ultGrid, string strColumn, string strValueList)
        {
            try
            {
                strColumn = strColumn.Trim();
                if (strColumn == "")
                    return;
                strValueList = strValueList.Trim();
                if (strValueList == "")
                    return;
                // Entries are not trimmed: "A, B" yields items "A" and " B".
                string[] strValues = strValueList.Split(new char[] { ',' });
                UltraGridColumn gridcolumn = ultGrid.DisplayLayout.Bands[0].Columns[strColumn];
                ultGrid.DisplayLayout.ValueLists.Add(strColumn);
                for (int i = 0; i < strValues.Length; i++)
                {
                    // The single-argument Add makes the entry its own value, with no separate
                    // display text.
                    ultGrid.DisplayLayout.ValueLists[strColumn].ValueListItems.Add(strValues[i]);
                }
                gridcolumn.Style = ColumnStyle.DropDownList;
                gridcolumn.ValueList = ultGrid.DisplayLayout.ValueLists[strColumn];
                gridcolumn.CellActivation = Activation.AllowEdit;
            }
            catch { }
        }

        /// <summary>
        /// The DataTable overload adds the list under the column's key and fills it.
        /// </summary>
        public static void GXSetColumnValueList(this UltraGrid ultGrid, string strColumn, string strSQL)
        {
            // The query result goes straight to the DataTable overload, and any failure in the
            // query or the binding is swallowed here.
            try
            {
                UltraGridColumn gridcolumn = ultGrid.DisplayLayout.Bands[0].Columns[strColumn];
                // SQL.GetDataTable runs strSQL as given; the result must have the display text in
                // its first column and the stored value in its second.
                DataTable dt = SQL.GetDataTable(strSQL);
                GXSetColumnValueList(ultGrid, strColumn, dt);
            }
            catch { }
        }

        /// <summary>
        /// Binds a lookup list to the column without changing its editing style, so cells show the
        /// text mapped from their stored value.
        /// </summary>
        public static void GXSetColumnValueList(this UltraGrid ultGrid, string strColumn, DataTable dt)
        {
            try
            {
                UltraGridColumn gridcolumn = ultGrid.DisplayLayout.Bands[0].Columns[strColumn];
                // Uses the column key as the value-list key, the same key as the dropdown methods.
                ultGrid.DisplayLayout.ValueLists.Add(strColumn);
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // Column index 1 is the stored value and index 0 the shown text, e.g. a row
                    // ("North", 3) makes cell value 3 display "North".
                    ultGrid.DisplayLayout.ValueLists[strColumn].ValueListItems.Add(dr[1].ToString(), dr[0].ToString());
                }
                // Default style keeps the column's own editor while the value list supplies the
                // display text.
                gridcolumn.Style = ColumnStyle.Default;
                gridcolumn.ValueList = ultGrid.DisplayLayout.ValueLists[strColumn];
            }
            catch { }
        }

        /// <summary>
        /// Activates and selects the first top-level row, replacing any current selection.
        /// </summary>
        public static void GXGotoFirst(this UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
                return;
            // ChildRow.First asks the grid for its first row at the top level.
            UltraGridRow activeRow = ultGrid.GetRow(ChildRow.First);
            if (activeRow != null)
            {
                // The selection is cleared first so the new row ends up as the only selected one.
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = activeRow;
                activeRow.Selected = true;
            }
        }

        /// <summary>
        /// Moves to the sibling above the active row; with no active row, or at the first sibling,
        /// nothing changes.
        /// </summary>
        public static void GXGotoPrevious(this UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
                return;
            if (ultGrid.ActiveRow == null)
                return;
            // GetSibling returns null at the first row, which the check below turns into no
            // change.
            UltraGridRow activeRow = ultGrid.ActiveRow.GetSibling(SiblingRow.Previous);
            if (activeRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = activeRow;
                activeRow.Selected = true;
            }
        }

        /// <summary>
        /// Moves to the sibling below; at the last row GetSibling returns null and nothing changes.
        /// </summary>
        public static void GXGotoNext(this UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
                return;
            if (ultGrid.ActiveRow == null)
                return;
            UltraGridRow activeRow = ultGrid.ActiveRow.GetSibling(SiblingRow.Next);
            if (activeRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = activeRow;
                activeRow.Selected = true;
            }
        }

        /// <summary>
        /// Same steps as GXGotoFirst, but with the last top-level row.
        /// </summary>
        public static void GXGotoLast(this UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
                return;
            UltraGridRow activeRow = ultGrid.GetRow(ChildRow.Last);
            if (activeRow != null)
            {
                ultGrid.Selected.Rows.Clear();
                ultGrid.ActiveRow = activeRow;
                activeRow.Selected = true;
            }
        }

        /// <summary>
        /// Finds the first top-level row whose key cell value equals strPrimaryValue and makes it
        /// the single active, selected row.
        /// </summary>
        public static void GXGotoID(this UltraGrid ultGrid, string strPrimaryKey, string strPrimaryValue)
        {
            // Focus is given before any early return, so the grid gets focus even when the grid is
            // empty or the arguments are blank.
            ultGrid.Focus();
            if (ultGrid.Rows.Count == 0)
                return;
            strPrimaryKey = strPrimaryKey.Trim();
            strPrimaryValue = strPrimaryValue.Trim();
            if (strPrimaryKey.Length == 0 || strPrimaryValue.Length == 0)
                return;
            try
            {
                // The active row is saved so it can be assigned back when no row matches.
                UltraGridRow tmp = ultGrid.ActiveRow;
                foreach (UltraGridRow ugr in ultGrid.Rows)
                {
                    // The cell value is compared untrimmed against the trimmed search value; a
                    // null value or a missing column throws and the catch ends the search quietly.
                    if (ugr.Cells[strPrimaryKey].Value.ToString() == strPrimaryValue)
                    {
                        ultGrid.Selected.Rows.Clear();
                        ultGrid.ActiveRow = ugr;
                        ugr.Selected = true;
                        return;
                    }
                }
                // With no match, the previously active row is assigned again and the selection is
                // left as it was.
                if (tmp != null)
                {
                    ultGrid.ActiveRow = tmp;
                }
            }
            catch { }
        }

        /// <summary>
        /// Reports whether any top-level row matches, without changing the selection or active row.
        /// </summary>
        public static bool GXFindRow(this UltraGrid ultGrid, string FieldName, string FieldValue, bool fuz = false)
        {
            FieldName = FieldName.Trim();
            FieldValue = FieldValue.Trim();
            if (FieldName.Length == 0 || FieldValue.Length == 0)
                return false;
            else
            {
                // Exceptions are not caught here, so a missing column or a null cell value reaches
                // the caller.
                foreach (UltraGridRow ugr in ultGrid.Rows)
                {
                    if (!fuz)
                    {
                        // The exact match does not trim the cell value, unlike GXGotoRow, so " 5"
                        // does not match "5".
                        if (ugr.Cells[FieldName].Value.ToString() == FieldValue)
                            return true;
                    }
                    else
                    {
                        // The fuzzy match uses string.Contains, which is case-sensitive and
                        // ordinal.
                        if (ugr.Cells[FieldName].Value.ToString().Contains(FieldValue))
                            return true;
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// Makes the first matching top-level row the only selected row and the active row; it
        /// reports nothing when no row matches.
        /// </summary>
        public static void GXGotoRow(this UltraGrid ultGrid, string FieldName, string FieldValue, bool FuzzyMatch = false)
        {
            FieldName = FieldName.Trim();
            FieldValue = FieldValue.Trim();
            if (FieldName.Length == 0 || FieldValue.Length == 0)
                return;
            foreach (UltraGridRow ugr in ultGrid.Rows)
            {
                if (!FuzzyMatch)
                {
                    // Exact mode trims the cell value before comparing, e.g. cell " 5 " matches
                    // "5".
                    if (ugr.Cells[FieldName].Value.ToString().Trim() == FieldValue)
                    {
                        ultGrid.Selected.Rows.Clear();
                        // The row is added to Selected.Rows before it is made active, after the
                        // selection has been cleared.
                        ultGrid.Selected.Rows.Add(ugr);
                        ultGrid.ActiveRow = ugr;
                        return;
                    }
                }
                else
                {
                    if (ugr.Cells[FieldName].Value.ToString().Contains(FieldValue))
                    {
                        ultGrid.Selected.Rows.Clear();
                        ultGrid.Selected.Rows.Add(ugr);
                        ultGrid.ActiveRow = ugr;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same search as GXGotoRow but returns whether a row was found, so callers can react to a
        /// miss.
        /// </summary>
        public static bool GXGotoRow2(this UltraGrid ultGrid, string FieldName, string FieldValue, bool FuzzyMatch = false)
        {
            FieldName = FieldName.Trim();
            FieldValue = FieldValue.Trim();
            if (FieldName.Length == 0 || FieldValue.Length == 0)
                return false;
            else
            {
                foreach (UltraGridRow ugr in ultGrid.Rows)
                {
                    if (!FuzzyMatch)
                    {
                        if (ugr.Cells[FieldName].Value.ToString().Trim() == FieldValue)
                        {
                            ultGrid.Selected.Rows.Clear();
                            ultGrid.Selected.Rows.Add(ugr);
                            ultGrid.ActiveRow = ugr;
                            return true;
                        }
                    }
                    else
                    {
                        if (ugr.Cells[FieldName].Value.ToString().Contains(FieldValue))
                        {
                            ultGrid.Selected.Rows.Clear();
                            ultGrid.Selected.Rows.Add(ugr);
                            ultGrid.ActiveRow = ugr;
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Asks the user for a path and exports the grid there as an .xls workbook; an empty grid
        /// returns before any dialog.
        /// </summary>
        public static void GXExportToExcelFile(this UltraGrid ultGrid)
        {
            if (ultGrid.Rows.Count == 0)
                return;
            // The dialog offers only .xls, and AddExtension appends DefaultExt when the user types
            // a name without one.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.CheckPathExists = true;
            dialog.DefaultExt = "xls";
            dialog.AddExtension = true;   //自动添加默认后缀
            dialog.Filter = "Excel 文件 (*.xls)|*.xls";
            dialog.FilterIndex = 0;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string strExcelFile = dialog.FileName;
                using (UltraGridExcelExporter excelExporter = new UltraGridExcelExporter())
                {
                    // TruncateData makes the exporter drop data past the workbook's size limits
                    // instead of failing.
                    excelExporter.FileLimitBehaviour = FileLimitBehaviour.TruncateData;
                    excelExporter.Export(ultGrid, strExcelFile);
                    Base.ShowInfo("文件导出完毕！");
                }
            }
        }

        /// <summary>
        /// Exports to the given path with no dialog; ShowOK controls the completion message.
        /// </summary>
        public static void GXExportToExcelFile(this UltraGrid ultGrid, string xlsFileName, bool ShowOK)
        {
            if (ultGrid.Rows.Count == 0)
                return;
            // An empty path returns without exporting, as an empty grid does.
            if (xlsFileName == "")
                return;
            using (UltraGridExcelExporter excelExporter = new UltraGridExcelExporter())
            {
                excelExporter.FileLimitBehaviour = FileLimitBehaviour.TruncateData;
                excelExporter.Export(ultGrid, xlsFileName);
                if (ShowOK)
                    Base.ShowInfo("文件导出完毕！");
            }
        }

        /// <summary>
        /// Exports to a new uniquely named .xls file in the temporary folder and opens it; unlike
        /// the file overloads it has no empty-grid check.
        /// </summary>
        public static void GXExportToExcel(this UltraGrid ultGrid)
        {
            // Guid.ToString() with the hyphens removed gives 32 hex digits, so repeated exports
            // never overwrite each other.
            string tempXlsFile = string.Format(@"{0}\{1}.xls", EnvironmentManagement.TempPath, Guid.NewGuid().ToString().Replace("-", ""));
            using (UltraGridExcelExporter excelExporter = new UltraGridExcelExporter())
            {
                excelExporter.FileLimitBehaviour = FileLimitBehaviour.TruncateData;
                excelExporter.Export(ultGrid, tempXlsFile);
                // The file is opened while the exporter is still inside its using block; it is
                // disposed after OpenExcelFile returns.
                ToolsManagement.OpenExcelFile(tempXlsFile);
            }
        }

        /// <summary>
        /// Same flow as GXExportToExcel, only the temporary file takes an .xlsx extension.
        /// </summary>
        public static void GXExportToExcel2007(this UltraGrid ultGrid)
        {
            string tempXlsxFile = string.Format(@"{0}\{1}.xlsx", EnvironmentManagement.TempPath, Guid.NewGuid().ToString().Replace("-", ""));
            using (UltraGridExcelExporter excelExporter = new UltraGridExcelExporter())
            {
                excelExporter.FileLimitBehaviour = FileLimitBehaviour.TruncateData;
                excelExporter.Export(ultGrid, tempXlsxFile);
                ToolsManagement.OpenExcelFile(tempXlsxFile);
            }
        }


        /// <summary>
        /// Joins the key values of selected top-level rows with commas, in grid order, e.g.
        /// selected rows with keys 5 and 9 give "5,9".
        /// </summary>
        public static string GXGetSelectedIDList(this UltraGrid ultGrid, string strPrimaryKey)
        {
            // As a side effect the active row is added to the selection, so it is always part of
            // the result.
            if (ultGrid.ActiveRow != null)
                ultGrid.ActiveRow.Selected = true;
            string strResult = "";
            // Only top-level rows are scanned, so selected child-band rows are not included.
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                if (ultGrid.Rows[i].Selected)
                {
                    if (strResult != "")
                        strResult += ",";
                    // Value.ToString() throws on a null key value; DBNull gives an empty entry.
                    strResult += ultGrid.Rows[i].Cells[strPrimaryKey].Value.ToString();
                }
            }
            return strResult;
        }

        /// <summary>
        /// Builds XML with one element per selected row through xmlHelper; it returns "" when
        /// nothing is selected.
        /// </summary>
        public static string GXGetSelectedIDListXml(this UltraGrid ultGrid, string strPrimaryKey, string strNodeName)
        {
            // The active row is selected first, as in GXGetSelectedIDList.
            if (ultGrid.ActiveRow != null)
                ultGrid.ActiveRow.Selected = true;
            // Unlike GXGetSelectedIDList, rows come from Selected.Rows, in selection order, and
            // may include rows of any band.
            int intCount = ultGrid.Selected.Rows.Count;
            if (intCount == 0)
                return "";
            else
            {
                var xh = new xmlHelper();
                xh.Start();
                // The element name defaults to "SelectedItem" when strNodeName is empty; the check
                // runs inside the loop but only changes it once.
                for (int i = 0; i < intCount; i++)
                {
                    if (strNodeName == "")
                        strNodeName = "SelectedItem";
                    xh.ElementStart(strNodeName);
                    // Each element holds a single ItemID child with the row's key value as a
                    // string.
                    xh.WriteElementString("ItemID", ultGrid.Selected.Rows[i].Cells[strPrimaryKey].Value.ToString());
                    xh.ElementFinish();
                }
                xh.Finish();
                return xh.GetXml();
            }
        }

        /// <summary>
        /// Like GXGetSelectedIDListXml but driven by the check-box column rather than the
        /// selection, walking top-level rows in grid order.
        /// </summary>
        public static string GXGetCheckedIDListXml(this UltraGrid ultGrid, string strPrimaryKey, string strNodeName)
        {
            int intCount = 0;
            var xh = new xmlHelper();
            xh.Start();
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                // The cast needs a bool in every row's check cell; a null or DBNull value throws,
                // so rows must carry the column's false default.
                if ((bool)ultGrid.Rows[i].Cells[ultGrid.GXGetCheckBoxColumnKey()].Value == false)
                    continue;
                intCount++;
                if (strNodeName == "")
                    strNodeName = "SelectedItem";
                xh.ElementStart(strNodeName);
                xh.WriteElementString("ItemID", ultGrid.Rows[i].Cells[strPrimaryKey].Value.ToString());
                xh.ElementFinish();
            }
            xh.Finish();
            // The XML is built and finished even when nothing is checked, but an empty string is
            // returned in that case.
            return intCount == 0 ? "" : xh.GetXml();
        }

        /// <summary>
        /// Joins the key values of every top-level row, e.g. "1,2,3"; an empty grid gives "".
        /// </summary>
        public static string GXGetAllIDList(this UltraGrid ultGrid, string strPrimaryKey)
        {
            string strResult = "";
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                if (strResult != "")
                    strResult += ",";
                strResult += ultGrid.Rows[i].Cells[strPrimaryKey].Value.ToString();
            }
            return strResult;
        }

        /// <summary>
        /// Takes pairs of column key and decimal count, e.g. "Price,2,Qty,0" gives Price "#,##0.00"
        /// and Qty "#,##0".
        /// </summary>
        public static void GXSetColumnNumeric(this UltraGrid ultGrid, string FieldList)
        {
            FieldList = FieldList.Trim();
            if (FieldList == string.Empty)
                return;
            string[] strFields = FieldList.Split(new char[] { ',' });
            // An odd number of entries rejects the whole list, so no column is formatted.
            if (strFields.Length % 2 != 0)
                return;
            for (int i = 0; i < strFields.Length; i = i + 2)
            {
                try
                {
                    string s = "";
                    // Entries are not trimmed: in "Qty, 0" the code is " 0", which falls to the
                    // default two decimals; any code other than 0 through 6 also gives two
                    // decimals.
                    switch (strFields[i + 1])
                    {
                        case "0":
                            s = "#,##0"; break;
                        case "1":
                            s = "#,##0.0"; break;
                        case "2":
                            s = "#,##0.00"; break;
                        case "3":
                            s = "#,##0.000"; break;
                        case "4":
                            s = "#,##0.0000"; break;
                        case "5":
                            s = "#,##0.00000"; break;
                        case "6":
                            s = "#,##0.000000"; break;
                        default:
                            s = "#,##0.00"; break;
                    }
                    // A missing column throws here and only that pair is skipped.
                    ultGrid.DisplayLayout.Bands[0].Columns[strFields[i]].Format = s;
                }
                catch { }
            }
        }

        /// <summary>
        /// Sets up a read-only browsing grid: no add, update, delete or filter, and a click selects
        /// the whole row.
        /// </summary>
        public static void GXSetGridNormalStyle(this UltraGrid ultGrid, bool AllowMultiRows = false, bool AllowSort = true)
        {
            // SetGeneralStyle with its default highlights the active row and applies the
            // caption-based alignment and formats before the read-only settings below.
            SetGeneralStyle(ultGrid);
            ultGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            ultGrid.DisplayLayout.UseFixedHeaders = false;
            ultGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            ultGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            // Extended allows Ctrl and Shift multi-row selection; Single keeps one row.
            if (AllowMultiRows)
                ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            else
                ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            // With sorting, header clicks sort on several columns; without it, header clicks
            // select and column selection is off.
            if (AllowSort)
            {
                ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            }
            else
            {
                ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
                ultGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            }
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.BackColor = SystemColors.Highlight;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = SystemColors.HighlightText;
            // Runs last because GXCalcSelectedCells saves the click and selection settings in
            // force now and restores them when Alt leaves cell-select mode.
            ultGrid.GXCalcSelectedCells();
        }

        /// <summary>
        /// Sets up an editable grid: click edits with the text selected, new rows come from a
        /// template row at the bottom, update and delete are on, and listed columns are locked.
        /// </summary>
        public static void GXSetGridEditStyle(this UltraGrid ultGrid, bool AllowMulti, bool AllowSort, string LockColumnList = "", bool AllowNew = true)
        {
            // The active row is not highlighted, so the light-blue colour of editable columns
            // stays visible on the current row.
            SetGeneralStyle(ultGrid, false);
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            //不能进行排序
            ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
            // AllowNew false removes the template row, so users cannot add rows from the grid.
            ultGrid.DisplayLayout.Override.AllowAddNew = AllowNew ? AllowAddNew.TemplateOnBottom : AllowAddNew.No;
            ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            // This sets cell selection, not row selection; SelectTypeRow keeps its earlier value.
            if (AllowMulti)
                ultGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
            else
                ultGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
            if (AllowSort)
            {
                ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            }
            else
            {
                ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
                ultGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            }
            //设置锁定列
            ultGrid.GXSetColumnLocked(LockColumnList);
            //绑定上下左右和回车按键
            ultGrid.GXBindPerformActionKeyDown();
            //设置可编辑列的颜色
            SetInputColumnColor(ultGrid);
            // Called after all settings so that Alt restores this edit configuration; the
            // arrow-key handler bound just above is added again on each call of this method.
            ultGrid.GXCalcSelectedCells();
        }

        /// <summary>
        /// Colours editable columns light blue and resets the rest, across every band, based only
        /// on each column's CellActivation.
        /// </summary>
        private static void SetInputColumnColor(UltraGrid ultGrid)
        {
            foreach (UltraGridBand band in ultGrid.DisplayLayout.Bands)
            {
                foreach (UltraGridColumn col in band.Columns)
                {
                    // Color.Empty clears the column's own back colour, so other appearance
                    // settings apply again.
                    if (col.CellActivation == Activation.AllowEdit)
                        col.CellAppearance.BackColor = System.Drawing.Color.LightBlue;
                    else
                        col.CellAppearance.BackColor = System.Drawing.Color.Empty;
                }
            }
        }

        /// <summary>
        /// Sets layout-wide look settings, then picks alignment and formats per column from data
        /// type and Chinese header captions.
        /// </summary>
        private static void SetGeneralStyle(UltraGrid ultGrid, bool HighLightActiveRow = true)
        {
            ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            // Empty rows fill the space below the data, each started with an empty cell where the
            // row selector would be.
            ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            ultGrid.DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.PrefixWithEmptyCell;
            // OutlookGroupBy enables grouping, but the group-by box is hidden, so users cannot
            // drag columns into it.
            ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            // Group rows show the group value and row count, e.g. "A (12 条)".
            ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            // Every row gets height 20 unless changed later, as GXSetColumnMultiLine does.
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            ultGrid.DisplayLayout.Override.RowAppearance.TextVAlign = VAlign.Middle;
            ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Solid;
            ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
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
            ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            // The loop covers every band, unlike most helpers in this class, which use band 0
            // only.
            foreach (UltraGridBand band in ultGrid.DisplayLayout.Bands)
            {
                foreach (UltraGridColumn col in band.Columns)
                {
                    //数字类型列右对齐，例如int,money,long等
                    if (col.DataType == typeof(int) || col.DataType == typeof(decimal) || col.DataType == typeof(double) || col.DataType == typeof(float))
                    {
                        // Only int, decimal, double and float are right-aligned; long, short and
                        // other numeric types keep the default alignment.
                        col.Header.Appearance.TextHAlign = HAlign.Right;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        // Numeric columns whose caption contains "金额" (amount) get two decimals
                        // with thousands separators.
                        if (col.Header.Caption.IndexOf("金额") >= 0)
                            col.Format = "#,##0.00";
                    }
                    else if (col.DataType == typeof(DateTime))
                    {
                        // DateTime formats follow the caption ending: "日期" gives a date, "时间" adds
                        // hours and minutes, "年月" gives year and month; other DateTime columns
                        // keep their format.
                        if (col.Header.Caption.EndsWith("日期"))
                            col.Format = "yyyy-MM-dd";
                        else if (col.Header.Caption.EndsWith("时间"))
                            col.Format = "yyyy-MM-dd HH:mm";
                        else if (col.Header.Caption.EndsWith("年月"))
                            col.Format = "yyyy-MM";
                    }
                    //把所有ID,日期,时间,币种等列进行居中
                    if (col.Header.Caption == "附言" || col.Header.Caption == "RMK" || col.Header.Caption.EndsWith("ID") || col.Header.Caption.EndsWith("日期") || col.Header.Caption.EndsWith("时间") || col.Header.Caption.IndexOf("货币") >= 0 || col.Header.Caption.IndexOf("币种") >= 0)
                    {
                        // This centering runs after the numeric rule, so a numeric column whose
                        // caption ends in "ID" ends up centered, not right-aligned.
                        col.Header.Appearance.TextHAlign = HAlign.Center;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                    }
                    if (col.Header.Caption == "附言" || col.Header.Caption == "RMK" || col.Header.Caption == "货币" || col.Header.Caption == "币种" || col.Header.Caption == "确认人" || col.Header.Caption == "审核人" || col.Header.Caption == "录入人" || col.Header.Caption == "申请人" || col.Header.Caption == "更新人")
                    {
                        // The listed person, currency and remark captions are sized to fit, with
                        // the header included in the sizing.
                        col.PerformAutoResize(PerformAutoSizeType.None, true);
                    }
                    //把附言列处理成按钮样式
                    GXSetColumnButtonBig(ultGrid, "附言,RMK");
                }
            }
        }

  

        /// <summary>
        /// 获取指定列的合计
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="Column"></param>
        public static decimal GXGetColumnSummary(this UltraGrid ultGrid, string Column)
        {
            // Returns the band summary for Column as a decimal by converting the double from
            // GXGetColumnSummary_double; it gives the same result as GXGetColumnSummary_decimal.
            decimal total;
            total = 0;



            double tmp = ultGrid.GXGetColumnSummary_double(Column);
            total = Convert.ToDecimal(tmp);
            
            return total;
        }

        public static decimal GXGetColumnSummary_decimal(this UltraGrid ultGrid, string Column)
        {
            decimal total;
            total = 0;



            // Same conversion as GXGetColumnSummary; both go through double before becoming
            // decimal.
            double tmp = ultGrid.GXGetColumnSummary_double(Column);
            total = Convert.ToDecimal(tmp);

            return total;
        }

        /// <summary>
        /// Reads a summary value that already exists; it works only when a summary is keyed by
        /// Column, as GXSetColumnSummary does.
        /// </summary>
        public static double GXGetColumnSummary_double(this UltraGrid ultGrid, string Column)
        {
            double total = 0;
        

            // The count test only checks that some summary exists; an empty summary text gives 0
            // rather than parsing.
            if (ultGrid.Rows.SummaryValues.Count > 0 && ultGrid.Rows.SummaryValues[Column].SummaryText != string.Empty)
            {
                // double.Parse uses the current culture on the value's string form.
                total = double.Parse(ultGrid.Rows.SummaryValues[Column].Value.ToString());
            }
 
            return total;
        }

        /// <summary>
        /// Sums Column over checked data rows by reading cell values, without needing any summary
        /// to exist.
        /// </summary>
        public static double GXGetCheckedRowsColumnSummary(this UltraGrid ultGrid, string Column)
        {
            double total = 0;
            // The check-box key is looked up once, before the loop, rather than per row.
            string strChkColumnName = ultGrid.GXGetCheckBoxColumnKey();
            foreach (UltraGridRow ugr in ultGrid.Rows)
            {
                // Skips non-data rows, unchecked rows and null or DBNull values. The value is
                // converted to double, so decimal and int columns are accepted.
                if (ugr.IsDataRow==false || (bool)ugr.Cells[strChkColumnName].Value==false || ugr.Cells[Column].Value == null || ugr.Cells[Column].Value == DBNull.Value)
                    continue;
                total += Convert.ToDouble(ugr.Cells[Column].Value);
            }
            return total;
        }

        /// <summary>
        /// 设置Grid的某个列为用户ID
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void GXSetUltraGridUserValueList(this UltraGrid ultGrid, string ValueListKey)
        {
            // Loads user IDs and full names; the value list ValueListKey must already exist in the
            // layout.
            DataTable dt = SQL.GetDataTable("select us_UserID,us_FullName from Users");
            foreach (DataRow dr in dt.Rows)
            {
                // Items are added without clearing, so a second call adds every user again.
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(Convert.ToString(dr["us_UserID"]), Convert.ToString(dr["us_FullName"]));
            }
        }
   
        /// <summary>
        /// 设置指定列显示为用户的姓名列表
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="strFieldList"></param>
        public static void GXSetUltraGridUserValueList2(this UltraGrid ultGrid, string strFieldList)
        {
            // A null grid returns before any query runs.
            if (ultGrid == null)
                return;
            string ValueListKey = "User";
            // The query runs before the column list is checked, so even an empty list refreshes
            // the "User" value list.
            DataTable dt = SQL.GetDataTable("select us_UserID,us_FullName from Users");
            bool blnExists = false;
            // Walks the collection by key so the list is created only once and then reused.
            foreach (ValueList vl in ultGrid.DisplayLayout.ValueLists)
            {
                if (vl.Key == ValueListKey)
                {
                    blnExists = true;
                }
            }
            if (blnExists == false)
            {
                ultGrid.DisplayLayout.ValueLists.Add(ValueListKey);
            }
            // Clearing before refilling keeps the list free of duplicates across calls, unlike
            // GXSetUltraGridUserValueList.
            ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(Convert.ToString(dr["us_UserID"]), Convert.ToString(dr["us_FullName"]));
            }
            // With no columns listed the method ends here, leaving the refreshed list unbound.
            if (strFieldList.Trim() == string.Empty)
                return;
            string[] strColNames = strFieldList.Trim().Split(new char[] { ',' });
            foreach (string strColName in strColNames)
            {
                try
                {
                    string strColKey = strColName.Trim();
                    // Only existing band-0 columns get the list; missing names are skipped.
                    if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColKey))
                        ultGrid.DisplayLayout.Bands[0].Columns[strColKey].ValueList = ultGrid.DisplayLayout.ValueLists[ValueListKey];
                }
                catch { }
            }
        }

        /// <summary>
        /// 设置ultGrid.DisplayLayout.Bands[0]的Tag为PrimaryKey,ultGrid.DisplayLayout.Bands[0].Columns[strPrimaryKey]的Tag为备注目录
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="strPrimaryKey"></param>
        /// <param name="strRemarkCategory"></param>
        public static void GXSetPrimaryKeyAndCategory(this UltraGrid ultGrid, string strPrimaryKey, string strRemarkCategory)
        {
            // The band Tag is where GXBindCellButtonClick and GXGetCheckedRows look up the
            // primary-key column name.
            ultGrid.DisplayLayout.Bands[0].Tag = strPrimaryKey;
            // The category goes on the key column's Tag, so strPrimaryKey must be an existing
            // band-0 column.
            ultGrid.DisplayLayout.Bands[0].Columns[strPrimaryKey].Tag = strRemarkCategory;
        }

        /// <summary>
        /// 设置单元格按钮点击事件
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void GXBindCellButtonClick(this UltraGrid ultGrid)
        {
            // Passing null means no callback runs after a button is handled.
            GXBindCellButtonClick(ultGrid, null);
        }

        /// <summary>
        /// Adds a ClickCellButton handler that opens a related form chosen by the clicked column
        /// key, then passes the key to act unless the opened dialog declined.
        /// </summary>
        public static void GXBindCellButtonClick(this UltraGrid ultGrid, Action<string[]> act)
        {
            // Each call adds another handler, so calling this twice opens each form twice.
            ultGrid.ClickCellButton += delegate(Object sender, CellEventArgs e)
            {
                bool next = true;
                string[] resultArgs = null;
                // Column keys are matched as exact Chinese captions; keys not listed fall to
                // default, which still lets act run.
                switch (e.Cell.Column.Key)
                {
                    // The remark columns need a primary-key column name and a remark category,
                    // found either on the grid or on the form.
                    case "附言":
                    case "RMK":
                        //获取备注的存储方式
                        string strPrimaryKey = string.Empty;
                        string strRemarkCategory = string.Empty;
                        try
                        {
                            // Grid Tags set by GXSetPrimaryKeyAndCategory win; if the band Tag is
                            // set but the key column has no Tag, the form is not consulted and no
                            // remark is shown.
                            object tmp = ultGrid.DisplayLayout.Bands[0].Tag;
                            if (tmp != null && tmp.ToString() != string.Empty)
                            {
                                strPrimaryKey = tmp.ToString();
                                tmp = ultGrid.DisplayLayout.Bands[0].Columns[strPrimaryKey].Tag;
                                if (tmp != null && tmp.ToString() != string.Empty)
                                    strRemarkCategory = tmp.ToString();
                            }
                            else if (string.IsNullOrWhiteSpace(strPrimaryKey) && string.IsNullOrWhiteSpace(strRemarkCategory))
                            {
                                // dynamic binding reads PrimaryKey and RemarkCategory from the
                                // form at run time; a form without them throws a
                                // RuntimeBinderException, which the catch swallows.
                                dynamic form =  ultGrid.FindForm();
                                if (form != null )
                                {
                                    strPrimaryKey = form.PrimaryKey;
                                    strRemarkCategory = form.RemarkCategory;
                                }
                            }
                        }
                        catch { }
                        // Both names must be non-blank, otherwise the click does nothing and next
                        // stays true.
                        if (!string.IsNullOrWhiteSpace(strPrimaryKey) && !string.IsNullOrWhiteSpace(strRemarkCategory))
                        {
                            int newValue;
                            // App.ShowRemark returns whether to continue and an int through
                            // newValue; the key is read from the active row's display text.
                            next = App.ShowRemark(strRemarkCategory, ultGrid.ActiveRow.Cells[strPrimaryKey].Text, out newValue);
                            // A positive value is written into the clicked cell and UpdateData
                            // pushes it to the data source; zero or less leaves the cell alone.
                            if (next && newValue > 0)
                            {
                                ultGrid.ActiveCell.Value = newValue;
                                ultGrid.UpdateData();
                            }
                        }
                        break;
                    // All three customer columns open the same form keyed by the row's "客户ID"
                    // cell, so that column must exist; its absence throws from this handler.
                    case "客户ID":
                    case "客户编号":
                    case "客户名称":
                        RelatedForm.ShowFormCustomerInfo(ultGrid.ActiveRow.Cells["客户ID"].Text,false);
                        break;
                    case "关联客户名称":
                        RelatedForm.ShowFormCustomerInfo(ultGrid.ActiveRow.Cells["关联客户ID"].Text, false);
                        break;
                    // This pair is wrapped in try, so a grid without "来款客户ID" ignores the click.
                    case "来款客户ID":
                    case "来款客户名称":
                        try
                        {
                            RelatedForm.ShowFormCustomerInfo(ultGrid.ActiveRow.Cells["来款客户ID"].Text,false);
                        }
                        catch { }
                        break;
                    case "来款单ID":
                        // Uses the clicked cell's own text as the ID and passes the full type name
                        // of the containing form.
                        RelatedForm.ShowFormIncome(ultGrid.ActiveCell.Text, ultGrid.FindForm().GetType().FullName);
                        break;
                    case "付款单ID":
                        RelatedForm.ShowFormPayout(ultGrid.ActiveCell.Text, ultGrid.FindForm().GetType().FullName);
                        break;
                    case "发票ID":
                        RelatedForm.ShowFormIssueInvoice(ultGrid.ActiveCell.Text);
                        break;
                    case "应收ID":
                        RelatedForm.ShowFormReceivableInfo(ultGrid.ActiveCell.Text);
                        break;
                    case "任务ID":
                        // next is true only when the task dialog returns OK, so act runs only
                        // after OK.
                        next = RelatedForm.ShowFormCustomerTask(ultGrid.ActiveCell.Text) == DialogResult.OK;                     
                        break;
                    case "NC代码":
                    case "NC客户":
                        // The NC columns read "客户ID", not their own cell.
                        RelatedForm.ShowFormCustomerNCCode(ultGrid.ActiveRow.Cells["客户ID"].Text);
                        break;
                    case "协议ID": 
                        RelatedForm.ShowFormAgreement(ultGrid.ActiveRow.Cells["协议ID"].Text, true);
                        break;
                    case "发票或付款单ID":
                        try
                        {
                            // "应收类型ID" picks the form: "1" opens a payout, "3" an invoice, and
                            // other values do nothing.
                            string strReceivableType = ultGrid.ActiveRow.Cells["应收类型ID"].Value.ToString();
                            if (strReceivableType == "1")
                                RelatedForm.ShowFormPayout(ultGrid.ActiveCell.Text, ultGrid.FindForm().GetType().FullName);
                            else if (strReceivableType == "3")
                                RelatedForm.ShowFormIssueInvoice(ultGrid.ActiveCell.Text);
                        }
                        catch
                        {
                            // The catch shows the missing-column message for any exception raised
                            // inside the try.
                            Base.ShowError("表格里缺少'应收类型ID'列! ");
                        }
                        break;
                    default:
                        break;
                }

                // resultArgs is never assigned in the switch, so act always gets a one-element
                // array holding the clicked column key.
                if (act!=null&&next)
                {
                    if(resultArgs==null)
                        resultArgs=new string[1]{e.Cell.Column.Key};
                    act.Invoke(resultArgs);
                }
            };
        }

        /// <summary>
        /// Grid按上下左右键定位，按回车键移到下一个单元格
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void GXBindPerformActionKeyDown(this UltraGrid ultGrid)
        {
            // Keys are matched by Windows virtual-key code: 38 up, 40 down, 39 right, 37 left, 13
            // Enter; each call adds another handler, so two handlers move two cells per press.
            ultGrid.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                switch (e.KeyValue)
                {
                    case 38://上
                        // Committing first pushes the edited row before the move, so a change is
                        // saved as the user leaves the cell.
                        ultGrid.PerformAction(UltraGridAction.CommitRow, false, false);
                        ultGrid.PerformAction(UltraGridAction.AboveCell, false, false);
                        // Handled stops the grid from also acting on the key after the explicit
                        // move.
                        e.Handled = true;
                        // Edit mode is entered again so typing goes straight into the new cell.
                        ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case 40://下
                        ultGrid.PerformAction(UltraGridAction.CommitRow, false, false);
                        ultGrid.PerformAction(UltraGridAction.BelowCell, false, false);
                        e.Handled = true;
                        ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case 39://右
                        ultGrid.PerformAction(UltraGridAction.CommitRow, false, false);
                        // Right and left follow tab order, so from a row's last cell they wrap to
                        // the next row.
                        ultGrid.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        e.Handled = true;
                        ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case 13://回车
                        // Enter moves on only when updates are allowed; it neither commits nor
                        // re-enters edit mode, and in a read-only grid the key passes through.
                        if (ultGrid.DisplayLayout.Override.AllowUpdate == DefaultableBoolean.True)
                        {
                            ultGrid.PerformAction(UltraGridAction.NextCellByTab, false, false);
                            e.Handled = true;
                        }
                        break;
                    case 37://左
                        ultGrid.PerformAction(UltraGridAction.CommitRow, false, false);
                        // PrevCellByTab wraps to the previous row's last cell at a row start.
                        ultGrid.PerformAction(UltraGridAction.PrevCellByTab, false, false);
                        e.Handled = true;
                        ultGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    default:
                        break;
                }
            };
        }

        /// <summary>
        /// 删除所有选择的行
        /// </summary>
        public static void GXDeleteSelecedRows(this UltraGrid ultGrid, string strPromptInfo)
        {
            // Returns when nothing is selected, before adding the active row, so an active but
            // unselected row alone is not deleted.
            if (ultGrid.Selected.Rows.Count == 0)
                return;
            // The active row joins the selection, so it is deleted along with the selected rows.
            if (ultGrid.ActiveRow != null)
                ultGrid.ActiveRow.Selected = true;
            // A blank prompt deletes without asking; otherwise a "no" answer stops here.
            if (!string.IsNullOrWhiteSpace(strPromptInfo) && !Base.ShowQuestion(strPromptInfo))
                return;
            // The position of the first row in the selection is kept so a nearby row can be
            // activated afterwards.
            int intCurrentPos = ultGrid.Selected.Rows[0].Index;
            // false suppresses the grid's own confirmation, since the prompt above already asked.
            ultGrid.DeleteSelectedRows(false);
            ultGrid.UpdateData();
            // If the grid already picked a new active row, it is kept; otherwise the row now at
            // the old index, or the one before it, is tried. E.g. deleting index 4 of 5 rows
            // leaves 4 rows, so index 3 is activated.
            if (ultGrid.ActiveRow != null) return;
            //在统计行上删除一行，试图定位
            if (ultGrid.Rows.Count >= intCurrentPos + 1 && ultGrid.Rows[intCurrentPos].IsDataRow)
                ultGrid.ActiveRow = ultGrid.Rows[intCurrentPos];
            else if (ultGrid.Rows.Count > 0 && intCurrentPos > 0 && ultGrid.Rows[intCurrentPos - 1].IsDataRow)
                ultGrid.ActiveRow = ultGrid.Rows[intCurrentPos - 1];
        }

        /// <summary>
        /// 删除当前行
        /// </summary>
        public static void GXDeleteActiveRow(this UltraGrid ultGrid)
        {
            // Without an active row there is nothing to delete.
            if (ultGrid.ActiveRow == null)
                return;
            // The index is saved before Delete, because afterwards the row no longer has a
            // position.
            int intCurrentPos = ultGrid.ActiveRow.Index;
            // false skips the grid's confirmation prompt, and UpdateData then pushes the deletion
            // to the data source.
            ultGrid.ActiveRow.Delete(false);
            ultGrid.UpdateData();
            //删除后不能定位，则再定位到后一行
            if (ultGrid.ActiveRow != null) return;
            //在统计行上删除一行，试图定位
            if (ultGrid.Rows.Count >= intCurrentPos + 1 && ultGrid.Rows[intCurrentPos].IsDataRow)
                ultGrid.ActiveRow = ultGrid.Rows[intCurrentPos];
            else if (ultGrid.Rows.Count > 0 && intCurrentPos > 0 && ultGrid.Rows[intCurrentPos - 1].IsDataRow)
                ultGrid.ActiveRow = ultGrid.Rows[intCurrentPos - 1];
        }

        /// <summary>
        /// 按顺序添加DeleteButtonColumn;EditButtonColumn;CheckBoxColumn
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="act"></param>
        public static void GXAddDeleteButtonColumn(this UltraGrid ultGrid, Action<UltraGridRow> act = null)
        {
            //绑定点击删除动作委托
            if (ultGrid.DisplayLayout.Bands.Count == 0)
                return;
            // The button column is inserted at position 0, so a column added later with position 0
            // ends up to its left.
            UltraGridColumn ultCol = ultGrid.DisplayLayout.Bands[0].GXAddButtonColumn(0, "btnDelete");
            // The cell is unbound and has no value, so NullText "×" is what the button shows.
            ultCol.NullText = "×";
            ultCol.CellButtonAppearance.FontData.SizeInPoints = 12;
            // A separate ClickCellButton handler is added on each call.
            ultGrid.ClickCellButton += delegate(Object sender, CellEventArgs e)
            {
                string key = e.Cell.Column.Key;
                switch (key)
                {
                    case "btnDelete":
                        // Buttons on non-data rows such as group rows are ignored; without act,
                        // whichever row is active is deleted.
                        if (e.Cell.Row.IsDataRow)
                        {
                            if (act != null)
                                act(e.Cell.Row);
                            else
                                ultGrid.GXDeleteActiveRow();
                        }
                        break;
                    default:
                        break;
                }
            };
        }

        /// <summary>
        /// Adds a pencil-image button column at position 0 whose click passes the row to act; act
        /// must not be null.
        /// </summary>
        public static void GXAddEditButtonColumn(this UltraGrid ultGrid, Action<UltraGridRow> act)
        {
            //绑定点击编辑动作委托
            if (ultGrid.DisplayLayout.Bands.Count == 0)
                return;
            // Same 20-pixel fixed button column as the delete column, identified by the key
            // "btnEdit".
            UltraGridColumn ultCol = ultGrid.DisplayLayout.Bands[0].GXAddButtonColumn(0, "btnEdit");
            ultCol.CellButtonAppearance.Image = Galaxy.Client.Smart.Properties.Resources.Edit;
            // The handler reacts only to the "btnEdit" key, so it can coexist with other
            // ClickCellButton handlers.
            ultGrid.ClickCellButton += delegate(Object sender, CellEventArgs e)
            {
                string key = e.Cell.Column.Key;
                switch (key)
                {
                    case "btnEdit":
                        if (e.Cell.Row.IsDataRow)
                            act(e.Cell.Row);
                        break;
                    default:
                        break;
                }
            };
        }


        /// <summary>
        /// CheckBox列的键，用于对行的复选操作
        /// </summary>
        /// <param name="ultGrid"></param>
        public static string GXGetCheckBoxColumnKey(this UltraGrid ultGrid)
        {
            // The fixed key "选择" (select) links every checked-row helper to the column created by
            // GXAddCheckBoxColumn.
            return "选择";
        }

        /// <summary>
        /// Inserts an unbound bool check-box column at position 0 with a header check box, toggled
        /// by single clicks and kept visible when scrolling.
        /// </summary>
        public static void GXAddCheckBoxColumn(this UltraGrid ultGrid)
        {
            string colName = ultGrid.GXGetCheckBoxColumnKey();
            // The layout must already have bands, i.e. be bound, or the method returns without
            // adding the column.
            if (ultGrid.DisplayLayout.Bands.Count == 0)
                return;
            UltraGridColumn col = ultGrid.DisplayLayout.Bands[0].Columns.Insert(0, colName);
            col.DataType = typeof(bool);
            // New rows start unchecked, giving the bool casts in the checked-row helpers a value
            // to read.
            col.DefaultCellValue = false;
            col.Style = ColumnStyle.CheckBox;
            col.Header.Caption = "";
            col.Header.FixedHeaderIndicator = FixedHeaderIndicator.None;
            col.Header.Fixed = true;
            // The header check box sets or clears the whole column at once.
            col.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
            col.Width = 40;
            col.MinWidth = 40;
            col.MaxWidth = 40;
            // NoEdit stops the cell from entering edit mode; the ClickCell handler below toggles
            // the value instead.
            col.CellActivation = Activation.NoEdit;
            col.Header.Appearance.TextHAlign = HAlign.Center;
            col.CellAppearance.TextHAlign = HAlign.Center;

            //设置全选和全不选
            ultGrid.AfterHeaderCheckStateChanged += delegate(Object sender, AfterHeaderCheckStateChangedEventArgs e)
            {
                // Both handlers check the column key because they receive events for every column.
                if (e == null)
                    return;
                if (e.Column.Key != colName)
                    return;
                // UpdateData commits the values changed through the header check box.
                ultGrid.UpdateData();
            };

            //设置点按单元格，复选框自动判断是选中还是不选
            ultGrid.ClickCell += delegate(Object sender, ClickCellEventArgs e)
            {
                if (e == null)
                    return;
                if (e.Cell.Column.Key != colName)
                    return;
                // Toggles the clicked cell; the cast needs a bool, and UpdateData commits the
                // change straight away.
                e.Cell.Value = (bool)e.Cell.Value == false ? true : false;
                ultGrid.UpdateData();
            };

            //使得复选列选择一直显示
            ultGrid.GXSetColumnFixed(ultGrid.GXGetCheckBoxColumnKey());
        }

        /// <summary>
        /// Returns a new table with the same schema as the bound table, holding copies of the rows
        /// whose check box is set.
        /// </summary>
        public static DataTable GXGetCheckedRows(this UltraGrid ultGrid,string strPrimaryKey="")
        {
            string strCheckBoxColumnKey = ultGrid.GXGetCheckBoxColumnKey();
            // Without the check-box column the result is null, not an empty table.
            if (!ultGrid.DisplayLayout.Bands[0].Columns.Exists(strCheckBoxColumnKey))
                return null;
            // An empty key argument falls back to band 0's Tag; with no Tag an exception is
            // thrown.
            if (strPrimaryKey == "")
            {
                if (ultGrid.DisplayLayout.Bands[0].Tag != null)
                    strPrimaryKey = ultGrid.DisplayLayout.Bands[0].Tag.ToString();
                else
                    throw new Exception("未设置PrimaryKey!");
            }
            // Only a DataSet data source is handled; any other source returns null.
            DataSet ds = ultGrid.DataSource as DataSet;
            if (ds == null)
                return null;
            // The table named by DataMember is used if the set has one, otherwise the first table.
            DataTable dtold = ds.Tables.Contains(ultGrid.DataMember) ? ds.Tables[ultGrid.DataMember] : ds.Tables[0];
            // Clone copies the schema only, so the result starts empty.
            DataTable dt = dtold.Clone();
            foreach (UltraGridRow ugr in ultGrid.Rows)
            {
                // The skip test applies only to data rows; other rows fall through to the lookup
                // below.
                if (ugr.IsDataRow == true && (bool)ugr.Cells[strCheckBoxColumnKey].Value == false)
                    continue;
                // Single quotes are doubled for the filter, e.g. key value O'Neil gives
                // Key='O''Neil'; checked rows without a match are skipped.
                DataRow[] drs = dtold.Select(string.Format("{0}='{1}'", strPrimaryKey, ugr.Cells[strPrimaryKey].Value.ToString().Replace("'", "''")));
                if (drs.Length == 0)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                // ItemArray copies the values into a new row of the clone, leaving the original
                // table untouched.
                dr.ItemArray = drs[0].ItemArray;
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 添加按钮列
        /// </summary>
        /// <param name="band"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private static UltraGridColumn GXAddButtonColumn(this UltraGridBand band, int index, string strKey)
        {
            // Creates an unbound button column at the given index: always-visible centered button,
            // no caption, fixed, no tooltip, locked to 20 pixels wide.
            UltraGridColumn col = band.Columns.Insert(index, strKey);
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            col.CellButtonAppearance.ImageHAlign = HAlign.Center;
            col.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            col.CellButtonAppearance.TextHAlign = HAlign.Center;
            col.CellButtonAppearance.TextVAlign = VAlign.Middle;
            col.Header.Caption = "";
            col.Header.FixedHeaderIndicator = FixedHeaderIndicator.None;
            col.Header.Fixed = true;
            col.TipStyleCell = TipStyle.Hide;
            col.Width = 20;
            col.MinWidth = 20;
            col.MaxWidth = 20;
            return col;
        }
        /// <summary>
        /// 设置插入新行前事件
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="func"></param>
        public static void GXSetNewRowFunction(this UltraGrid ultGrid, Func<bool> func)
        {
            // A false from func cancels the insert.
            ultGrid.BeforeRowInsert += delegate(Object sender, BeforeRowInsertEventArgs e)
            {
                if (!func())
                    e.Cancel = true;
            };
            // When the insert goes through, the new row is deleted at once and the deletion pushed
            // to the data source, so rows survive only if func adds them by other means.
            ultGrid.AfterRowInsert += delegate(Object sender, RowEventArgs e)
            {
                e.Row.Delete(false);
                ultGrid.UpdateData();
            };
        }

        /// <summary>
        /// List<string>:PrimaryKey
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="PrimaryKey"></param>
        public static List<string> GetCheckedRows(this UltraGrid ultGrid, string PrimaryKey)
        {
            // UpdateData commits pending cell edits so the check values read below are current.
            ultGrid.UpdateData();
            List<string> lstRow = new List<string>();
            if (ultGrid.Rows.Count == 0)
                return lstRow;
            foreach (UltraGridRow ugr in ultGrid.Rows)
            {
                // Keys are returned as display Text, in grid order, for top-level rows only.
                if ((bool)ugr.Cells[ultGrid.GXGetCheckBoxColumnKey()].Value)
                {
                    lstRow.Add(ugr.Cells[PrimaryKey].Text);
                }
            }
            return lstRow;
        }

        /// <summary>
        /// XML:PrimaryKey
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="PrimaryKey"></param>
        public static string GetCheckedRowsXML(this UltraGrid ultGrid, string PrimaryKey)
        {
            // Pending edits are committed first, as in GetCheckedRows.
            ultGrid.UpdateData();
            if (ultGrid.Rows.Count == 0)
                return "";
            bool hadChecked = false;
            // A first pass only checks whether anything is checked, so an empty result is ""
            // rather than an empty root element.
            foreach (UltraGridRow ugr in ultGrid.Rows)
            {
                if ((bool)ugr.Cells[ultGrid.GXGetCheckBoxColumnKey()].Value)
                {
                    hadChecked = true;
                    break;
                }
            }
            if (hadChecked == false)
                return "";
            string resultXml = "";
            foreach (UltraGridRow ugr in ultGrid.Rows)
            {
                // Checked rows with a blank key text are left out, so if every checked row is
                // blank the result is "<root></root>".
                if ((bool)ugr.Cells[ultGrid.GXGetCheckBoxColumnKey()].Value && ugr.Cells[PrimaryKey].Text != "")
                {
                    resultXml += string.Format("<Row><RowID>{0}</RowID></Row>", ugr.Cells[PrimaryKey].Text);
                }
            }
            // E.g. checked keys 7 and 12 give
            // "<root><Row><RowID>7</RowID></Row><Row><RowID>12</RowID></Row></root>".
            resultXml = "<root>" + resultXml + "</root>";
            return resultXml;
        }


        /// <summary>
        /// 根据CheckBox来设置Selected,SelectType为Extended或则Multi
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void GXSetSelectedRowsByCheckBoxColumn(this UltraGrid ultGrid)
        {
            // Extended row selection is forced, because otherwise more than one checked row could
            // not be selected.
            if (ultGrid.DisplayLayout.Override.SelectTypeRow != SelectType.Extended)
                ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            if (ultGrid.Rows.Count == 0)
                return;
            // The old selection is cleared, so the selection afterwards matches the check boxes
            // exactly.
            ultGrid.Selected.Rows.Clear();
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                // A null value counts as unchecked; a DBNull value still reaches the cast.
                if (ultGrid.Rows[i].Cells[ultGrid.GXGetCheckBoxColumnKey()].Value == null || (bool)ultGrid.Rows[i].Cells[ultGrid.GXGetCheckBoxColumnKey()].Value == false)
                    continue;
                ultGrid.Selected.Rows.Add(ultGrid.Rows[i]);
            }
        }

        /// <summary>
        /// 选择所有行的复选框
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void GXCheckedAll(this UltraGrid ultGrid)
        {
            // The key is always "选择", so the empty check never returns early.
            string key = ultGrid.GXGetCheckBoxColumnKey();
            if (key == "")
                return;
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                // Every top-level row is set, including filtered ones, and one UpdateData commits
                // all the changes.
                ultGrid.Rows[i].Cells[key].Value = true;
            }
            ultGrid.UpdateData();
        }
        /// <summary>
        /// 不选择任何行的
        /// </summary>
        /// <param name="ultGrid"></param>
        public static void GXCheckedNone(this UltraGrid ultGrid)
        {
            // Mirrors GXCheckedAll, setting false on every top-level row.
            string key = ultGrid.GXGetCheckBoxColumnKey();
            if (key == "")
                return;
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                ultGrid.Rows[i].Cells[key].Value = false;
            }
            ultGrid.UpdateData();
        }

        #region 公式列处理

        /// <summary>
        /// Uses the active row, so an active row must exist.
        /// </summary>
        public static bool GXCellIsNull(this UltraGrid ultGrid, string CellColumnKey)
        {
            return ultGrid.GXCellIsNull(ultGrid.ActiveRow, CellColumnKey);
        }

        /// <summary>
        /// rowIndex indexes the top-level Rows collection.
        /// </summary>
        public static bool GXCellIsNull(this UltraGrid ultGrid, int rowIndex, string CellColumnKey)
        {
            return ultGrid.GXCellIsNull(ultGrid.Rows[rowIndex], CellColumnKey);
        }

        public static bool GXCellIsNull(this UltraGrid ultGrid, UltraGridRow row, string CellColumnKey)
        {
            if (CellColumnKey == "")
                return true;
            // True for an empty key, a null or DBNull value, or display text that is blank after
            // trimming; e.g. a cell holding 0 is not null, a cell of spaces is.
            return !(row.Cells[CellColumnKey].Value != null && row.Cells[CellColumnKey].Value != DBNull.Value) || row.Cells[CellColumnKey].Text.Trim() == "";
        }
       

        public static void GXSetFormulaColumn(this UltraGrid ultGrid,string Column,string Formula)
        {
            // A calc manager is attached on first use, so the grid can evaluate column formulas.
            if (ultGrid.CalcManager == null)
                ultGrid.CalcManager = new UltraCalcManager();
            ultGrid.DisplayLayout.Bands[0].Columns[Column].Formula = Formula;
        }

        /// <summary>
        /// 防止更新formula
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="Column"></param>
        /// <param name="strFormula"></param>
        public static void GXSetFormulaColumn(this UltraGrid ultGrid, string Column, string strFormula,params UltraNumericEditor[] ultNumbers)
        {
            // Replaces "[name]" placeholders in strFormula with each editor's current value, so
            // the column formula follows the editors.
            if (ultGrid.CalcManager == null)
                ultGrid.CalcManager = new UltraCalcManager();
            // Each run starts again from the original strFormula, so every placeholder is
            // refreshed each time.
            Action act = delegate()
            {
                string tmp = strFormula;
                foreach (UltraNumericEditor ult in ultNumbers)
                {
                    // E.g. "[Qty] * [txtRate]" with editor txtRate at 1.5 becomes "[Qty] * 1.5";
                    // names that are not editors stay for the calc engine to read as column
                    // references.
                    tmp = tmp.Replace(string.Format("[{0}]", ult.Name), ult.GXValue().ToString());
                }
                ultGrid.DisplayLayout.Bands[0].Columns[Column].Formula = tmp;
            };
            // The formula is set at once only if the column has none; an existing formula stays
            // until an editor value changes.
            if (string.IsNullOrWhiteSpace(ultGrid.DisplayLayout.Bands[0].Columns[Column].Formula))
                act();
            foreach (UltraNumericEditor ult in ultNumbers)
            {
                // ValueChanged handlers are added on each call, so every editor change rebuilds
                // and reassigns the formula.
                ult.ValueChanged+=delegate(object o,EventArgs e)
                {
                    act();
                };
            }
        }

        /// <summary>
        /// ComboBox version: blank text becomes "0" and other text is trimmed, e.g. an empty
        /// cboRate turns "[cboRate]" into "0".
        /// </summary>
        public static void GXSetFormulaColumn(this UltraGrid ultGrid, string Column, string strFormula, params ComboBox[] cboNumbers)
        {
            if (ultGrid.CalcManager == null)
                ultGrid.CalcManager = new UltraCalcManager();
            Action act = delegate()
            {
                string tmp = strFormula;
                foreach (ComboBox ult in cboNumbers)
                {
                    tmp = tmp.Replace(string.Format("[{0}]", ult.Name), string.IsNullOrWhiteSpace(ult.Text) ? "0" : ult.Text.Trim());
                }
                ultGrid.DisplayLayout.Bands[0].Columns[Column].Formula = tmp;
            };
            // As with the editors, an existing formula is kept until a selection changes.
            if (string.IsNullOrWhiteSpace(ultGrid.DisplayLayout.Bands[0].Columns[Column].Formula))
                act();
            foreach (ComboBox ult in cboNumbers)
            {
                // Only SelectedIndexChanged triggers a rebuild, so typed text that changes no
                // selection does not update the formula.
                ult.SelectedIndexChanged += delegate(object o, EventArgs e)
                {
                    act();
                };
            }
        }

        #endregion

        #region 统计表格内所选定项的数据内容

        /// <summary>
        /// Sums every selected cell whose value parses as a double and returns the selected cell
        /// count, including cells that do not parse.
        /// </summary>
        private static int CalcSelectedCells(this UltraGrid ultGrid, out double dSummary, out double dAverage)
        {
            dSummary = 0;
            dAverage = 0;
            double dNum;
            foreach (UltraGridCell ugc in ultGrid.Selected.Cells)
            {
                // A null cell Value (an empty unbound cell) gives "" and adds nothing.
                if (double.TryParse(Convert.ToString(ugc.Value), out dNum))
                {
                    dSummary += dNum;
                }
            }
            // The average divides by all selected cells, e.g. 4, "abc", 8 gives sum 12, count 3,
            // average 4; with no cells, 0/0 in double arithmetic makes the average NaN.
            dAverage = dSummary / ultGrid.Selected.Cells.Count;
            return ultGrid.Selected.Cells.Count;
        }

        /// <summary>
        /// Adds Alt toggling of cell-select mode and a right-click menu showing count, sum and
        /// average of the selected cells.
        /// </summary>
        public static void GXCalcSelectedCells(this UltraGrid ultGrid)
        {
            // The settings in force now are kept as the state to restore, so later changes by
            // other code are undone when Alt toggles back.
            CellClickAction oldCellClickAction = ultGrid.DisplayLayout.Override.CellClickAction;
            SelectType oldSelectTypeCell = ultGrid.DisplayLayout.Override.SelectTypeCell;
            SelectType oldSelectTypeRow = ultGrid.DisplayLayout.Override.SelectTypeRow;
            // Each call adds another mouse handler and another key handler, so repeated calls show
            // repeated menus.
            ultGrid.MouseClick += delegate(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // The menu appears only in cell-select mode, normally entered with Alt.
                    if (ultGrid.DisplayLayout.Override.CellClickAction != CellClickAction.CellSelect)
                        return;
                    //统计
                    Action<string> CopyToClipboard = delegate(string strValue)
                    {
                        Clipboard.SetText(strValue);
                        Base.ShowInfo("已复制到剪贴板");
                    };
                    double dSummary;
                    double dAverage;
                    // The figures are computed when the right click happens, and each menu item
                    // copies its own number.
                    int iCount = ultGrid.CalcSelectedCells(out dSummary, out dAverage);
                    ContextMenu cm = new ContextMenu();
                    // Each item shows its figure, and clicking it puts the same text on the
                    // clipboard and confirms with a message.
                    MenuItem mi = new MenuItem(string.Format("计数：{0}", iCount.ToString()), delegate(object o, EventArgs er)
                    {
                        CopyToClipboard(iCount.ToString());
                    });
                    cm.MenuItems.Add(mi);
                    mi = new MenuItem(string.Format("总和：{0}", dSummary.ToString()), delegate(object o, EventArgs er)
                    {
                        CopyToClipboard(dSummary.ToString());
                    });
                    cm.MenuItems.Add(mi);
                    mi = new MenuItem(string.Format("均值：{0}", dAverage.ToString("0.00")), delegate(object o, EventArgs er)
                    {
                        CopyToClipboard(dAverage.ToString("0.00"));
                    });
                    cm.MenuItems.Add(mi);
                    // The menu opens at the mouse position relative to the grid.
                    cm.Show(ultGrid, e.Location);
                }
            };
            //按Alt键切换单元格选择模式
            ultGrid.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                // e.Alt is true for any key pressed with Alt held, including Alt itself, and each
                // such press flips the mode.
                if (e.Alt)
                {
                    // Entering cell-select mode allows extended cell selection and resets row
                    // selection to Default so cell drags are not taken as row selection.
                    if (ultGrid.DisplayLayout.Override.CellClickAction != CellClickAction.CellSelect)
                    {
                        if (ultGrid.DisplayLayout.Override.SelectTypeCell != SelectType.Extended)
                            ultGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
                        if (ultGrid.DisplayLayout.Override.SelectTypeRow != SelectType.Default)
                            ultGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Default;
                        ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
                    }
                    else
                    {
                        // Leaving restores the saved settings and clears the cell selection.
                        ultGrid.DisplayLayout.Override.SelectTypeCell = oldSelectTypeCell;
                        ultGrid.DisplayLayout.Override.SelectTypeRow = oldSelectTypeRow;
                        ultGrid.DisplayLayout.Override.CellClickAction = oldCellClickAction;
                        ultGrid.Selected.Cells.Clear();
                    }
                }
            };
        }

        #endregion

        /// <summary>
        /// Uses form-level key preview to run ActInGrid or ActOutGrid on Enter, depending on grid
        /// focus, and sends Up or Down into the grid; the grid must be on a form.
        /// </summary>
        public static void GxSetGridFormKeyAction(this UltraGrid ultGrid, Action ActInGrid, Action ActOutGrid)
        {
            //绑定窗体回车功能
            ultGrid.Focus();
            // KeyPreview lets the form see keys before the focused control does.
            ultGrid.FindForm().KeyPreview = true;
            ultGrid.FindForm().KeyDown += delegate(object sender, KeyEventArgs e)
            {
                switch (e.KeyCode)
                {
                    // Enter runs ActInGrid when the grid has focus, otherwise ActOutGrid and then
                    // moves focus to a non-empty grid.
                    case Keys.Enter:
                        if (ultGrid.Focused)
                        {
                            if (ActInGrid != null)
                                ActInGrid();
                        }
                        else
                        {
                            if (ActOutGrid != null)
                                ActOutGrid();
                            // Focus moves only if the action did not already move it and there are
                            // rows to work on.
                            if (!ultGrid.Focused && ultGrid.Rows.Count > 0)
                                ultGrid.Focus();
                        }
                        break;
                    // Up and Down outside the grid only move focus into it; the key's own effect
                    // is not suppressed.
                    case Keys.Up:
                    case Keys.Down:
                        if (!ultGrid.Focused && ultGrid.Rows.Count > 0)
                            ultGrid.Focus();
                        break;
                }
            };
        }
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="strPrimaryKey"></param>
        /// <param name="strPermission"></param>
        /// <param name="strProc"></param>
        /// <returns></returns>
        public static int ExecProcForSelectedRows(this UltraGrid ultGrid, string strPrimaryKey, string strQuestion, string strProc, string strPermission, bool showProcessBar = true)
        {
            // Runs with no extra parameters, so @id is the procedure's only argument.
            return ultGrid.ExecProcForSelectedRows(strPrimaryKey, strQuestion, strProc, strPermission, new string[] { }, new string[] { }, showProcessBar);
        }

        public static int ExecProcForSelectedRows(this UltraGrid ultGrid, string strPrimaryKey, string strQuestion, string strProc, string strPermission, string[] strParaNames, string[] strParaValues, bool showProcessBar=true)
        {
            // The active row joins the selection, so a lone active row is processed.
            if (ultGrid.ActiveRow != null)
                ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
            if (ultGrid.Selected.Rows.Count == 0)
                return 0;
            int FinishedCount = 0;
            Galaxy.Client.Environment.Common.frmProgressBarForm frm = null;
            try
            {
                // A blank permission skips the check; an exception from the check lands in the
                // outer catch, which shows the message and returns 0.
                if (!string.IsNullOrEmpty(strPermission))
                    App.HasPermissionWithException(strPermission);

                // Declining the question returns 0 and shows no message, since FinishedCount is
                // still 0 in the finally.
                if (!Base.ShowQuestion(strQuestion))
                    return 0;

                // The loop is wrapped in a delegate so it can run either inside the progress form
                // or directly.
                Action act = delegate()
                {
                    try
                    {
                        string id;
                        // Names and values must line up, so strParaNames and strParaValues need
                        // equal lengths; both get one extra slot for @id.
                        List<string> NameList = new List<string>(strParaNames) { "@id" };
                        List<string> ValueList = new List<string>(strParaValues) { "0" };
                        for (int i = 0; i < ultGrid.Selected.Rows.Count; i++)
                        {
                            id = ultGrid.Selected.Rows[i].Cells[strPrimaryKey].Text;
                            if (frm != null)
                                frm.AddValue(string.Format("{0}:{1}", strPrimaryKey, id),1);
                            // Only the last slot changes per row, e.g. names ["@user","@id"] with
                            // values ["5","17"] for key 17.
                            ValueList[ValueList.Count - 1] = id;
                            // The first failing call leaves the loop; rows after it are not run
                            // and FinishedCount keeps the count done before the failure.
                            SQL.ExecProc2(strProc, NameList.ToArray(), ValueList.ToArray());
                            FinishedCount++;
                        }
                        if (frm != null)
                            frm.CloseForm();
                    }
                    catch (Exception ex)
                    {
                        // Errors go to the progress form when there is one, otherwise to a message
                        // box.
                        if (frm != null)
                            frm.ShowError(ex.Message);
                        else
                            Base.ShowError(ex);
                    }
                    finally
                    {
                        // frm is a captured variable shared with the method body, so clearing it
                        // here stops the outer finally from closing the form a second time.
                        frm = null;
                    }
                };
                // With the bar, the form takes the row count and the delegate and runs it through
                // ShowForm.
                if (showProcessBar)
                {
                    frm = new Galaxy.Client.Environment.Common.frmProgressBarForm(ultGrid.Selected.Rows.Count, Galaxy.Client.Environment.Common.PercentTextType.Value, 0, act);
                    frm.ShowForm();
                }
                else
                    act();
                // The count reflects whatever the delegate finished before ShowForm or act
                // returned.
                return FinishedCount;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return FinishedCount;
            }
            finally
            {
                // Closes the progress form only if the delegate did not already clear frm.
                if (frm != null)
                {
                    frm.CloseForm();
                    frm = null;
                }
                // The success message appears only when at least one call finished, including
                // after a failure part way through.
                if (FinishedCount > 0)
                    Base.ShowInfo(string.Format("一共有{0}条记录操作成功!", FinishedCount));
            }
        }




    }
}
