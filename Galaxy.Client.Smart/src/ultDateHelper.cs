/*
 * Builds a helper that ties an optional check box to either a start/end pair of date editors or
 * start/end pairs of year and month combos, seeds them from the server clock, and turns the chosen
 * range into strings and SQL condition text. The static SetDateRange and SetYearMonthRange
 * overloads only forward to the two DateTimeHelper constructors. Each constructor stores the
 * controls, sets defaults, records the mode in _type and calls Init to wire the check box. Callers
 * then read ValueStart, ValueEnd, getSQL or getSQL2, and each of these returns empty text when a
 * check box exists and is unchecked.
 */
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;

namespace Galaxy.Client.Smart
{
    public class ultDateHelper
    {
        #region Date Range

        /// <summary>
        /// Wraps the offset in a one-item array, so the array overload always gets non-null
        /// defaults. The start editor is set to the server date plus defaultStartDays, and the end
        /// editor to the server date itself.
        /// </summary>
        public static DateTimeHelper SetDateRange(CheckBox chkDT, UltraDateTimeEditor ultDateStart, UltraDateTimeEditor ultDateEnd, int defaultStartDays = 0)
        {
            return SetDateRange(chkDT, ultDateStart, ultDateEnd, new int[] { defaultStartDays });
        }
        /// <summary>
        /// With defaultDays null the editors keep whatever values they already hold. Index 0 is the
        /// start offset and index 1 the end offset, both in days.
        /// </summary>
        public static DateTimeHelper SetDateRange(CheckBox chkDT, UltraDateTimeEditor ultDateStart, UltraDateTimeEditor ultDateEnd, int[] defaultDays = null)
        {
            return new DateTimeHelper(chkDT, ultDateStart, ultDateEnd, defaultDays);
        }
        #endregion

        #region YearMonth   

        /// <summary>
        /// Wraps the offset the same way as the date form, so the start pair gets the month offset
        /// and the end pair lands on the current month.
        /// </summary>
        public static DateTimeHelper SetYearMonthRange(CheckBox chkDT, UltraComboEditor ultYearStart, UltraComboEditor ultMonthStart, UltraComboEditor ultYearEnd, UltraComboEditor ultMonthEnd, int defaultStartMonth = 0)
        {
            return SetYearMonthRange(chkDT, ultYearStart, ultMonthStart, ultYearEnd, ultMonthEnd, new int[] { defaultStartMonth });
        }
        /// <summary>
        /// Unlike the date form, a null defaultMonth still resets both pairs, each with month
        /// offset 0.
        /// </summary>
        public static DateTimeHelper SetYearMonthRange(CheckBox chkDT, UltraComboEditor ultYearStart, UltraComboEditor ultMonthStart, UltraComboEditor ultYearEnd, UltraComboEditor ultMonthEnd, int[] defaultMonth = null)
        {
            return new DateTimeHelper(chkDT, ultYearStart, ultMonthStart, ultYearEnd, ultMonthEnd, defaultMonth);
        }

        /// <summary>
        /// Holds either the two date editors or the four combos, chosen by _type; the set that is
        /// not in use stays null.
        /// </summary>
        public class DateTimeHelper
        {
            private enum HelperType
            {
                YearMonth = 0,
                Date = 1,
            }

            HelperType _type;

            /// <summary>
            /// A null check box means the range is always active (see isChecked).
            /// </summary>
            CheckBox _chkDT = null;

            UltraDateTimeEditor _ultDateStart = null;
            UltraDateTimeEditor _ultDateEnd = null;

            UltraComboEditor _ultYearStart = null;
            UltraComboEditor _ultYearEnd = null;

            UltraComboEditor _ultMonthStart = null;
            UltraComboEditor _ultMonthEnd = null;

            public DateTimeHelper(CheckBox chkDT, UltraDateTimeEditor ultDateStart, UltraDateTimeEditor ultDateEnd, int[] defaultDays = null)
            {
                _chkDT = chkDT;
                _ultDateStart = ultDateStart;
                _ultDateEnd = ultDateEnd;

                if (defaultDays != null)
                {
                    // A missing entry counts as offset 0, so a one-item array puts the end on the
                    // server date.
                    _ultDateStart.Value = EnvironmentManagement.ServerDatetime.AddDays(defaultDays.Length > 0 ? defaultDays[0] : 0);
                    _ultDateEnd.Value = EnvironmentManagement.ServerDatetime.AddDays(defaultDays.Length > 1 ? defaultDays[1] : 0);
                }

                _type = HelperType.Date;
                Init();
            }

