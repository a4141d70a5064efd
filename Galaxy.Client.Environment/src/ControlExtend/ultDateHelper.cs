/*
 * Binds a pair of Infragistics editors (or four year/month combos) to an optional CheckBox and
 * turns their selections into query-condition strings. The static SetDateRange, SetMonthRange and
 * SetYearMonthRange overloads do nothing but construct a DateTimeHelper. Each constructor stores
 * its controls and seeds default values as offsets from EnvironmentManagement.ServerDatetime. It
 * then records whether the helper works in days, months or year/month combos, and hooks the
 * checkbox. Afterwards callers read ValueStart, ValueEnd or getSQL, which all consult isChecked
 * first and format according to that recorded kind. The EX* extension methods are separate
 * shortcuts for setting, reading and validating a single UltraDateTimeEditor.
 */
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Data;
using System.Windows.Forms;
namespace Galaxy.Client.Environment.ControlExtend
{
    public static class ultDateHelper
    {
        /// <summary>
        /// 初始化ultDateTimeEditor日期时间控件的日期范围
        /// </summary>
        /// <param name="chkDT"></param>
        /// <param name="ultDateStart"></param>
        /// <param name="ultDateEnd"></param>
        /// <param name="defaultStartDays"></param>
        /// <returns></returns>
        public static DateTimeHelper SetDateRange(CheckBox chkDT, UltraDateTimeEditor ultDateStart, UltraDateTimeEditor ultDateEnd, int defaultStartDays = 0)
        {
            // Wraps the single offset in a one-element array, so only the start editor receives it
            // and the end editor falls back to offset 0, the server date itself. Example: -7 gives
            // start = server date minus 7 days and end = server date.
            return SetDateRange(chkDT, ultDateStart, ultDateEnd, new int[] { defaultStartDays });
        }
        public static DateTimeHelper SetDateRange(CheckBox chkDT, UltraDateTimeEditor ultDateStart, UltraDateTimeEditor ultDateEnd, int[] defaultDays = null)
        {
            // A null array leaves both editors' current values untouched; otherwise index 0 is the
            // start offset and index 1 the end offset, both in days.
            return new DateTimeHelper(chkDT, ultDateStart, ultDateEnd, defaultDays);
        }

        public static DateTimeHelper SetMonthRange(CheckBox chkDT, UltraDateTimeEditor ultMonthStart, UltraDateTimeEditor ultMonthEnd, int defaultStartMonths = 0)
        {
            // Same single-offset wrapping as the day version, but the offset counts months and the
            // end editor gets the current server date.
            return SetMonthRange(chkDT, ultMonthStart, ultMonthEnd, new int[] { defaultStartMonths });
        }
        public static DateTimeHelper SetMonthRange(CheckBox chkDT, UltraDateTimeEditor ultMonthStart, UltraDateTimeEditor ultMonthEnd, int[] defaultStartMonths = null)
        {
            // The true flag makes the constructor add months instead of days and makes
            // ValueStart/ValueEnd produce yyyyMM strings.
            return new DateTimeHelper(chkDT, ultMonthStart, ultMonthEnd, true, defaultStartMonths);
        }

        /// <summary>
        /// 初始化年月范围控件
        /// </summary>
        /// <param name="chkDT"></param>
        /// <param name="ultYearStart"></param>
        /// <param name="ultMonthStart"></param>
        /// <param name="ultYearEnd"></param>
        /// <param name="ultMonthEnd"></param>
        /// <param name="defaultStartMonth"></param>
        /// <returns></returns>
        public static DateTimeHelper SetYearMonthRange(CheckBox chkDT, UltraComboEditor ultYearStart, UltraComboEditor ultMonthStart, UltraComboEditor ultYearEnd, UltraComboEditor ultMonthEnd, int defaultStartMonth = 0)
        {
            // Only index 0 is filled, so the start combos move by the given month offset while the
            // end combos are initialised with offset 0.
            return SetYearMonthRange(chkDT, ultYearStart, ultMonthStart, ultYearEnd, ultMonthEnd, new int[] { defaultStartMonth });
        }
        public static DateTimeHelper SetYearMonthRange(CheckBox chkDT, UltraComboEditor ultYearStart, UltraComboEditor ultMonthStart, UltraComboEditor ultYearEnd, UltraComboEditor ultMonthEnd, int[] defaultMonth = null)
        {
            // Index 0 of the array drives the start year/month combos and index 1 the end combos;
            // a missing entry or a null array means offset 0.
            return new DateTimeHelper(chkDT, ultYearStart, ultMonthStart, ultYearEnd, ultMonthEnd, defaultMonth);
        }

