/*
 * Fills Infragistics UltraComboEditor drop-downs through extension methods, from generated year
 * and month lists, from string arrays or from database queries. Nearly every lookup method builds
 * a SELECT, may put a blank row in front of it with UNION, and hands it to GXFromSql. GXFromSql
 * runs the query through SQL.GetDataTable, binds the display and value columns, selects the first
 * row and picks either a closed list or a free-text box with contains-style suggestions. The year
 * and month fillers take the current year or month from EnvironmentManagement.ServerDatetime,
 * except GXToYearMonth2, which reads the local clock. The last few methods check or set a combo
 * that has already been filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Data;
using Galaxy.Client.Environment;
using System.Windows.Forms;


namespace Galaxy.Client.Smart
{
    /// <summary>
    /// Stateless, so a fill method can be called again on the same control to reload it; each call
    /// replaces DataSource and overrides what the previous fill selected.
    /// </summary>
    public static class ultComboEditorHelper
    {
        /// <summary>
        /// Escapes text that is placed inside a quoted SQL literal by doubling each apostrophe, so
        /// O'Neil becomes O''Neil, and turns null into an empty literal. Numeric values and the
        /// Condition argument are formatted into queries without passing through here.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Fills string years counted up from 2009 and preselects the server year shifted by
        /// defaultYear, so -1 selects the previous year. The control must not be null for any work
        /// to happen; a null control returns at once.
        /// </summary>
        public static void GXToYearStr(this UltraComboEditor ultControl, int defaultYear = 0, bool allowBlank = true, bool allowInput = true)
        {
            if (ultControl == null) return;

            // Nullable is switched off before binding, so the editor does not treat an empty value
            // as a valid selection.
            ultControl.Nullable = false;

            // YearDiff is the number of years between 2009 and the server year, so YearDiff + 2
            // slots cover 2009 through the year after the current one.
            int YearDiff = EnvironmentManagement.ServerDatetime.Year - 2009;
            string[] yearvalue = null;

            if (allowBlank)
            {
                // One extra slot is allocated and the loop starts at 1, so index 0 stays null and
                // shows as an empty first entry. Slot i holds 2009 + i, which makes this list run
                // from 2010 to two years past the server year.
                yearvalue = new string[YearDiff + 3];
                for (int i = 1; i <= YearDiff + 2; i++)
                {
                    yearvalue[i] = EnvironmentManagement.ServerDatetime.AddYears(-(YearDiff - i)).Year.ToString();
                }

                ultControl.DataSource = yearvalue;
                ultControl.Value = EnvironmentManagement.ServerDatetime.AddYears(defaultYear).Year.ToString();
                ultControl.MaxDropDownItems = 10;
            }
            else
            {
                // Without the blank entry, slot i holds 2009 + i, so for server year Y the list
                // runs 2009, 2010 … Y+1, which is YearDiff + 2 entries.
                yearvalue = new string[YearDiff + 2];
                for (int i = 0; i <= YearDiff + 1; i++)
                {
                    yearvalue[i] = EnvironmentManagement.ServerDatetime.AddYears(-(YearDiff - i)).Year.ToString();
                }
            
                ultControl.DataSource = yearvalue;
                // Value is assigned as a string because the list holds strings; an integer would
                // not match any item.
                ultControl.Value = EnvironmentManagement.ServerDatetime.AddYears(defaultYear).Year.ToString();
                ultControl.MaxDropDownItems = 10;
            }

            // allowInput false gives a closed list; true lets the user type and filters the
            // suggestions to items that contain the typed text.
            if (!allowInput)
            {
                ultControl.DropDownStyle = DropDownStyle.DropDownList;
            }
            else
            {
                ultControl.DropDownStyle = DropDownStyle.DropDown;
                ultControl.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                ultControl.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            }
        }

        /// <summary>
        /// Integer version of the year list without a blank entry: 2009 through the server year
        /// plus one, with the server year plus defaultYear selected. Value is an int here, to match
        /// the int items.
        /// </summary>
        public static void GXToYear(this UltraComboEditor ultControl, int defaultYear = 0)
        {
            if (ultControl == null) return;

            ultControl.Nullable = false;

            int YearDiff = EnvironmentManagement.ServerDatetime.Year - 2009;
            int[] yearvalue = new int[YearDiff + 2];
            for (int i = 0; i <= YearDiff + 1; i++)
            {
                // AddYears(-(YearDiff - i)) adds i - YearDiff years to the server date, which
                // works out to year 2009 + i; for i = 0 that is 2009 and for i = YearDiff + 1 it
                // is the server year plus one.
                yearvalue[i] = EnvironmentManagement.ServerDatetime.AddYears(-(YearDiff - i)).Year;
            }
            
            ultControl.DataSource = yearvalue;
            ultControl.Value = EnvironmentManagement.ServerDatetime.AddYears(defaultYear).Year;
            ultControl.MaxDropDownItems = 10;
        }

        /// <summary>
        /// Lists the month numbers 1 to 12 and selects the month that lies defaultMonth months from
        /// the server date. For example, with -1 in January, AddMonths steps back into December and
        /// 12 is selected.
        /// </summary>
        public static void GXToMonth(this UltraComboEditor ultControl, int defaultMonth = 0)
        {
            if (ultControl == null) return;

            ultControl.Nullable = false;

            int[] monthvalue = new int[12];
            for (int i = 0; i < 12; i++)
            {
                monthvalue[i] = i + 1;
            }
            ultControl.DataSource = monthvalue;
            ultControl.Value = EnvironmentManagement.ServerDatetime.AddMonths(defaultMonth).Month;
            ultControl.MaxDropDownItems = 12;
        }


        /// <summary>
        /// 可以选的 年月清单
        /// </summary>
        /// <param name="ultControl"></param>
        public static void GXToYearMonth(this UltraComboEditor ultControl, int BeginYearMonth, int EndYearMonth)
        {
            // Each invalid argument makes the method return without touching the control, so the
            // list it already had is kept and the caller receives no error.
            if (ultControl == null) return;

            // Both bounds are yyyyMM integers; comparing them as numbers orders them correctly
            // because the year takes the leading digits.
            if (BeginYearMonth > EndYearMonth)
            {
                return;
            }

            // The six-digit check runs before Substring(4, 2), so that call always has the
            // characters it needs; 20241, for instance, is rejected here.
            if (BeginYearMonth.ToString().Length != 6 || EndYearMonth.ToString().Length != 6)
            {
                return;
            }

            string BeginMonth = BeginYearMonth.ToString().Substring(4, 2);
            string EndMonth = EndYearMonth.ToString().Substring(4, 2);
            // Month parts 00 and 13–99 are rejected, so the loop below always starts from a real
            // month.
            if (int.Parse(BeginMonth) < 1 || int.Parse(BeginMonth) > 12)
            {
                return;
            }

            if (int.Parse(EndMonth) < 1 || int.Parse(EndMonth) > 12)
            {
                return;
            }

            ultControl.Nullable = false;

            List<string> monthList = new List<string>();

            int beginYear = Convert.ToInt32(BeginYearMonth.ToString().Substring(0, 4));
            int beginMonth = Convert.ToInt32(BeginYearMonth.ToString().Substring(4, 2));

            //空白一行
            monthList.Add("");
            // Steps month by month from the begin value until it passes EndYearMonth, carrying
            // December into January of the next year. For example, begin Y11 and end (Y+1)02 give
            // Y11, Y12, (Y+1)01, (Y+1)02. The 1000 bound caps the list at 1000 months.
            for (int i = 0; i < 1000; i++)
            {
                int d = beginYear * 100 + beginMonth;
                if (d > EndYearMonth)
                {
                    break;
                }

                monthList.Add(d.ToString());
                beginMonth++;
                if (beginMonth > 12)
                {
                    beginMonth = 1;
                    beginYear++;
                }
            }




            // No Value is assigned, so the selection depends on the control's behaviour after
            // binding rather than on this method.
            ultControl.DataSource = monthList;

            ultControl.MaxDropDownItems = 12;
        }

        /// <summary>
        /// 最近n个月的年月清单（当前月份起算）
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="TotalMonth">最近n个月</param>

        public static void GXToYearMonth2(this UltraComboEditor ultControl, int TotalMonth)
        {
            // Lists the current month and the months before it, newest first, after a leading
            // blank. TotalMonth 3 in February gives blank, Y02, Y01, (Y-1)12. A TotalMonth of zero
            // or less leaves only the blank.
            List<string> monthList = new List<string>();
            monthList.Add("");
            // Year and month come from the local DateTime.Now, not from ServerDatetime as in the
            // other fillers, so this list follows the client clock.
            int year = Convert.ToInt32(DateTime.Now.ToString("yyyy"));
            int month = Convert.ToInt32(DateTime.Now.ToString("MM"));

            for (int i = 0; i < TotalMonth; i++)
            {
                monthList.Add((year * 100 + month).ToString());
                // Stepping back from January sets month to 12 and moves to the previous year,
                // which keeps each value a valid yyyyMM number.
                month--;

                if (month < 1)
                {
                    month = 12;
                    year--;
                }
            }

            ultControl.DataSource = monthList;
            ultControl.MaxDropDownItems = 12;
        }



        /// <summary>
        /// Central loader for most methods below. DisplayMember and ValueMember must be column
        /// names in the query result. AllowInput chooses between a closed list and free text with
        /// contains-matching suggestions.
        /// </summary>
        public static void GXFromSql(this UltraComboEditor ultCombo, string strSql, string DisplayMember, string ValueMember, bool AllowInput = false)
        {
            // cacheData is fixed at false, so every call runs the query. The other branch would
            // reuse a DataTable stored in RuntimeValue under the SQL text, for 30 seconds
            // according to its comment.
            bool cacheData = false;//是否本地缓存
            DataTable dt;
            if (cacheData && EnvironmentManagement.RuntimeValue.GetValue<DataTable>(strSql) != null)
            {
                dt = EnvironmentManagement.RuntimeValue.GetValue<DataTable>(strSql);
            }
            else
            {
                dt = SQL.GetDataTable(strSql);
                if (cacheData) EnvironmentManagement.RuntimeValue.SetValue<DataTable>(strSql, dt, 30);//缓存30秒
            }


            // A null result leaves the control as it was; an empty table is still bound and shows
            // an empty list.
            if (dt == null) return;

            ultCombo.DataSource = dt;
            ultCombo.DisplayMember = DisplayMember;
            ultCombo.ValueMember = ValueMember;

            // The first row is selected only when there is one. Callers that put a blank row first
            // with UNION therefore start with the blank selected, as long as the query's sort
            // keeps it first.
            if (dt.Rows.Count != 0) ultCombo.SelectedIndex = 0;
            ultCombo.MaxDropDownItems = 20;

            if (!AllowInput)
            {
                ultCombo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            }
            else
            {
                ultCombo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                ultCombo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                ultCombo.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            }


        }


        /// <summary>
        /// Same as GXFromSql, except that for a closed list the blank entry is added on the client
        /// rather than in the query.
        /// </summary>
        public static void GXFromSql2(this UltraComboEditor ultCombo, string strSql, string DisplayMember, string ValueMember, bool AllowInput = false)
        {
            bool cacheData = false;//是否本地缓存
            DataTable dt;
            if (cacheData && EnvironmentManagement.RuntimeValue.GetValue<DataTable>(strSql) != null)
            {
                dt = EnvironmentManagement.RuntimeValue.GetValue<DataTable>(strSql);
            }
            else
            {
                dt = SQL.GetDataTable(strSql);

                // The blank row is inserted only when AllowInput is false; a free-text combo can
                // already be left empty by typing nothing. The row's value is DBNull, so the
                // ValueMember column must accept nulls, and both columns must exist in the result.
                if (!AllowInput && dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dr[DisplayMember] = "";
                    dr[ValueMember] = DBNull.Value;
                    // The row is inserted at index 0 so that the SelectedIndex = 0 below starts
                    // the combo on the blank.
                    dt.Rows.InsertAt(dr, 0);
                }

                if (cacheData) EnvironmentManagement.RuntimeValue.SetValue<DataTable>(strSql, dt, 30);//缓存30秒
            }


            if (dt == null) return;

            ultCombo.DataSource = dt;
            ultCombo.DisplayMember = DisplayMember;
            ultCombo.ValueMember = ValueMember;

            if (dt.Rows.Count != 0) ultCombo.SelectedIndex = 0;
            ultCombo.MaxDropDownItems = 20;

            if (!AllowInput)
            {
                ultCombo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            }
            else
            {
                ultCombo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                ultCombo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                ultCombo.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            }


        }

        /// <param name="ultCombo"></param>
        /// <param name="paramCode"></param>
        /// <param name="AddNullItem"></param>
        /// <param name="AllowInput">是否能输入选项里没有的东西</param>
        public static void GXFromParamCode(this UltraComboEditor ultCombo, string paramCode, bool AddNullItem = true, bool AllowInput = false)
        {
            // Reads the items of one parameter code from v_Param, ordered by pd_DisplayOrder;
            // pd_FieldText is shown and pd_FieldValue is returned. The code is escaped by
            // SqlQuote.
            string sql = string.Format("SELECT pd_FieldValue, pd_FieldText, pd_DisplayOrder  FROM v_Param WHERE pa_ParamCode='{0}' ORDER BY pd_DisplayOrder", SqlQuote(paramCode));
            // UNION also removes duplicate rows. The final ORDER BY applies to the combined
            // result, and SQL Server sorts the blank row's null order first, so the blank ends up
            // selected.
            if (AddNullItem) sql = "SELECT '' as pd_FieldValue, '' as pd_FieldText, null as pd_DisplayOrder union " + sql;
            GXFromSql(ultCombo, sql, "pd_FieldText", "pd_FieldValue", AllowInput);
        }



        public static void GXFromParamCodeWithCondition(this UltraComboEditor ultCombo, string paramCode, bool AddNullItem, bool AllowInput, string Condition)
        {
            string sql = "";
            // Only an empty Condition skips the extra filter. Any other text is put in parentheses
            // and ANDed with the parameter-code filter exactly as written, so it must be valid SQL
            // over v_Param's columns.
            if (Condition == "")
                sql = string.Format("SELECT pd_FieldValue, pd_FieldText, pd_DisplayOrder  FROM v_Param WHERE pa_ParamCode='{0}' ORDER BY pd_DisplayOrder", SqlQuote(paramCode));
            else
                sql = string.Format("SELECT pd_FieldValue, pd_FieldText, pd_DisplayOrder  FROM v_Param WHERE pa_ParamCode='{0}' and ({1}) ORDER BY pd_DisplayOrder", SqlQuote(paramCode), Condition);
            if (AddNullItem) sql = "SELECT '' as pd_FieldValue, '' as pd_FieldText, null as pd_DisplayOrder union " + sql;
            GXFromSql(ultCombo, sql, "pd_FieldText", "pd_FieldValue", AllowInput);
        }

        public static void GXFromParamID(this UltraComboEditor ultCombo, int paramid, bool AddNullItem, bool AllowInput = false)
        {
            // paramid is an int, so it is formatted into the query without quoting.
            string sql = string.Format("SELECT pd_FieldValue, pd_FieldText, pd_DisplayOrder  FROM v_Param WHERE pa_ParamID={0} ORDER BY pd_DisplayOrder", paramid);
            if (AddNullItem) sql = "SELECT '' as pd_FieldValue, '' as pd_FieldText, null as pd_DisplayOrder union " + sql;
            GXFromSql(ultCombo, sql, "pd_FieldText", "pd_FieldValue", AllowInput);
        }

        /// <summary>
        /// Binds the array as the item list and always uses a closed list. The first item is
        /// selected when the array has any.
        /// </summary>
        public static void GXFromArray(this UltraComboEditor ultCombo, string[] strArray)
        {
            ultCombo.DataSource = strArray;
            ultCombo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            if (strArray.Length != 0) ultCombo.SelectedIndex = 0;
            ultCombo.MaxDropDownItems = 20;
        }

        public static void GXToCurrency(this UltraComboEditor ultCombo, bool AddNullItem = true, bool AllowInput = false)
        {
            // Both the displayed and the returned member are cr_ID, so the user sees the currency
            // code rather than cr_Currency.
            string sql = @" select cr_ID,cr_Currency, cr_DisplayOrder FROM Currency ORDER BY cr_DisplayOrder  ";

            // The blank row's display order is 0; the final ORDER BY puts it before any currency
            // whose order is greater than 0.
            if (AddNullItem) sql = "SELECT null as  cr_ID, '' as cr_Currency, 0 as cr_DisplayOrder union " + sql;

            GXFromSql(ultCombo, sql, "cr_ID", "cr_ID", AllowInput);
        }




        public static void GXToPort(this UltraComboEditor ultCombo, bool AddNullItem, bool AllowInput = false)
        {

            // Keeps only customs entries whose trimmed cm_ID ends in 00, and shows each as its
            // code and name joined by a space. GXToPortAll below has the same query without this
            // filter.
            string sql = @" SELECT cm_IID, rtrim(cm_ID) + ' ' + rtrim(cm_Name) as cm_Name FROM Custom WHERE RIGHT(RTRIM(cm_ID), 2) = '00'";

            if (AddNullItem) sql = "SELECT null as cm_IID, '' as cm_Name union " + sql;

            GXFromSql(ultCombo, sql, "cm_Name", "cm_IID", AllowInput);
        }

        /// <summary>
        /// 包含保税区后的所有海关
        /// </summary>
        /// <param name="ultCombo"></param>
        /// <param name="AddNullItem"></param>
        /// <param name="AllowInput"></param>
        public static void GXToPortAll(this UltraComboEditor ultCombo, bool AddNullItem, bool AllowInput = false)
        {
            // No filter here, so every row of Custom is listed.
            string sql = @" SELECT cm_IID, rtrim(cm_ID) + ' ' + rtrim(cm_Name) as cm_Name FROM Custom";

            if (AddNullItem) sql = "SELECT null as cm_IID, '' as cm_Name union " + sql;

            GXFromSql(ultCombo, sql, "cm_Name", "cm_IID", AllowInput);
        }

       



        public static void GXToTrafficTerm(this UltraComboEditor ultCombo, bool AddNullItem, bool AllowInput = false)
        {
            // This and the similar loaders below use a null value and an empty name for the blank
            // row, so reading Value on the blank returns null.
            string sql = "SELECT tm_ID, rtrim(tm_Name) as tm_Name FROM jck.TrafficTerm";

            if (AddNullItem) sql = "SELECT null as tm_ID, '' as tm_Name union " + sql;

            GXFromSql(ultCombo, sql, "tm_Name", "tm_ID", AllowInput);
        }

        public static void GXToTransportType(this UltraComboEditor ultCombo, bool AddNullItem, bool AllowInput = false)
        {
            string sql = "SELECT tt_ID, tt_Name FROM TransportType";

            if (AddNullItem) sql = "SELECT null as tt_ID, '' as tt_Name union " + sql;

            GXFromSql(ultCombo, sql, "tt_Name", "tt_ID", AllowInput);
        }

        //付款方式
        public static void GXToPayWay(this UltraComboEditor ultCombo, bool AddNullItem, bool AllowInput = false)
        {
            // Query for payment methods, shown by pw_Description and returned as pw_ID.
            string sql = "SELECT pw_ID, pw_Description FROM jck.payway";

            if (AddNullItem) sql = "SELECT null as pw_ID, '' as pw_Description union " + sql;

            GXFromSql(ultCombo, sql, "pw_Description", "pw_ID", AllowInput);
        }

        public static void GXToTransac(this UltraComboEditor ultCombo, bool AddNullItem, bool AllowInput = false)
        {
            // Unlike most loaders, the blank row here has the value '0' and a single-space name,
            // so callers see "0" rather than null when nothing is chosen. The three methods after
            // this one follow the same pattern.
            string sql = "SELECT ts_ID, ts_Name FROM jck.Transac";

            if (AddNullItem) sql = @"select '0' as ts_ID , ' ' as ts_Name union    " + sql;

            GXFromSql(ultCombo, sql, "ts_Name", "ts_ID", AllowInput);
        }
        //征免性质
        public static void GXToLevyMode(this UltraComboEditor ctl, bool AddNullItem, bool AllowInput = false)
        {
            string sql = "SELECT lm_ID, lm_Name FROM jck.LevyMode";

            if (AddNullItem) sql = @"select '0' as lm_ID , ' ' as lm_Name union   " + sql;


            GXFromSql(ctl, sql, "lm_Name", "lm_ID", AllowInput);
        }
        //境内货源地
        public static void GXToDomesticDistrict(this UltraComboEditor ctl, bool AddNullItem, bool AllowInput = false)
        {
            // The shown name is dd_HSNo, cast to six characters, followed by the trimmed dd_Name.
            // Ordering by dd_name sorts by that combined alias.
            string sql = "SELECT dd_ID, CONVERT(char(6), dd_HSNo) + rtrim(dd_Name) AS dd_Name FROM jck.DomesticDistrict order by dd_name";

            if (AddNullItem) sql = @"select '0' as dd_ID , ' ' as dd_Name union     " + sql;

            GXFromSql(ctl, sql, "dd_Name", "dd_ID", AllowInput);
        }

        //包装类型
        public static void GXToPackageType(this UltraComboEditor ctl, bool AddNullItem, bool AllowInput = false)
        {
            string sql = "SELECT  pt_ID, pt_Name FROM jck.PackageType";

            if (AddNullItem) sql = @"select '0' as pt_ID , ' ' as pt_Name union " + sql;

            GXFromSql(ctl, sql, "pt_Name", "pt_ID", AllowInput);
        }

        //用途
        public static void GXToUseTo(this UltraComboEditor ctl, bool AddNullItem, bool AllowInput = false)
        {
            string sql = "SELECT  ut_ID, ut_Name FROM jck.UseTo";

            if (AddNullItem) sql = @"select '0' as ut_ID , ' ' as ut_Name union " + sql;

            GXFromSql(ctl, sql, "ut_Name", "ut_ID", AllowInput);
        }

        //招商类别
        public static void GXToBusinessCategory(this UltraComboEditor ultCombo, bool AddNullItem)
        {
            // Business-category loaders pick a fixed set of IDs and always use a closed list. This
            // one lists the non-JCK set ordered by parent and then ID.
            string sql = "select bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory from BusinessCategory ";
            sql += " where (1=1) and bc_BusinessCategoryID in (1,2,4,16,19,23,24,10,11,12,13,14,15) ";
            sql += "order by bc_ParentCategory,bc_BusinessCategoryID";

            if (AddNullItem) sql = "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory, '' as bc_ParentCategory union " + sql;

            GXFromSql(ultCombo, sql, "bc_BusinessCategory", "bc_BusinessCategoryID", false);
        }
        public static void GXToBusinessCategorySub(this UltraComboEditor ultCombo, string ParentParam, bool AddNullItem = true)
        {
            string sql = "select bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory from BusinessCategory ";
            // Lists the children of one parent category; ParentParam is matched exactly after its
            // apostrophes are escaped.
            sql += string.Format(" where (1=1) and bc_ParentCategory  ='{0}'    ", SqlQuote(ParentParam));
            sql += "order by  bc_BusinessCategoryID";

            if (AddNullItem) sql = "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory, '' as bc_ParentCategory union " + sql;

            GXFromSql(ultCombo, sql, "bc_BusinessCategory", "bc_BusinessCategoryID", false);
        }

       

        public static void GXToBusinessCategory_JCK(this UltraComboEditor ultCombo, bool AddNullItem)
        {
            string sql = "select bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory from BusinessCategory ";
            // JCK set; the import and export methods below each take a subset of these IDs.
            sql += " where (1=1) and bc_BusinessCategoryID in (5,6,7,8,9,25,26) ";
            sql += "order by bc_ParentCategory,bc_BusinessCategoryID";

            if (AddNullItem) sql = "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory, '' as bc_ParentCategory union " + sql;

            GXFromSql(ultCombo, sql, "bc_BusinessCategory", "bc_BusinessCategoryID", false);
        }

        public static void GXToBusinessCategory_JCK_Import(this UltraComboEditor ultCombo, bool AddNullItem)
        {
            string sql = "select bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory from BusinessCategory ";
            sql += " where (1=1) and bc_BusinessCategoryID in (5,6) ";
            sql += "order by bc_ParentCategory,bc_BusinessCategoryID";

            if (AddNullItem) sql = "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory, '' as bc_ParentCategory union " + sql;

            GXFromSql(ultCombo, sql, "bc_BusinessCategory", "bc_BusinessCategoryID", false);
        }


        public static void GXToBusinessCategory_JCK_Export(this UltraComboEditor ultCombo, bool AddNullItem)
        {
            string sql = "select bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory from BusinessCategory ";
            sql += " where (1=1) and bc_BusinessCategoryID in (7,8) ";
            sql += "order by bc_ParentCategory,bc_BusinessCategoryID";

            if (AddNullItem) sql = "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory, '' as bc_ParentCategory union " + sql;

            GXFromSql(ultCombo, sql, "bc_BusinessCategory", "bc_BusinessCategoryID", false);

            // Sets the selection to the first item again after loading, whatever GXFromSql chose.
            ultCombo.SelectedIndex = 0;
        }

        public static void GXToBusinessCategory_NeimaoPurchase(this UltraComboEditor ultCombo, bool AddNullItem)
        {
            string sql = "select bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory from BusinessCategory ";
            sql += " where (1=1) and bc_BusinessCategoryID=25 ";
            sql += "order by bc_ParentCategory,bc_BusinessCategoryID";

            if (AddNullItem) sql = "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory, '' as bc_ParentCategory union " + sql;

            GXFromSql(ultCombo, sql, "bc_BusinessCategory", "bc_BusinessCategoryID", false);

            ultCombo.SelectedIndex = 0;
        }

        public static void GXToBusinessCategory_NeimaoSale(this UltraComboEditor ultCombo, bool AddNullItem)
        {
            string sql = "select bc_BusinessCategoryID, bc_BusinessCategory, bc_ParentCategory from BusinessCategory ";
            sql += " where (1=1) and bc_BusinessCategoryID=26 ";
            sql += "order by bc_ParentCategory,bc_BusinessCategoryID";

            if (AddNullItem) sql = "select null as bc_BusinessCategoryID, '' as bc_BusinessCategory, '' as bc_ParentCategory union " + sql;

            GXFromSql(ultCombo, sql, "bc_BusinessCategory", "bc_BusinessCategoryID", false);

            ultCombo.SelectedIndex = 0;
        }

        public static void GXToBusinessPayCategory_JCK(this UltraComboEditor ultCombo)
        {
            // The blank row is always added; this method has no parameter to turn it off.
            bool AddNullItem = true;

            string sql = "select pc_ID, pc_BPCategory from BusinessPayCategory ";

            if (AddNullItem) sql = "select null as pc_ID, '' as pc_BPCategory union " + sql;

            GXFromSql(ultCombo, sql, "pc_BPCategory", "pc_ID", false);
        }

        public static void GXToInvoiceCategory(this UltraComboEditor ultCombo, bool AddNullItem)
        {
            string sql = "select ic_InvoiceCategoryID, ic_InvoiceCategory from dbo.InvoiceCategory ";

            if (AddNullItem) sql = "select null as ic_InvoiceCategoryID, '' as ic_InvoiceCategory  union " + sql;

            GXFromSql(ultCombo, sql, "ic_InvoiceCategory", "ic_InvoiceCategoryID", false);
        }

        public static void GXToCustomerAssignUser(this UltraComboEditor ultCombo)
        {
            // Free-text combo of the distinct non-empty assignee names in CustomerInfoMarket. The
            // leading empty string serves as both the blank entry and its value.
            string sql = "select '' as im_AssignUser union select distinct im_AssignUser from CustomerInfoMarket where isnull(im_AssignUser,'')!=''";
            GXFromSql(ultCombo, sql, "im_AssignUser", "im_AssignUser", true);
        }

        /// <summary>
        /// Does anything only when CompanyID is 17; for any other company the control keeps
        /// whatever list it had.
        /// </summary>
        public static void GXToCustomerXYDJ(this UltraComboEditor ultCombo, int CompanyID)
        {
            if (CompanyID == 17)
            {
                string sql = "select '' as im_CreditClass union select distinct im_CreditClass from CustomerInfoMarket where im_companyid=17 and im_CreditClass is not null ";
                GXFromSql(ultCombo, sql, "im_CreditClass", "im_CreditClass", true);
            }
        }


        public static void GXToCountry(this UltraComboEditor ultCombo, bool AddNullItem, bool AllowInput = false)
        {
            // The blank row's co_Order is '' rather than null; it has to combine through the UNION
            // with the co_Order values of the country rows.
            string sql = "select co_ID, co_Name, co_Order from country order by co_Order";

            if (AddNullItem) sql = "select null as co_ID, '' as co_Name, '' as co_Order union " + sql;

            GXFromSql(ultCombo, sql, "co_Name", "co_ID", AllowInput);
        }

        public static void GXToRoomBase(this UltraComboEditor ultCombo)
        {
            // Distinct building names with an empty entry; display and value are the same column.
            string sql = "select '' as rb_Building union select distinct rb_Building from RoomBaseInfo where 1=1 ";

            GXFromSql(ultCombo, sql, "rb_Building", "rb_Building", false);
        }

        //联系人岗位
        public static void GXToContactRole(this UltraComboEditor ultCombo)
        {
            // Here the blank row's columns are listed as name first and then ID, matching the
            // column order of the second SELECT.
            string sql = "select '' as rl_Role, null as rl_RoleID union select rl_Role, rl_RoleID from ContactRole";

            GXFromSql(ultCombo, sql, "rl_Role", "rl_RoleID", false);
        }



        /// <summary>
        /// Lists the non-deleted companies the user may operate for the given Category, then tries
        /// to select the user's primary company for that category.
        /// </summary>
        public static void GXToCompany(this UltraComboEditor ultCombo, string Category, bool AddNullItem = true, bool SetPrimaryCompany = true)
        {
            int userID = App.GetUserID();
            // f_GetUserOpCompanyString returns the company IDs as text that is put straight into
            // IN (...), so it has to be a comma-separated list of numbers.
            string strCompany = string.Format("select dbo.f_GetUserOpCompanyString({0},'{1}')", userID, SqlQuote(Category));
            string dbCompany = SQL.GetValue(strCompany);
            // An empty result falls back to the user's own company ID, so the list always contains
            // at least that company if it exists and is not deleted.
            if (dbCompany == "") dbCompany = UserManagement.CurrentUser.UserCompanyIntID.ToString();

            string sql;
            if (AddNullItem)
            {
                sql = string.Format("select '' as cp_shortname, null as cp_CompanyID union select cp_ShortName, cp_CompanyID from Company where cp_isDelete=0 and cp_CompanyID in ({0})", dbCompany);
            }
            else
            {
                sql = string.Format("select cp_ShortName, cp_CompanyID from Company where cp_isDelete=0 and cp_CompanyID in ({0})", dbCompany);
            }

            GXFromSql(ultCombo, sql, "cp_ShortName", "cp_CompanyID", false);

            if (SetPrimaryCompany)
            {
                // If assigning the primary company throws, the first item is selected instead.
                try
                {
                    ultCombo.Value = App.GetUserPrimaryCompanyID(Category);
                }
                catch
                {
                    ultCombo.SelectedIndex = 0;
                }
            }
            else
            {
                ultCombo.SelectedIndex = 0;
            }
        }

        public static void GXToCompanyFullName(this UltraComboEditor ultCombo, string Category, bool AddNullItem, bool SetPrimaryCompany = true)
        {
            int userID = App.GetUserID();
            string strCompany = string.Format("select dbo.f_GetUserOpCompanyString({0},'{1}')", userID, SqlQuote(Category));
            string dbCompany = SQL.GetValue(strCompany);
            // Here an empty company list becomes 0, which matches no company row, so only the
            // blank row (when AddNullItem is true) is shown. Unlike GXToCompany, this query does
            // not filter out deleted companies.
            if (dbCompany == "") dbCompany = "0";

            string sql;
            if (AddNullItem)
            {
                sql = string.Format("select '' as cp_Company, null as cp_CompanyID union select cp_Company, cp_CompanyID from Company where cp_CompanyID in ({0})", dbCompany);
            }
            else
            {
                sql = string.Format("select cp_Company, cp_CompanyID from Company where cp_CompanyID in ({0})", dbCompany);
            }

            GXFromSql(ultCombo, sql, "cp_Company", "cp_CompanyID", false);

            if (SetPrimaryCompany)
            {
                try
                {
                    ultCombo.Value = App.GetUserPrimaryCompanyID(Category);
                }
                catch
                {
                    ultCombo.SelectedIndex = 0;
                }
            }
            else
            {
                ultCombo.SelectedIndex = 0;
            }
        }


        public static void GXToRecPayCategory(this UltraComboEditor ultCombo, bool payonly = false)
        {
            string sql = "select '' as rp_RecPayCategory, null as rp_RecPayCategoryID union  select rp_RecPayCategory, rp_RecPayCategoryID from RecPayCategory";
            // The WHERE is appended after the UNION, so it filters only the second SELECT; the
            // blank row stays in the list either way.
            if (payonly) sql += " where rp_ShowInPay=1";

            GXFromSql(ultCombo, sql, "rp_RecPayCategory", "rp_RecPayCategoryID", false);
        }

        public static void GXToRecPayItem_PayOnly(this UltraComboEditor ultCombo)
        {
            // Ordering by rp_category puts the blank row, whose category is null, first in SQL
            // Server.
            string sql = "select '' as rp_Item, null as rp_ItemID, null as rp_category union select rp_Item, rp_ItemID, rp_category from RecPayItem where rp_PayItem=1 ";
            sql += "order by rp_category";
            GXFromSql(ultCombo, sql, "rp_Item", "rp_ItemID", false);
        }

        public static void GXToRecPayItem_Custom(this UltraComboEditor ultCombo)
        {
            bool AddNullItem = true;

            // Lists a fixed set of receivable/payable item IDs, with the blank row always added.
            string sql = "select rp_Item, rp_ItemID from RecPayItem where rp_ItemID in(9,10,11,12,13,56,57)";

            if (AddNullItem) sql = " select '' as rp_Item, null as rp_ItemID union " + sql;

            GXFromSql(ultCombo, sql, "rp_Item", "rp_ItemID", false);
        }

        public static void GXToRecPayItem_RecOnly(this UltraComboEditor ultCombo)
        {
            string sql = "select '' as rp_Item, null as rp_ItemID union select rp_Item, rp_ItemID from RecPayItem where rp_RecItem=1";
            GXFromSql(ultCombo, sql, "rp_Item", "rp_ItemID", false);
        }

        public static void GXToPaymentTerm(this UltraComboEditor ultCombo, bool AddNullItem)
        {
            string sql = "SELECT pr_PaymentTerm, pr_PaymentTermID  FROM PaymentTerm";
            if (AddNullItem) sql = "select '' as pr_PaymentTerm, null as pr_PaymentTermID union " + sql;
            GXFromSql(ultCombo, sql, "pr_PaymentTerm", "pr_PaymentTermID", false);
        }

        public static void GXToCustomerClassify(this UltraComboEditor ultCombo)
        {
            // select * returns every column, so CustomerClassifyCategory must contain
            // cd_CustomerClassify and cd_CustomerClassifyID for the binding to work.
            string sql = "select * from CustomerClassifyCategory where (1=1)";

            GXFromSql(ultCombo, sql, "cd_CustomerClassify", "cd_CustomerClassifyID", false);
        }

        public static void GXToUser_JCK(this UltraComboEditor ultCombo)
        {
            // Users of departments that belong to companies 45 and 46, with a blank row first.
            string sql = "select null as us_UserID, '' as us_FullName union SELECT us_UserID, us_FullName from Users where us_DepartmentID in(select dp_DepartmentID from Department where dp_CompanyID in(45,46)) order by us_FullName";

            GXFromSql(ultCombo, sql, "us_FullName", "us_UserID", false);
        }

        public static void GXToDepartment_JCK(this UltraComboEditor ultCombo)
        {
            string sql = "select null as dp_DepartmentID, '' as dp_Department union select dp_DepartmentID, dp_Department from Department where dp_isDelete=0 and dp_CompanyID in(45,46) order by dp_Department";

            GXFromSql(ultCombo, sql, "dp_Department", "dp_DepartmentID", false);
        }

        public static void GXToBank(this UltraComboEditor ultCombo, string CustomerFullName, bool AllowInput)
        {
            // DataSource is cleared before the lookup, so a customer that is not found leaves an
            // empty combo rather than the previous customer's banks.
            ultCombo.DataSource = null;

            // The customer is found by exact full name. SQL.GetValue gives "" when no row matches,
            // and that "" is what the check below tests for.
            string sql = string.Format("select cm_CustomerID from Customer where cm_FullName='{0}'", SqlQuote(CustomerFullName));

            string CustomerID = SQL.GetValue(sql);

            if (CustomerID == "")
            {
                // With no customer, only the style is set: DropDown lets the user type a bank name
                // and DropDownList leaves nothing to pick.
                if (AllowInput) ultCombo.DropDownStyle = DropDownStyle.DropDown; else ultCombo.DropDownStyle = DropDownStyle.DropDownList;
            }
            else
            {
                // CustomerID is the text read back from the database and is placed unquoted into
                // the filter; the distinct bank names are loaded as a closed list, whatever
                // AllowInput says.
                sql = string.Format("select distinct [ba_BankName] from [dbo].[BankAccount] where [ba_CustomerID]={0}", CustomerID);
                GXFromSql(ultCombo, sql, "ba_BankName", "ba_BankName", false);
            }

        }

        //check value (DropDown)or Text(DropDownList) 
        public static bool GXCheckValueLimitToList(this UltraComboEditor ultCombo)
        {
            // A closed list can only hold items from the list, so it passes at once.
            if (ultCombo.DropDownStyle == DropDownStyle.DropDownList) return true;

            // In a free-text combo, typed text that matches no item leaves SelectedIndex at -1,
            // and that case alone fails; an empty box passes.
            if (ultCombo.Text != "" && ultCombo.SelectedIndex == -1) return false; else return true;
        }

        /// <summary>
        /// Moves focus to the control before checking, so when the exception is caught and shown
        /// the empty field is already focused. Callers catch the exception to display
        /// strErrMessage.
        /// </summary>
        public static void GXCheckEmptyInput(this UltraComboEditor ultControl, string strErrMessage)
        {
            ultControl.Focus();
            if (ultControl.Text == string.Empty) throw new Exception(strErrMessage);
        }

        public static void GXSetValue(this UltraComboEditor ultControl, DataRow row, string ValueName, string TagName = null)
        {
            // Null or DBNull clears the selection; any other value is assigned as its string form,
            // which selects an item only if one matches that value.
            if (row[ValueName] == null || row[ValueName] == DBNull.Value)
                ultControl.Value = null;
            else
                ultControl.Value = row[ValueName].ToString();

            // The Tag is set only when a TagName is given; the column is then read from the same
            // row with the same null handling.
            if (!string.IsNullOrWhiteSpace(TagName))
            {
                if (row[TagName] == null || row[TagName] == DBNull.Value)
                    ultControl.Tag = null;
                else
                    ultControl.Tag = row[TagName].ToString();
            }
        }
    }
}