            public DateTimeHelper(CheckBox chkDT, UltraComboEditor ultYearStart, UltraComboEditor ultMonthStart, UltraComboEditor ultYearEnd, UltraComboEditor ultMonthEnd, int[] defaultMonth = null)
            {
                _chkDT = chkDT;

                _ultYearStart = ultYearStart;
                _ultMonthStart = ultMonthStart;

                _ultYearEnd = ultYearEnd;
                _ultMonthEnd = ultMonthEnd;

                // Reads the server time once, so the start and end offsets are measured from the
                // same instant.
                DateTime today = EnvironmentManagement.ServerDatetime;

                int iStart = (defaultMonth != null && defaultMonth.Length > 0) ? defaultMonth[0] : 0;

                // Passes the year combo a year offset, not a month count. For example, iStart = -2
                // read in January moves two months back into the prior year, so -1 is passed.
                ultComboEditorHelper.GXToYear(ultYearStart, today.AddMonths(iStart).Year - today.Year);
                ultComboEditorHelper.GXToMonth(ultMonthStart, iStart);

                int iEnd = (defaultMonth != null && defaultMonth.Length > 1) ? defaultMonth[1] : 0;

                ultComboEditorHelper.GXToYear(ultYearEnd, today.AddMonths(iEnd).Year - today.Year);
                ultComboEditorHelper.GXToMonth(ultMonthEnd, iEnd);

                // Lets all twelve month entries show in the drop-down at once.
                ultMonthStart.MaxDropDownItems = 12;
                ultMonthEnd.MaxDropDownItems = 12;

                _type = HelperType.YearMonth;
                Init();
            }

            void Init()
            {
                // Without a check box no handler is wired. Even with one, Enabled is not touched
                // until the box is first toggled.
                if (_chkDT == null) return;
                _chkDT.CheckedChanged += (e, f) =>
                {
                    // Date mode returns from inside the switch, while YearMonth breaks out to the
                    // shared combo code below.
                    switch (_type)
                    {
                        case ultDateHelper.DateTimeHelper.HelperType.Date:
                            if (_ultDateStart == null || _ultDateEnd == null) return;
                            _ultDateStart.Enabled = _chkDT.Checked;
                            _ultDateEnd.Enabled = _chkDT.Checked;
                            return;
                        case ultDateHelper.DateTimeHelper.HelperType.YearMonth:
                            break;
                    }

                    // If any one of the four combos is null, none of them is changed.
                    if (_ultYearStart == null || _ultMonthStart == null || _ultYearEnd == null || _ultMonthEnd == null) return;
                    _ultYearStart.Enabled = _chkDT.Checked;
                    _ultMonthStart.Enabled = _chkDT.Checked;
                    _ultYearEnd.Enabled = _chkDT.Checked;
                    _ultMonthEnd.Enabled = _chkDT.Checked;
                };
            }

            public bool isChecked
            {
                get
                {
                    // A missing check box counts as checked, so the range always applies.
                    return _chkDT == null || _chkDT.Checked;
                }
            }

            public string ValueStart
            {
                get
                {
                    string strRet = string.Empty;
                    if (!isChecked) return strRet;
                    switch (_type)
                    {
                        case ultDateHelper.DateTimeHelper.HelperType.Date:
                            if (_ultDateStart == null || _ultDateStart.Value == null) return strRet;
                            // Reparses the editor value through its text and prints only the date,
                            // dropping any time part.
                            strRet = DateTime.Parse(_ultDateStart.Value.ToString()).ToString("yyyy-MM-dd");
                            break;
                        case ultDateHelper.DateTimeHelper.HelperType.YearMonth:
                            // Both year and month must have a value; if either is missing, the
                            // result is empty text.
                            if (_ultYearStart == null || _ultYearStart.Value == null || _ultMonthStart == null || _ultMonthStart.Value == null) return strRet;
                            strRet = _ultMonthStart.Value.ToString();
                            // Pads single-digit months, so month 3 becomes "03" and is placed
                            // after the year text, giving six digits.
                            if (strRet.Length == 1) strRet = "0" + strRet;
                            strRet = _ultYearStart.Value.ToString() + strRet;
                            break;
                    }
                    return strRet;
                }
            }