        #region UltraDateTimeEditor的简化函数

        /// <summary>
        /// 设置UltraDateTimeEditor的值，可以直接传入字符串，不必先转换为日期类型
        /// </summary>
        /// <param name="strValue"></param>
        public static void EXSetValue(this UltraDateTimeEditor ultControl, string strValue)
        {
            // Blank or whitespace text clears the editor to null; any other string is assigned as
            // is, leaving its conversion to the editor.
            ultControl.Value = string.IsNullOrWhiteSpace(strValue) ? null : strValue;
        }
        /// <summary>
        /// 设置UltraDateTimeEditor的值，可以直接传入DataRow中的列，不必先转换为日期类型
        /// </summary>
        /// <param name="strValue"></param>
        public static void EXSetValue(this UltraDateTimeEditor ultControl, DataRow row, string colName)
        {
            // Both a null and a DBNull column value count as no value and clear the editor through
            // a typed null.
            if (row[colName] == null || row[colName] == DBNull.Value)
            {
                ultControl.Value = (DateTime?)null;
                return;
            }
            // A present value is passed as its ToString text, the same form the string overload
            // accepts.
            ultControl.Value = row[colName].ToString();
        }

        /// <summary>
        /// 检查UltraDateTimeEditor的值是否为空
        /// </summary>
        public static bool EXIsEmpty(this UltraDateTimeEditor ultControl)
        {
            // Empty means no Value at all, or a Value whose displayed Text is an empty string.
            if (ultControl.Value == null || ultControl.Value == DBNull.Value)
            {
                return true;
            }
            if (ultControl.Text == string.Empty)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查UltraDateTimeEditor的值是否为空，并设置错误消息
        /// </summary>
        public static void EXCheckEmpty(this UltraDateTimeEditor ultControl, string strErrMessage)
        {
            // Throws a plain Exception carrying the given text when EXIsEmpty reports empty;
            // otherwise returns with no effect.
            if (EXIsEmpty(ultControl))
            {
                throw new Exception(strErrMessage);
            }
        }

        /// <summary>
        /// 当为英文处理环境时，显示英文消息，否则显示中文
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="strChsErr"></param>
        /// <param name="strEnErr"></param>
        public static void EXCheckEmpty(this UltraDateTimeEditor ultControl, string strChsErr, string strEnErr)
        {
            // The isEnglishVersion flag decides which of the two messages is passed on to the
            // single-message overload.
            if (EnvironmentManagement.isEnglishVersion)
            {
                EXCheckEmpty(ultControl, strEnErr);
            }
            else
            {
                EXCheckEmpty(ultControl, strChsErr);
            }
        }

        /// <summary>
        /// 获取UltraDateTimeEditor的值，如果错误，返回DateTime.MaxValue
        /// </summary>
        public static DateTime EXGetValue(this UltraDateTimeEditor ultControl)
        {
            DateTime dt;
            // Round-trips Value through its text; text that does not parse yields
            // DateTime.MaxValue, a sentinel that callers can compare against instead of catching
            // an exception.
            if (DateTime.TryParse(ultControl.Value.ToString(), out dt))
            {
                return dt;
            }
            return DateTime.MaxValue;
        }

        #endregion

        #region  DateTimeHelper

        /// <summary>
        /// 为DateTimeEdit编辑器或者年月编辑器增加时间范围查询辅助的类（完成两个控件的初始化绑定，并且探测勾选框选中的状态）
        /// </summary>
        public class DateTimeHelper
        {
            /// <summary>
            /// Each instance fills only one group of controls: the two UltraDateTimeEditor fields
            /// for Date/Month helpers, or the four combo fields for YearMonth helpers; the other
            /// group stays null.
            /// </summary>
            private CheckBox _chkDT = null;
            private UltraDateTimeEditor _ultDateStart = null; //日期或者月份的开始
            private UltraDateTimeEditor _ultDateEnd = null;  //日期或者月份的结束
            private UltraComboEditor _ultYearStart = null;  //年月的年开始
            private UltraComboEditor _ultYearEnd = null;   //年月的年结束
            private UltraComboEditor _ultMonthStart = null;  //年月的月开始
            private UltraComboEditor _ultMonthEnd = null; //年月的月结束
            /// <summary>
            /// Selects which controls the checkbox toggles and which string format
            /// ValueStart/ValueEnd produce.
            /// </summary>
            private enum HelperType
            {
                YearMonth = 0, //年月
                Month = 1,     //月
                Date = 2       //日期
            }
            /// <summary>
            /// The YearMonth default is overwritten by every constructor before Init runs.
            /// </summary>
            private HelperType _type = HelperType.YearMonth; //当年的内部类型（年、月、日）

            /// <summary>
            /// 日期的构造函数
            /// </summary>
            /// <param name="chkDT"></param>
            /// <param name="ultDateStart"></param>
            /// <param name="ultDateEnd"></param>
            /// <param name="defaultDays"></param>
            public DateTimeHelper(CheckBox chkDT, UltraDateTimeEditor ultDateStart, UltraDateTimeEditor ultDateEnd, int[] defaultDays = null)
                : this(chkDT, ultDateStart, ultDateEnd, false, defaultDays)
            {
            }

            /// <summary>
            /// 日期范围支持，设置日期的起始和结束初始值
            /// </summary>
            /// <param name="chkDT"></param>
            /// <param name="ultDateStart"></param>
            /// <param name="ultDateEnd"></param>
            /// <param name="defaultDays"></param>
            public DateTimeHelper(CheckBox chkDT, UltraDateTimeEditor ultDateStart, UltraDateTimeEditor ultDateEnd, bool isMonth, int[] defaultMonthsDays = null)
            {
                // Offsets are applied to EnvironmentManagement.ServerDatetime rather than the
                // local clock, and a missing index means offset 0. Example with days {-30, 0}:
                // start = server date minus 30 days, end = server date; with isMonth and {-1},
                // start is one month back and end is the server date.
                _chkDT = chkDT;
                _ultDateStart = ultDateStart;
                _ultDateEnd = ultDateEnd;
                if (defaultMonthsDays != null)
                {
                    if (isMonth) //月为单位
                    {
                        _ultDateStart.Value = EnvironmentManagement.ServerDatetime.AddMonths(defaultMonthsDays.Length > 0 ? defaultMonthsDays[0] : 0);
                        _ultDateEnd.Value = EnvironmentManagement.ServerDatetime.AddMonths(defaultMonthsDays.Length > 1 ? defaultMonthsDays[1] : 0);
                    }
                    else //天为单位
                    {
                        _ultDateStart.Value = EnvironmentManagement.ServerDatetime.AddDays(defaultMonthsDays.Length > 0 ? defaultMonthsDays[0] : 0);
                        _ultDateEnd.Value = EnvironmentManagement.ServerDatetime.AddDays(defaultMonthsDays.Length > 1 ? defaultMonthsDays[1] : 0);
                    }
                }
                // The type must be set before Init, because the CheckedChanged handler switches on
                // it to decide which controls to enable.
                this._type = isMonth ? HelperType.Month : HelperType.Date;
                this.Init();
            }

            /// <summary>
            ///  年月范围支持，设置USSerComboEditor的年月起始和年结束月结束
            ///  签权日期时如下设置：
            ///  DateTime dtNow=EnvironmentManagement.ServerDatetime; 
            ///  int iMonthS=1-dtNow.Month;
            ///  int iMonthE=dtNow.Month-1;
            ///  ...SetYearMonthRange(...，new int[] {iMonthS，iMonthE})
            /// </summary>
            /// <param name="ultYearStart"></param>
            /// <param name="ultMonthStart"></param>
            /// <param name="ultYearEnd"></param>
            /// <param name="ultMonthEnd"></param>
            public DateTimeHelper(CheckBox chkDT, UltraComboEditor ultYearStart, UltraComboEditor ultMonthStart, UltraComboEditor ultYearEnd, UltraComboEditor ultMonthEnd, int[] defaultMonth = null)
            {
                _chkDT = chkDT;
                _ultYearStart = ultYearStart;
                _ultMonthStart = ultMonthStart;
                _ultYearEnd = ultYearEnd;
                _ultMonthEnd = ultMonthEnd;
                // Each pair is built from one month offset relative to the server date: the year
                // combo gets the number of calendar years the offset crosses, the month combo gets
                // the raw offset. Example: with a March server date and offset -5, AddMonths lands
                // in the previous October, so the year argument is -1 and the month argument is
                // -5.
                DateTime dtNow = EnvironmentManagement.ServerDatetime;  //默认： dt-12～dt+12的年月
                int iTmp = defaultMonth != null && defaultMonth.Length > 0 ? defaultMonth[0] : 0;
                ultComboEditorHelper.EXToYear(ultYearStart, dtNow.AddMonths(iTmp).Year - dtNow.Year, 0);
                ultComboEditorHelper.EXToMonth(ultMonthStart, iTmp);

                iTmp = defaultMonth != null && defaultMonth.Length > 1 ? defaultMonth[1] : 0;
                ultComboEditorHelper.EXToYear(ultYearEnd, dtNow.AddMonths(iTmp).Year - dtNow.Year, 0);
                ultComboEditorHelper.EXToMonth(ultMonthEnd, iTmp);
                // Lets each month drop-down list all twelve months at once.
                ultMonthStart.MaxDropDownItems = 12;
                ultMonthEnd.MaxDropDownItems = 12;

                this._type = HelperType.YearMonth;
                this.Init();
            }

            /// <summary>
            /// 初始化对象相关事件
            /// </summary>
            void Init()
            {
                // With no checkbox nothing is wired; the editors keep their current Enabled state
                // and isChecked reports true.
                if (_chkDT == null)
                {
                    return;
                }
                // The handler reacts only to later changes of the checkbox; Init does not copy the
                // checkbox's current state onto the controls' Enabled flags.
                _chkDT.CheckedChanged += new EventHandler(
                    (object c, EventArgs e) =>
                    {
                        switch (_type)
                        {
                            case HelperType.Month:
                            case HelperType.Date:
                                // If a control is missing, the handler returns without toggling
                                // anything, so the controls are never half enabled.
                                if (_ultDateStart == null || _ultDateEnd == null)
                                {
                                    return;
                                }
                                _ultDateStart.Enabled = _chkDT.Checked;
                                _ultDateEnd.Enabled = _chkDT.Checked;
                                break;
                            case HelperType.YearMonth:
                                // All four combos must be present, otherwise nothing is toggled.
                                if (_ultYearStart == null || _ultMonthStart == null || _ultYearEnd == null || _ultMonthEnd == null)
                                {
                                    return;
                                }
                                _ultYearStart.Enabled = _chkDT.Checked;
                                _ultMonthStart.Enabled = _chkDT.Checked;
                                _ultYearEnd.Enabled = _chkDT.Checked;
                                _ultMonthEnd.Enabled = _chkDT.Checked;
                                break;
                        }
                    }
                );
            }

            /// <summary>
            /// 选中值
            /// </summary>
            public bool isChecked
            {
                get
                {
                    // A helper without a checkbox counts as checked, so ValueStart, ValueEnd and
                    // getSQL still produce their values.
                    return _chkDT == null || _chkDT.Checked;
                }
            }

            /// <summary>
            /// 参照所有已经绑定的CheckBox和日期选择控件，析取出查询条件值（起始值），考虑了内部类型。
            /// </summary>
            public string ValueStart
            {
                get
                {
                    string strTmp = string.Empty;
                    // An unchecked box yields an empty string, never a partial value.
                    if (!isChecked)
                    {
                        return strTmp;
                    }
                    switch (_type)
                    {
                        case HelperType.Date:
                            if (_ultDateStart == null || _ultDateStart.Value == null)
                            {
                                return strTmp;
                            }
                            // Reparses the editor's text and keeps only the yyyy-MM-dd date part,
                            // dropping any time of day.
                            strTmp = DateTime.Parse(_ultDateStart.Value.ToString()).ToString("yyyy-MM-dd");
                            break;
                        case HelperType.Month:
                            if (_ultDateStart == null || _ultDateStart.Value == null)
                            {
                                return strTmp;
                            }
                            // Month mode keeps only year and month as yyyyMM, discarding the day.
                            strTmp = DateTime.Parse(_ultDateStart.Value.ToString()).ToString("yyyyMM");
                            break;
                        case HelperType.YearMonth:
                            if (_ultYearStart == null || _ultYearStart.Value == null || _ultMonthStart == null || _ultMonthStart.Value == null)
                            {
                                return strTmp;
                            }
                            // The month value is zero-padded to two digits and appended after the
                            // year text: month 3 becomes "03", giving the same yyyyMM shape as
                            // Month mode.
                            strTmp = _ultMonthStart.Value.ToString();  
                            if (strTmp.Length == 1)
                            {
                                strTmp = "0" + strTmp;
                            }
                            strTmp = _ultYearStart.Value.ToString() + strTmp;
                            break;
                    }
                    return strTmp;
                }
            }

            /// <summary>
            /// 参照所有已经绑定的CheckBox和日期选择控件，析取出查询条件值(结束值),考虑了内部类型。
            /// </summary>
            public string ValueEnd
            {
                get
                {
                    string strTmp = string.Empty;
                    if (!isChecked)
                    {
                        return strTmp;
                    }
                    switch (_type)
                    {
                        case HelperType.Date:
                            if (_ultDateEnd == null || _ultDateEnd.Value == null)
                            {
                                return strTmp;
                            }
                            // Produces the last moment of the selected day: it adds one day,
                            // truncates to midnight by round-tripping through yyyy-MM-dd, then
                            // steps back one millisecond. Formatted without milliseconds this
                            // gives 23:59:59 of the chosen day, so an inclusive between covers
                            // that whole day.
                            DateTime dtTmp = DateTime.Parse(_ultDateEnd.Value.ToString());
                            dtTmp = dtTmp.AddDays(1); //sql表达式另加一天
                            dtTmp = DateTime.Parse(dtTmp.ToString("yyyy-MM-dd"));
                            dtTmp = dtTmp.AddMilliseconds(-1d);
                            strTmp = dtTmp.ToString("yyyy-MM-dd HH:mm:ss");
                            break;
                        case HelperType.Month:
                            if (_ultDateEnd == null || _ultDateEnd.Value == null)
                            {
                                return strTmp;
                            }
                            // The month end is the plain yyyyMM of the selected date, with no
                            // end-of-month adjustment, formatted the same way as the start.
                            dtTmp = DateTime.Parse(_ultDateEnd.Value.ToString());
                            strTmp = dtTmp.ToString("yyyyMM");
                            break;
                        case HelperType.YearMonth:
                            if (_ultYearEnd == null || _ultYearEnd.Value == null || _ultMonthEnd == null || _ultMonthEnd.Value == null)
                            {
                                return strTmp;
                            }
                            // Same zero-padding and year prefix as ValueStart, applied to the end
                            // combos.
                            strTmp = _ultMonthEnd.Value.ToString();
                            if (strTmp.Length == 1)
                            {
                                strTmp = "0" + strTmp;
                            }
                            strTmp = _ultYearEnd.Value.ToString() + strTmp;
                            break;
                    }
                    return strTmp;
                }
            }

            /// <summary>
            ///  获得日期范围的sql条件表达式
            /// </summary>
            /// <param name="strColumn"></param>
            /// <returns></returns>
            public string getSQL(string strColumn)
            {
                // Each property is read once; each already returns an empty string when the box is
                // unchecked or its control has no value.
                string strStart = this.ValueStart;
                string strEnd = this.ValueEnd;
                string strTmp = string.Empty;

                //选择无效，或者起始无效，或者结束无效，或者字段无效则返回空表达式
                if (!this.isChecked || string.IsNullOrWhiteSpace(strColumn) || string.IsNullOrWhiteSpace(strStart) || string.IsNullOrWhiteSpace(strEnd))
                {
                    return string.Empty;
                }
                //根据有效条件返回表达式
                if (strStart != string.Empty && strEnd != string.Empty)
                {
                    // Both values are quoted and inlined into the text. Date mode gives, for
                    // column c, (c between 'yyyy-MM-dd' and 'yyyy-MM-dd 23:59:59'), while Month
                    // and YearMonth modes give two yyyyMM strings.
                    strTmp = string.Format("({0} between '{1}' and '{2}')", strColumn, strStart, strEnd);
                }
                else if (strStart != string.Empty)
                {
                    strTmp = string.Format("({0} >= '{1}')", strColumn, strStart);
                }
                else if (strStart != string.Empty)
                {
                    strTmp = string.Format("({0} <= '{1}')", strColumn, strEnd);
                }
                return strTmp;
            }
        }

        #endregion
    }
}
