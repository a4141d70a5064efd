/*
 * Collects SQL filter fragments and joins them into one expression in which every fragment is
 * wrapped in parentheses and linked by and. Fragments come in as raw strings, from a column list
 * plus value, from UltraComboEditor, UltraTextEditor or TextBox contents, or from a
 * DateTimeHelper. The control overloads skip empty inputs and pass the text to the
 * column-and-value Add, which doubles single quotes and writes an equality or like test. The list
 * is only read when ConditionString is requested, so conditions can be added or cleared in any
 * order before that.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using static Galaxy.Client.Environment.ControlExtend.ultDateHelper;

namespace Galaxy.Client.Environment.ConditionHelper
{
    /// <summary>
    /// 条件组合辅助
    /// 主要是 条件的组合与读取
    /// </summary>
    /// <remarks>
    /// 多个and条件的组合
    /// {条件1} and {条件2} and {条件3}
    /// </remarks>
    public class ConditionCustom
    {
        /// <summary>
        /// Holds fragments in insertion order. They may be blank, since blanks are dropped only
        /// when the string is built.
        /// </summary>
        private List<string> _ConditionList;    // 条件集合

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConditionCustom()
        {
            _ConditionList = new List<string>();
        }


        /// <summary>
        /// 条件 集合
        /// </summary>
        public List<string> ConditionList
        {
            // Returns the list itself, so callers adding or removing entries through it change the
            // next ConditionString.
            get { return _ConditionList; }
        }

        /// <summary>
        /// 返回 条件字符串
        /// </summary>
        public string ConditionString
        {
            get { return BuildConditionString(); }
        }

        /// <summary>
        /// 返回 条件个数
        /// </summary>
        public int Count
        {
            get { return _ConditionList.Count; }
        }


        /// <summary>
        /// 清空集合
        /// </summary>
        public void Clear()
        {
            _ConditionList.Clear();
        }
        /// <summary>
        /// 添加 条件
        /// 参数 例如1： key1 = value1
        /// 添加为 SQL条件 = {key1} = {value1}
        /// </summary>
        public void Add(string strCondition)
        {
            // The condition is stored exactly as given, with no quote doubling or checking, so the
            // caller must supply a complete SQL expression.
            _ConditionList.Add(strCondition);
        }
        /// <summary>
        /// 添加 条件 - 相等判断
        /// </summary>
        public void Add(string strColumn, string strValue, bool fuzzy = false)
        {
            // 检查参数
            if (strColumn.Trim() == "" || strValue.Trim() == "") return;

            // Single quotes are doubled, so O'Neil becomes O''Neil inside the quoted literal.
            strValue = strValue.Replace("'", "''");

            // strColumn may list one to three comma-separated columns; the value is tested against
            // each, and the tests are joined with or. For example, "name,code" with "ab" and fuzzy
            // false gives "( name='ab'  or code='ab' )". Four or more columns match no branch and
            // add nothing.
            string[] column = strColumn.Split(new char[] { ',' });

            // 自带 通配符
            bool hasChar = (strValue.IndexOf("%") >= 0) ? true : false;

            // 不使用 自带 通配符，分别加左右 %

            if (column.Length == 1)
            {
                // Fuzzy matching uses like. If the value already contains %, it is used as the
                // pattern unchanged, so "ab%" matches prefixes; otherwise % is added on both
                // sides, so "ab" becomes '%ab%'.
                if (!fuzzy)
                    _ConditionList.Add(string.Format("{1}='{0}'", strValue.Trim(), column[0].Trim()));
                else
                {
                    if (hasChar)
                        _ConditionList.Add(string.Format("{1} like '{0}'", strValue.Trim(), column[0].Trim()));
                    else
                        _ConditionList.Add(string.Format("{1} like '%{0}%'", strValue.Trim(), column[0].Trim()));
                }
            }
            else if (column.Length == 2)
            {
                if (!fuzzy)
                    _ConditionList.Add(string.Format("( {1}='{0}'  or {2}='{0}' )", strValue.Trim(), column[0].Trim(), column[1].Trim()));
                else
                {
                    if (hasChar)
                        _ConditionList.Add(string.Format("( {1} like '{0}'  or {2} like '{0}' )", strValue.Trim(), column[0].Trim(), column[1].Trim()));
                    else
                        _ConditionList.Add(string.Format("( {1} like '%{0}%'  or {2} like '%{0}%' )", strValue.Trim(), column[0].Trim(), column[1].Trim()));
                }
            }
            else if (column.Length == 3)
            {
                if (!fuzzy)
                    _ConditionList.Add(string.Format("( {1}='{0}'  or {2}='{0}'  or {3}='{0}' )", strValue.Trim(), column[0].Trim(), column[1].Trim(), column[2].Trim()));
                else
                {
                    if (hasChar)
                        _ConditionList.Add(string.Format("( {1} like '{0}'  or {2} like '{0}'  or {3} like '{0}' )", strValue.Trim(), column[0].Trim(), column[1].Trim(), column[2].Trim()));
                    else
                        _ConditionList.Add(string.Format("( {1} like '%{0}%'  or {2} like '%{0}%'  or {3} like '%{0}%' )", strValue.Trim(), column[0].Trim(), column[1].Trim(), column[2].Trim()));
                }
            }
        }
        /// <summary>
        /// 添加 条件 - 相等判断
        /// </summary>
        public void AddControl(UltraComboEditor ultComboBox, string strColumn)
        {
            // 检查参数
            if (ultComboBox.Value == null || string.IsNullOrWhiteSpace(ultComboBox.Value.ToString()) || string.IsNullOrWhiteSpace(strColumn)) return;

            // Only Value is read, not the displayed text, and the comparison is always exact.
            Add(strColumn, ultComboBox.Value.ToString(), false);
        }
        /// <summary>
        /// [添加 条件 - 相等判断/模糊判断]
        /// </summary>
        public void AddControl(UltraTextEditor ultTextEditor, string strColumn, bool fuzzy = false)
        {
            // 检查参数
            if (ultTextEditor.Value == null || string.IsNullOrWhiteSpace(ultTextEditor.Value.ToString()) || string.IsNullOrWhiteSpace(strColumn)) return;

            Add(strColumn, ultTextEditor.Value.ToString(), fuzzy);
        }
        /// <summary>
        /// [添加 条件 - 相等判断/模糊判断]
        /// </summary>
        public void AddControl(TextBox TextBox, string strColumn, bool fuzzy = false)
        {
            // 检查参数
            if (TextBox.Text == null || string.IsNullOrWhiteSpace(TextBox.Text.Trim()) || string.IsNullOrWhiteSpace(strColumn)) return;

            // Text is trimmed before the call and Add trims again, so surrounding spaces never
            // reach the SQL.
            Add(strColumn, TextBox.Text.Trim(), fuzzy);
        }
        /// <summary>
        /// 添加 条件 - 日期控件的辅助【10 本日；20 本月；30 本季；40 本年】
        /// </summary>
        public void AddDate(DateTimeHelper dtHelper, string strColumn)
        {
            // The fragment from getSQL is appended unchecked; if it is blank, BuildConditionString
            // skips it.
            _ConditionList.Add(dtHelper.getSQL(strColumn));
        }
        
        /// <summary>
        /// 构建 条件字符串
        /// </summary>
        private string BuildConditionString()
        {
            // Blank fragments are skipped, and the rest are trimmed, wrapped and joined. For
            // example, ["a=1", " ", "b=2"] gives "(a=1) and (b=2)", while an empty or all-blank
            // list gives an empty string.
            string result = "";

            for (int i = 0; i < _ConditionList.Count; i++)
            {
                if (_ConditionList[i].Trim() != "")
                {
                    if (result == "")
                        result = "(" + _ConditionList[i].Trim() + ")";
                    else
                        result += " and (" + _ConditionList[i].Trim() + ")";
                }
            }

            return result;
        }
    }
}