            public string ValueEnd
            {
                get
                {
                    string strRet = string.Empty;
                    if (!isChecked) return strRet;
                    switch (_type)
                    {
                        case ultDateHelper.DateTimeHelper.HelperType.Date:
                            if (_ultDateEnd == null || _ultDateEnd.Value == null) return strRet;
                            DateTime dt = DateTime.Parse(_ultDateEnd.Value.ToString());
                            // Moves to the next day, cuts it to midnight by formatting and
                            // reparsing, then steps back one millisecond. An end on the 15th at
                            // any hour becomes the 15th at 23:59:59.999, printed as 23:59:59, so
                            // the whole end day falls inside the range.
                            dt = dt.AddDays(1);
                            dt = DateTime.Parse(dt.ToString("yyyy-MM-dd"));
                            dt = dt.AddMilliseconds(-1);
                            strRet = (dt).ToString("yyyy-MM-dd HH:mm:ss");
                            break;
                        case ultDateHelper.DateTimeHelper.HelperType.YearMonth:
                            if (_ultYearEnd == null || _ultYearEnd.Value == null || _ultMonthEnd == null || _ultMonthEnd.Value == null) return strRet;
                            strRet = _ultMonthEnd.Value.ToString();
                            if (strRet.Length == 1) strRet = "0" + strRet;
                            strRet = _ultYearEnd.Value.ToString() + strRet;
                            break;
                    }
                    return strRet;
                }
            }

            /// <summary>
            /// Returns empty text unless the range is active, the column name is non-blank and both
            /// ends have text. Otherwise it returns a condition such as (col between 'start' and
            /// 'end'), with the values quoted.
            /// </summary>
            public string getSQL(string strColumn)
            {
                // Both properties are read before the guard, and each repeats the isChecked test
                // itself.
                string strStart = ValueStart;
                string strEnd = ValueEnd;

                string strRet = string.Empty;
                if (!isChecked || string.IsNullOrWhiteSpace(strColumn) || string.IsNullOrWhiteSpace(strStart) || string.IsNullOrWhiteSpace(strEnd)) return string.Empty;

                if (strStart != string.Empty && strEnd != string.Empty)
                    strRet = string.Format("({0} between '{1}' and '{2}')", strColumn, strStart, strEnd);
                else if (strStart != string.Empty)
                    strRet = string.Format("({0} >= '{1}')", strColumn, strStart);
                else if (strStart != string.Empty)
                    strRet = string.Format("({0} <= '{1}')", strColumn, strEnd);
                return strRet;

            }

            /// <summary>
            /// Unlike getSQL, an end may be missing here. The condition then falls back to &gt;= or
            /// &lt;= with a single bound, and the values are unquoted eight-digit numbers.
            /// </summary>
            public string getSQL2(string strColumn)
            {
                if (!isChecked || string.IsNullOrWhiteSpace(strColumn)) return string.Empty;

                // In date mode ValueEnd carries 23:59:59, which the yyyyMMdd format drops, so both
                // bounds compare as whole days.
                string strStart =  string.IsNullOrWhiteSpace(ValueStart) ? "" : DateTime.Parse(ValueStart).ToString("yyyyMMdd");
                string strEnd = string.IsNullOrWhiteSpace(ValueEnd) ? "" : DateTime.Parse(ValueEnd).ToString("yyyyMMdd");

                string strRet = string.Empty;
                if (strStart != string.Empty && strEnd != string.Empty)
                    strRet = string.Format("({0} between {1} and {2})", strColumn, strStart, strEnd);
                else if (strStart != string.Empty)
                    strRet = string.Format("({0} >= {1})", strColumn, strStart);
                else if (strEnd != string.Empty)
                    strRet = string.Format("({0} <= {1})", strColumn, strEnd);
                return strRet;
            }
        }

        #endregion
    }

    /// <summary>
    /// ultDateHelper.SetDateRange written as a call on the check box (chkDT.SetDateRange(...)), as callers write it.
    /// </summary>
    public static class ultDateHelperExtension
    {
        /// <summary>
        /// Goes through the int overload, so both editors are always given values based on the
        /// server date.
        /// </summary>
        public static ultDateHelper.DateTimeHelper SetDateRange(this CheckBox chkDT, UltraDateTimeEditor ultDateStart, UltraDateTimeEditor ultDateEnd, int defaultStartDays = 0)
        {
            return ultDateHelper.SetDateRange(chkDT, ultDateStart, ultDateEnd, defaultStartDays);
        }
    }
}
