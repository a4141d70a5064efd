/*
 * Extension methods that fill an UltraComboEditor from years, months, yyyymm year-month ranges,
 * arrays, dictionaries or a DataTable, then validate it or set its value or text. The year and
 * month fillers read the current date from EnvironmentManagement.ServerDatetime, while
 * EXToYearMonth2 uses the local clock. The two-column array and dictionary fillers turn their
 * input into a Name/Value DataTable and pass it to EXFromDataTable. They therefore share its
 * binding, its selection of the first row and its list-only style. The check methods throw a
 * caller-supplied message on empty input, for use before values are read from a form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galaxy.Base;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Data;
using Galaxy.Client;

namespace Galaxy.Client.Environment.ControlExtend
{
    public static class ultComboEditorHelper
    {

        #region 自定义数据源
        /// <summary>
        /// 将Year结点加入到Combo，以及默认值
        /// </summary>
        /// <param name="ultControl">控件名</param>
        /// <param name="startYear">起始年份</param>
        /// <param name="defaultYear">默认年份（比如，用于申报当月的年份，则为0；申报上月的年份，则为-1）</param>
        public static void EXToYear(this UltraComboEditor ultControl, int startYear = 2008, int defaultYear = 0)
        {
            if (ultControl == null) return;
            ultControl.Nullable = false;
            int thisYear = EnvironmentManagement.ServerDatetime.Year;
            int diffYear = thisYear - startYear;
            // Years run from startYear to one past the server year: entry i is thisYear -
            // (diffYear - i), which reduces to startYear + i. If the server year is startYear + 3,
            // diffYear is 3 and the array holds five years, the last being next year.
            int[] arrYear = new int[diffYear + 2];
            for (int i = 0; i <= diffYear + 1; i++)
                arrYear[i] = EnvironmentManagement.ServerDatetime.AddYears(-(diffYear - i)).Year;
            ultControl.DataSource = arrYear;
            // defaultYear is an offset from the server year, not a year: 0 selects the current
            // year, -1 the previous one.
            ultControl.Value = EnvironmentManagement.ServerDatetime.AddYears(defaultYear).Year;
            ultControl.MaxDropDownItems = 10;
        }
        public static void EXToMonth(this UltraComboEditor ultControl, int defaultMonth = 0)
        {
            if (ultControl == null) return;
            ultControl.Nullable = false;
            int[] arrData = new int[12];
            for (int i = 0; i < 12; i++) arrData[i] = i + 1;
            ultControl.DataSource = arrData;
            // defaultMonth is likewise an offset; -1 in the first month of a year gives 12,
            // because AddMonths moves the whole date.
            ultControl.Value = EnvironmentManagement.ServerDatetime.AddMonths(defaultMonth).Month;
            ultControl.MaxDropDownItems = 12;
        }
        public static void EXToYearMonth(this UltraComboEditor ultControl, int BeginYearMonth, int EndYearMonth)
        {
            if (ultControl == null) return;
            // The list-only style is set before validation, so rejected input still changes the
            // style while keeping the old data source.
            ultControl.DropDownStyle = DropDownStyle.DropDownList;

            // Inputs are yyyymm integers; a reversed range, a value that is not six digits, or a
            // month outside 1 to 12 returns without a list.
            if (BeginYearMonth > EndYearMonth) return;
            if (BeginYearMonth.ToString().Length != 6 || EndYearMonth.ToString().Length != 6) return;
            string bmonth = BeginYearMonth.ToString().Substring(4, 2), emonth = EndYearMonth.ToString().Substring(4, 2);
            if (int.Parse(bmonth) < 1 || int.Parse(bmonth) > 12)
                return;
            if (int.Parse(emonth) < 1 || int.Parse(emonth) > 12)
                return;

            ultControl.Nullable = false;
            List<string> arrYearMonth = new List<string>();
            int Year = Convert.ToInt32(BeginYearMonth.ToString().Substring(0, 4));
            int Month = Convert.ToInt32(BeginYearMonth.ToString().Substring(4, 2));
            //第一项为空
            arrYearMonth.Add("");
            // Months advance, wrapping to January of the next year, until they pass EndYearMonth,
            // for at most 1000 entries after the empty first item. From 201911 to 202002 the list
            // is "", 201911, 201912, 202001, 202002.
            for (int i = 0; i < 1000; i++)
            {
                int currYearMonth = Year * 100 + Month;
                if (currYearMonth > EndYearMonth) break;
                arrYearMonth.Add(currYearMonth.ToString());
                Month++;
                if (Month > 12)
                {
                    Month = 1;
                    Year++;
                }
            }
            ultControl.DataSource = arrYearMonth;
            ultControl.MaxDropDownItems = 12;
        }
        public static void EXToYearMonth2(this UltraComboEditor ultControl, int TotalMonth)
        {
            if (ultControl == null) return;
            ultControl.DropDownStyle = DropDownStyle.DropDownList;

            List<string> arrYearMonth = new List<string>();
            //第一项为空
            arrYearMonth.Add("");
            int Year = Convert.ToInt32(DateTime.Now.ToString("yyyy"));
            int Month = Convert.ToInt32(DateTime.Now.ToString("MM"));
            // Counts backward from the current local month, wrapping from January to December of
            // the previous year; TotalMonth 3 starting at 202401 gives "", 202401, 202312, 202311,
            // and zero or less leaves only the empty item.
            for (int i = 0; i < TotalMonth; i++)
            {
                arrYearMonth.Add((Year * 100 + Month).ToString());
                Month--;
                if (Month < 1)
                {
                    Month = 12;
                    Year--;
                }
            }
            ultControl.DataSource = arrYearMonth;
            ultControl.MaxDropDownItems = 12;
        }
        /// <summary>
        /// 从DataTable绑定数据
        /// </summary>
        /// <param name="ultCombo"></param>
        /// <param name="dt"></param>
        /// <param name="DisplayMember"></param>
        /// <param name="ValueMember"></param>
        /// <param name="AllowInput">控件是否允许下拉</param>
        public static void EXFromDataTable(this UltraComboEditor ultCombo, DataTable dt,
            string DisplayMember, string ValueMember, bool AllowInput = false)
        {
            // A null table leaves the control unchanged.
            if (dt == null) return;
            ultCombo.DataSource = dt;
            ultCombo.DisplayMember = DisplayMember;
            ultCombo.ValueMember = ValueMember;
            // Row 0 is selected only when the table has rows.
            if (dt.Rows.Count != 0) 
                ultCombo.SelectedIndex = 0;
            ultCombo.MaxDropDownItems = 20;
            // Without AllowInput the user can only pick from the list; with it, typing is allowed
            // and suggestions show items whose text contains what was typed.
            if (!AllowInput)
                ultCombo.DropDownStyle = DropDownStyle.DropDownList;
            else
            {
                ultCombo.DropDownStyle = DropDownStyle.DropDown;
                ultCombo.AutoCompleteMode = AutoCompleteMode.Suggest;
                ultCombo.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            }
        }
        public static void EXFromArray(this UltraComboEditor ultCombo, string[] strArray,int defaultIndex=0)
        {
            ultCombo.DataSource = strArray;
            ultCombo.DropDownStyle = DropDownStyle.DropDownList;
            // defaultIndex is applied only when it is below the array length; otherwise the
            // selection is left as the binding set it.
            if (strArray.Length != 0 && defaultIndex<strArray.Length) ultCombo.SelectedIndex = defaultIndex;
            ultCombo.MaxDropDownItems = 20;
        }
        public static void EXFromArray(this UltraComboEditor ultCombo, string[,] strArray, int defaultIndex = 0)
        {
            // The first entry of each array row becomes the displayed Name and the second the
            // stored Value.
            DataTable dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            for (int i = 0; i < strArray.GetLength(0); i++)
            {
                DataRow dr = dt.NewRow();
                // Each row may have at most two entries, because only two DataColumns exist; a
                // null entry throws on ToString.
                for (int j = 0; j < strArray.GetLength(1); j++)
                {
                    dr[j] = strArray[i, j].ToString();
                }
                dt.Rows.Add(dr);
            }
            EXFromDataTable(ultCombo, dt, "Name", "Value");
            // EXFromDataTable has already selected row 0; this replaces it with defaultIndex when
            // that is in range.
            if (dt.Rows.Count > 0&&defaultIndex<dt.Rows.Count) ultCombo.SelectedIndex = defaultIndex;
        }
        public static void EXFromDiction(this UltraComboEditor ultCombo, Dictionary<String, String> dictionData,
            bool addNullItem = true, int defaultIndex = 0)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            // With addNullItem the first row holds DBNull in both columns, so the default index 0
            // selects an empty choice and dictionary entries start at index 1.
            if (addNullItem)
            {
                DataRow drDefault = dt.NewRow();
                drDefault["Name"] = DBNull.Value;
                drDefault["Value"] = DBNull.Value;
                dt.Rows.Add(drDefault);
            }
            // Dictionary values are displayed and keys stored, in the dictionary's enumeration
            // order.
            foreach (String sKey in dictionData.Keys)
            {
                DataRow dr = dt.NewRow();
                dr["Name"] = dictionData[sKey];
                dr["Value"] = sKey;
                dt.Rows.Add(dr);
            }
            EXFromDataTable(ultCombo, dt, "Name", "Value");
            // An out-of-range defaultIndex keeps the selection EXFromDataTable made.
            if (dt.Rows.Count > defaultIndex)
                ultCombo.SelectedIndex = defaultIndex;
        }
        #endregion 自定义数据源

        /// <summary>
        /// 检验Combobox的值是否在可选范围之内
        /// </summary>
        /// <returns></returns>
        public static bool EXCheckValueLimitToList(this UltraComboEditor ultCombo)
        {
            // A list-only combo cannot hold free text, so it always passes.
            if (ultCombo.DropDownStyle == DropDownStyle.DropDownList)
                return true;
            // Typed text matching no item leaves SelectedIndex at -1 and fails; empty text passes.
            if (ultCombo.Text != "" && ultCombo.SelectedIndex == -1) return false;
            return true;
        }

        /// <summary>
        /// 验证控件必须输入
        /// </summary>
        /// <param name="ultControl">控件</param>
        /// <param name="strErrMessage">错误描述</param>
        public static void EXCheckEmpty(this UltraComboEditor ultControl, string strErrMessage)
        {
            if (ultControl.EXIsEmpty())
                throw new Exception(strErrMessage);
        }
        /// <summary>
        /// 验证控件必须输入
        /// </summary>
        /// <param name="ultControl">控件</param>
        /// <param name="strChsErr">错误描述（中文）</param>
        /// <param name="strEnErr">错误描述（英文）</param>
        public static void EXCheckEmpty(this UltraComboEditor ultControl, string strChsErr, string strEnErr)
        {
            // The message language follows EnvironmentManagement.isEnglishVersion.
            if (EnvironmentManagement.isEnglishVersion)
                ultControl.EXCheckEmpty(strEnErr);
            else
                ultControl.EXCheckEmpty(strChsErr);
        }
        /// <summary>
        /// 判断控件中的值是否为空
        /// </summary>
        /// <param name="ultControl"></param>
        /// <returns></returns>
        public static bool EXIsEmpty(this UltraComboEditor ultControl)
        {
            // Every call moves focus to the control, empty or not, so a failed EXCheckEmpty leaves
            // the cursor on that control.
            ultControl.Focus();
            // Only the displayed Text is checked, so a selected item with empty display text reads
            // as empty.
            if (ultControl.Text == string.Empty) return true;
            return false;
        }

        /// <summary>
        /// 捆绑值到控件
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="strValue"></param>
        public static void EXSetValue(this UltraComboEditor ultControl, string strValue)
        {
            // Blank or whitespace-only input clears the value rather than looking for a blank
            // item.
            ultControl.Value = string.IsNullOrWhiteSpace(strValue) ? null : strValue;
        }
        public static void EXSetText(this UltraComboEditor ultControl, string strText)
        {
            ultControl.Text = string.IsNullOrWhiteSpace(strText) ? null : strText;
        }
        /// <summary>
        /// 捆绑值到控件
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="row"></param>
        /// <param name="colName"></param>
        public static void EXSetValue(this UltraComboEditor ultControl, DataRow row, string colName)
        {
            // Both null and DBNull clear the value.
            if (row[colName] == null || row[colName] == DBNull.Value)
            {
                ultControl.Value = null;
            }
            else
            {
                try
                {
                    // The cell is set as its string form, so it matches items whose stored value
                    // is that string; a failure is rethrown with the control's name, dropping the
                    // original exception.
                    ultControl.Value = row[colName].ToString();
                }
                catch
                {
                    throw new Exception("Error when set value to control: " + ultControl.Name);
                }
            }
        }
        /// <summary>
        /// 捆绑值到控件
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="row"></param>
        /// <param name="colName"></param>
        public static void EXSetText(this UltraComboEditor ultControl, DataRow row, string colName)
        {
            if (row[colName] == null || row[colName] == DBNull.Value)
            {
                ultControl.Text = string.Empty;
            }
            else
            {
                try
                {
                    ultControl.Text = row[colName].ToString();
                }
                catch
                {
                    throw new Exception("Error when set value to control: " + ultControl.Name);
                }
            }
        }
        public static void EXSetDisplayText(this UltraComboEditor ultControl, DataRow row, string colName)
        {
            if (row[colName] == null || row[colName] == DBNull.Value)
            {
                ultControl.Text = string.Empty;
            }
            else
            {
                try
                {
                    // Selects the first item whose display text equals the cell text; with no
                    // match FirstOrDefault yields null, which clears the selection.
                    ultControl.SelectedItem = ultControl.Items.Cast<ValueListItem>()
                        .FirstOrDefault(p => p.DisplayText == row[colName].ToString());

                }
                catch
                {
                    throw new Exception("Error when set value to control: " + ultControl.Name);
                }
            }
        }
    }
}
