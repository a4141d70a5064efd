/*
 * Static helpers that a WinForms client uses for several jobs: looking up details of the signed-in
 * user, building SQL WHERE fragments that limit rows to that user's companies and users, checking
 * permissions, and running stored procedures over grid rows. Most lookups go through
 * SQL.GetDataTable or SQL.GetValue, with SQL text built by string.Format; caller-supplied values
 * placed inside quotes pass through SqlText first. Several methods store their result in
 * RuntimeValue under a string key and read that key before querying, so only the first call per
 * key reaches the database. HasPermission is the common gate that the DocExecProc and DocsExecProc
 * methods call through HasPermissionWithException before executing. Those methods report failures
 * through Base.ShowError instead of throwing.
 */
#region Using Directives

using System;
using System.Data;
using Galaxy.Client.Environment.Common;
using UserManagement = Galaxy.Client.Environment.UserManagement;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;


#endregion Using Directives

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// App 的摘要说明。
    /// </summary>
    public class App
    {

        //通过UserID返回用户名称
        public static string GetUserNameByUserID(string userid)
        {
            // With useCache true, the whole Users table (ID and full name) is kept under a key
            // equal to the SQL text and reused, so one query serves lookups of every user ID.
            bool useCache = true;
            string key = null;
            DataTable dtUser;
            string UserName = "";
            string sql = "select us_UserID,us_FullName from Users";
            try
            {
                if (useCache)
                {
                    key = sql;
                    // GetValue is read twice, once to test for null and once to take the table; a
                    // missing entry leads to a fresh query whose table is stored with 30 as the
                    // SetValue argument.
                    if (Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<DataTable>(key) != null)
                    {
                        dtUser = Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<DataTable>(key);
                    }
                    else
                    {
                        dtUser = SQL.GetDataTable(sql);
                        if (useCache) Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<DataTable>(key, dtUser, 30);

                    }
                }
                else
                {
                    dtUser = SQL.GetDataTable(sql);
                }
                if (dtUser == null) return "";
                // The ID goes into the DataTable.Select filter as is, e.g. userid "12" gives "
                // us_userID = 12"; an empty or non-numeric ID makes Select throw, and the empty
                // catch turns that into the "" result.
                DataRow[] drCurrent = dtUser.Select(" us_userID = " + userid);
                // Only exactly one matching row yields a name; zero rows or duplicate rows leave
                // UserName as "".
                if (drCurrent != null && drCurrent.Length == 1)
                {
                    UserName = drCurrent[0]["us_FullName"].ToString();
                }
            }
            catch
            {
            }

            // Because the catch is empty, failures and unknown IDs both come back as "".
            return UserName;
        }

        /// <summary>
        /// 获取当前用户ID
        /// </summary>
        /// <returns></returns>
        public static int GetUserID()
        {
            // The user's IDs are held as strings on CurrentUser; int.Parse throws FormatException
            // if the value is not numeric, and these getters do not catch it.
            return int.Parse(UserManagement.CurrentUser.UserIntId);
        }

        /// <summary>
        /// 获取当前用户名称
        /// </summary>
        /// <returns></returns>
        public static string GetUserName()
        {
            return UserManagement.CurrentUser.UserName;
        }

        /// <summary>
        /// 获取当前用户所属公司ID

        /// </summary>
        /// <returns></returns>
        public static int GetUserCompanyID()
        {
            // Same parse rule as GetUserID; unlike GetUserPrimaryCompanyID, no category lookup or
            // stored value is involved.
            return int.Parse(UserManagement.CurrentUser.UserCompanyIntID);
        }

        /// <summary>
        /// 获取当前用户所属公司名称
        /// </summary>
        /// <returns></returns>
        public static string GetUserCompanyName()
        {
            return UserManagement.CurrentUser.UserCompanyName;
        }

        /// <summary>
        /// 获取当前用户指定类别下的主要公司
        /// </summary>
        /// <returns></returns>
        public static int GetUserPrimaryCompanyID(string category)
        {

            // Delegates to the int overload with the current user's ID, so the stored-value and
            // fallback rules there apply.
            return GetUserPrimaryCompanyID(int.Parse(UserManagement.CurrentUser.UserIntId), category);

        }


        /// <summary>
        /// 获取当前用户指定类别下的主要公司名称
        /// </summary>
        /// <returns></returns>
        public static string GetUserPrimaryCompanyName(string category)
        {
            // The key joins category and current user ID, e.g. category "Sales" and user 42 give
            // "Galaxy.Smart.GetUserPrimaryCompanyNameSales42".
            string _key = "Galaxy.Smart.GetUserPrimaryCompanyName" + category + UserManagement.CurrentUser.UserIntId;
            string _retValue = Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>(_key);
            if (_retValue == null)
            {
                string _primaryCompanyName;
                // Selects the companies linked to the current user under the category; category
                // sits inside quotes, so it passes through SqlText.
                string sSQL = string.Format("SELECT dbo.Company.cp_CompanyID, dbo.Company.cp_Company FROM dbo.Company INNER JOIN dbo.UserCompany ON dbo.Company.cp_CompanyID = dbo.UserCompany.uc_CompanyID WHERE     (dbo.UserCompany.uc_UserID = {0}) AND (dbo.UserCompany.uc_Category = '{1}')", UserManagement.CurrentUser.UserIntId, SqlText(category));
                DataTable dtCom = SQL.GetDataTable(sSQL);
                // Only a single linked company counts as primary, and column 1 (cp_Company) is
                // taken; zero or several rows fall back to the user's own company name. The
                // fallback is stored too, so later calls do not query again.
                if (dtCom != null && dtCom.Rows.Count == 1) _primaryCompanyName = dtCom.Rows[0][1].ToString();
                else _primaryCompanyName = UserManagement.CurrentUser.UserCompanyName;
                Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<string>(_key, _primaryCompanyName, 30);
                return _primaryCompanyName;
            }
            else
            {
                return _retValue;
            }
        }

        /// <summary>
        /// 用户是否具有操作该公司的权限
        /// </summary>
        /// <param name="category"></param>
        /// <param name="companyid"></param>
        /// <returns></returns>
        public static bool GetUserOPCompany(string category, string companyid)
        {
            // f_GetUserOpCompanyString is expected to give a comma-separated ID list; an empty
            // result means no companies for this category and returns false.
            string IntId = UserManagement.CurrentUser.UserIntId;
            string sql = SQL.GetValue(string.Format("select dbo.f_GetUserOpCompanyString({0},'{1}')", IntId, SqlText(category)));
            if (sql == "") return false;
            // Each entry is compared by exact string equality, e.g. "3,5" with companyid "5" is
            // true, while "3, 5" would split into " 5" and not match.
            string[] com = sql.Split(new char[] { ',' });
            for (int i = 0; i < com.Length; i++)
            {
                if (com[i] == companyid) return true;
            }
            return false;
        }


        /// <summary>
        /// 获取指定用户指定公司分类下的主要公司ID

        /// </summary>
        /// <returns></returns>
        public static int GetUserPrimaryCompanyID(int userid, string category)
        {

            // The key uses the given userid, unlike GetUserPrimaryCompanyName, which always uses
            // the current user; the ID is stored as text.
            string _key = "Galaxy.Smart.GetUserPrimaryCompanyID" + category + userid;
            string _retValue = Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>(_key);
            if (_retValue == null)
            {
                string _primaryCompanyID;
                string sSQL =
                    string.Format("SELECT dbo.Company.cp_CompanyID, dbo.Company.cp_Company FROM dbo.Company INNER JOIN dbo.UserCompany ON dbo.Company.cp_CompanyID = dbo.UserCompany.uc_CompanyID WHERE     (dbo.UserCompany.uc_UserID ={0}) AND (dbo.UserCompany.uc_Category = '{1}')", userid, SqlText(category));
                // Column 0 is cp_CompanyID. With zero or several rows the fallback is the current
                // user's company ID, even when userid names another user.
                DataTable dtCom = SQL.GetDataTable(sSQL);
                if (dtCom != null && dtCom.Rows.Count == 1) _primaryCompanyID = dtCom.Rows[0][0].ToString();
                else _primaryCompanyID = UserManagement.CurrentUser.UserCompanyIntID;
                Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<string>(_key, _primaryCompanyID, 30);
                // int.Parse runs on both fresh and stored values; a non-numeric ID throws, and on
                // the fresh path this happens after the value was already stored.
                return int.Parse(_primaryCompanyID);
            }
            else
            {
                return int.Parse(_retValue);
            }

        }

        /// <summary>
        /// 那去参数
        /// </summary>
        /// <param name="paramCode"></param>
        /// <returns></returns>
        public static string GetParamStringValue(string paramCode)
        {
            //优先获取所属公司的参数，如果没有则获取总公司的参数值
            string sSQL = string.Format("SELECT TOP  1 pd_FieldValue FROM v_Param WHERE pa_ParamCode ='{0}' AND pa_CompanyID={1}", SqlText(paramCode), UserManagement.CurrentUser.UserCompanyIntID);
            // The first step looks only at parameters for the user's company; TOP 1 keeps
            // Rows.Count at 0 or 1, so the == 1 test means found.
            DataTable dt = SQL.GetDataTable(sSQL);
            if (dt.Rows.Count == 1)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                // The fallback drops the company filter and takes the first row for that code from
                // any company; with no row at all, "" is returned.
                sSQL = string.Format("SELECT TOP  1 pd_FieldValue FROM v_Param WHERE pa_ParamCode ='{0}'", SqlText(paramCode));
                dt = SQL.GetDataTable(sSQL);
                if (dt.Rows.Count == 1) return dt.Rows[0][0].ToString();
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 获取Pisces系统参数字符串类型的值

        /// </summary>
        /// <returns>如果没有指定参数，则返回空</returns>
        public static string GetPiscesSystemParamStringValue(string paramFieldText)
        {
            // The parameter code is a fixed literal; only pd_FieldText comes from the caller and
            // is matched exactly after SqlText.
            string sSQL = string.Format("SELECT TOP  1 pd_FieldValue FROM v_Param WHERE pa_ParamCode ='{0}' AND pd_FieldText='{1}'", "Pisces系统参数", SqlText(paramFieldText));
            DataTable dt = SQL.GetDataTable(sSQL);
            // Same TOP 1 rule as GetParamStringValue: no row gives "", and there is no
            // company-specific step.
            if (dt.Rows.Count == 1)
            {
                return dt.Rows[0][0].ToString();
            }
            else return "";
        }

        /// <summary>
        /// 创建基于当前用户和类别的公司限制条件
        /// </summary>
        /// <param name="companyFieldName"></param>
        /// <param name="category"></param>
        /// <returns>如果当前用户具有公司操作范围，则返回这些公司的限制字符串<br/>
        /// 如果没有，则返回当前用户所属公司的限制字符串
        /// </returns>
        public static string BuildCompanyCondition(string companyFieldName, string category)
        {
            // The key holds only category and field name, so a stored condition is reused for any
            // later call with the same pair.
            string key = "pisces.公司限制条件." + category + companyFieldName;
            string _retValue = Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>(key);
            if (_retValue == null)
            {
                string _condition = "";
                string sql = string.Format("SELECT dbo.f_GetUserOpCompanyString({0},'{1}')", UserManagement.CurrentUser.UserIntId, SqlText(category));
                string CompanyId = SQL.GetValue(sql);
                // An empty list restricts rows to the user's own company, e.g. "cp_CompanyID=7".
                // Otherwise the list is inserted as returned, e.g. field "c.CompanyID" with "3,5"
                // gives "(c.CompanyID IS NULL OR c.CompanyID IN(3,5))", which also admits rows
                // with no company.
                if (CompanyId == "")
                {
                    _condition = string.Format("{0}={1}", companyFieldName, UserManagement.CurrentUser.UserCompanyIntID);
                }
                else
                {
                    _condition = string.Format("({0} IS NULL OR {0} IN({1}))", companyFieldName, CompanyId);
                }
                Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<string>(key, _condition, 30);
                return _condition;
            }
            else
            {
                return _retValue;
            }
        }

        /// <summary>
        /// 通过指定用户指定字段找到要显示的记录权限
        /// </summary>
        /// <param name="userFieldName">制外的用户字段名称</param>
        /// <param name="category">用户类别</param>
        /// <returns></returns>
        public static string BuildUserCondition(string userFieldName, string category)
        {
            string key = Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.用户限制条件" + category + userFieldName);
            // Unlike the other stored values, an empty string here counts as missing and the
            // condition is rebuilt.
            if (key != null && key != "") return key;
            string sCondition = "";
            // Permissions are tested from widest to narrowest and the first one granted wins, so a
            // user holding both the unrestricted and a narrower permission gets " 1=1".
            if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.无限制." + category))
            {
                sCondition = " 1=1";
            }
            else if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.下级用户." + category))
            {
                // Subordinate tier: the field must be one of the user's sub-user IDs in UserLevel,
                // e.g. field "o_UserID" and user 42 give "(o_UserID IN(SELECT ul_SubUserID FROM
                // UserLevel WHERE ul_UserID=42))".
                sCondition = string.Format("({0} IN(SELECT ul_SubUserID FROM UserLevel WHERE ul_UserID={1}))", userFieldName, UserManagement.CurrentUser.UserIntId);
            }
            else if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.本部门用户." + category))
            {
                // The department tier goes through DepartmentLevel, so users in any listed
                // sub-department of the user's department match; the overload without category
                // matches only the department itself.
                sCondition = string.Format("({0} IN(SELECT us_UserID FROM Users WHERE us_DepartmentID in ( select dp_SubDeptID from DepartmentLevel where dp_DepartmentID ={1} ) ))", userFieldName, UserManagement.CurrentUser.UserDeptIntID);
                
            }
            else
            {
                // Default tier: only records whose field equals the current user's ID.
                sCondition = string.Format("({0}={1})", userFieldName, UserManagement.CurrentUser.UserIntId);
            }
            Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.用户限制条件" + category + userFieldName, sCondition, 30);
            return sCondition;
        }

        public static string BulidUserCompanyCondition(string companyFieldName)
        {
            // f_GetUserCompanyCondition yields a list for IN; an empty result becomes "1=0", which
            // matches no rows, so the caller's query returns nothing rather than everything.
            string sql = SQL.GetValue(string.Format("select dbo.f_GetUserCompanyCondition({0})", UserManagement.CurrentUser.UserIntId));
            if (sql != "") sql = string.Format("{0} in ({1})", companyFieldName, sql);
            else sql = "1=0";
            return sql;
        }

        public static bool GetUserCompanyPermission(int CompanyID)
        {
            string userid = UserManagement.CurrentUser.UserIntId;
            // Counts links under a fixed category literal; only the text "0" means false, so any
            // other returned text, including an empty one, counts as permission.
            string sql = string.Format("select count(*) from UserCompany where uc_Category='财务' and uc_UserID={0} and uc_CompanyID={1}", userid, CompanyID);
            string temp = SQL.GetValue(sql);
            if (temp == "0") return false;
            return true;
        }

        /// <summary>
        /// 通过指定用户指定字段找到要显示的记录权限
        /// </summary>
        /// <param name="userFieldName">制外的用户字段名称</param>
        /// <returns></returns>
        public static string BuildUserCondition(string userFieldName)
        {
            // Only null counts as missing here; the same four tiers as the category overload are
            // used, without the category suffix on each permission code.
            if (Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.用户限制条件" + userFieldName) == null)
            {
                string sCondition = "";
                if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.无限制"))
                {
                    sCondition = " 1=1";
                }
                else if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.下级用户"))
                {
                    sCondition = string.Format("({0} IN(SELECT ul_SubUserID FROM UserLevel WHERE ul_UserID={1}))", userFieldName, UserManagement.CurrentUser.UserIntId);
                }
                else if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.本部门用户"))
                {
                    // Matches users whose department equals the user's own department only,
                    // without going through DepartmentLevel.
                    sCondition = string.Format("({0} IN(SELECT us_UserID FROM Users WHERE us_DepartmentID ={1}))", userFieldName, UserManagement.CurrentUser.UserDeptIntID);
                }
                else
                {
                    sCondition = string.Format("({0}={1})", userFieldName, UserManagement.CurrentUser.UserIntId);
                }
                Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.用户限制条件" + userFieldName, sCondition, 30);
                return sCondition;
            }
            else
            {
                return Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.用户限制条件" + userFieldName);
            }
        }


        public static void HasCompanyOPPermissionWithException(object companyid)
        {
            // Outcomes are stored per company ID with 10 as the SetValue argument; a stored
            // "false" throws again at once and any other stored value returns without checks.
            if (Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.判断用户操作指定公司权限:" + companyid) == null)
            {
                // A null companyid skips every check, and "true" is stored under the key with
                // nothing after the colon.
                if (companyid != null)
                {
                    // Users allowed to see all companies pass without a query.
                    if (!UserManagement.CurrentUser.GetPetmission("pisces.user.查询所有公司信息"))
                    {
                        if (UserManagement.CurrentUser.GetPetmission("pisces.user.查询设定公司信息"))
                        {
                            //用户只能操作指定的公司
                            string userid = UserManagement.CurrentUser.UserIntId;
                            long companyIdValue;
                            // Non-numeric IDs never reach the query: dt stays null and the user is
                            // refused, e.g. "abc" is refused while "12" is looked up in
                            // UserCompany.
                            bool validCompanyId = long.TryParse(companyid.ToString(), out companyIdValue);
                            string sql = string.Format("SELECT uc_UserID FROM UserCompany WHERE uc_UserID={0} AND uc_CompanyID={1}", userid, companyid.ToString());
                            DataTable dt = validCompanyId ? SQL.GetDataTable(sql) : null;
                            // "false" is stored before throwing, so later calls for this ID fail
                            // from the store without querying.
                            if (dt == null || dt.Rows.Count == 0)
                            {
                                Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + companyid.ToString(), "false", 10);
                                throw new System.Exception("没有操作当前公司的权限");

                            }
                        }
                        else
                        {
                            //只能操作当前公司
                            if (!UserManagement.CurrentUser.UserCompanyIntID.Equals(companyid.ToString()))
                            {
                                // Without either company permission only the user's own company
                                // passes; the comparison is between strings, so "007" would not
                                // equal "7".
                                Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + companyid.ToString(), "false", 10);
                                throw new System.Exception("没有操作当前公司的权限");
                            }
                        }

                    }

                }
                // Reached on every path that did not throw, so allowed IDs are stored as "true".
                Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + companyid, "true", 10);
            }
            else
            {
                if (Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.判断用户操作指定公司权限:" + companyid) == "false")
                    throw new System.Exception("没有操作当前公司的权限");
            }

        }

        public static int DocsExecProc(UltraGrid ultGrid, string strPrimaryKey, string strQuestion, string strProc, string strPermission, bool showProcessBar = true)
        {
            // Runs the procedure with @id as its only parameter by passing empty name and value
            // arrays.
            return DocsExecProc(ultGrid, strPrimaryKey, strQuestion, strProc, strPermission, new string[0], new string[0], showProcessBar);
        }

        public static int DocsExecProc(UltraGrid ultGrid, string strPrimaryKey, string strQuestion, string strProc, string strPermission, string[] strParaNames, string[] strParaValues, bool showProcessBar = true)
        {
            // The active row is added to the selection, so with nothing selected the focused row
            // alone is processed; with no selection and no active row the method returns 0 without
            // asking.
            if (ultGrid.ActiveRow != null) ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
            if (ultGrid.Selected.Rows.Count == 0) return 0;
            int FinishedCount = 0;
            frmProgressBarForm frmProgress = null;
            try
            {
                // Permission is checked before the question; a missing permission throws into the
                // outer catch, which shows the message and returns 0.
                if (!string.IsNullOrEmpty(strPermission)) HasPermissionWithException(strPermission);
                if (!Base.ShowQuestion(strQuestion))
                {
                    return 0;
                }
                Action action = new Action(() =>
                {
                    try
                    {
                        string sCurID;
                        // The caller's names and values get "@id" and a placeholder "0" appended,
                        // and the last value is overwritten for each row. For example, names
                        // ["@user"], values ["7"] and row IDs 10 and 11 give calls with
                        // ("@user","@id") = ("7","10") and then ("7","11").
                        List<string> lParaNames = new List<string>(strParaNames) { "@id" };
                        List<string> lParaValues = new List<string>(strParaValues) { "0" };
                        for (int i = 0; i < ultGrid.Selected.Rows.Count; i++)
                        {
                            // The ID is the displayed Text of the key column, not its underlying
                            // Value.
                            sCurID = ultGrid.Selected.Rows[i].Cells[strPrimaryKey].Text;
                            if (frmProgress != null) frmProgress.AddValue(string.Format("{0}:{1}", strPrimaryKey, sCurID), 1);
                            lParaValues[lParaValues.Count - 1] = sCurID;
                            // Each row runs in its own call; if one throws, the loop stops, rows
                            // already run stay done, and FinishedCount keeps their count.
                            SQL.ExecProc2(strProc, lParaNames.ToArray(), lParaValues.ToArray());
                            FinishedCount++;
                        }
                        if (frmProgress != null) frmProgress.CloseForm();
                    }
                    catch (Exception ex)
                    {
                        // Errors inside the action are shown here and not rethrown, so the outer
                        // catch sees only failures from the permission check, the question or
                        // creating the form.
                        if (frmProgress != null) frmProgress.ShowError(ex.Message);
                        else Base.ShowError(ex);
                    }
                    finally
                    {
                        // After the action, the outer finally finds frmProgress null and does not
                        // call CloseForm again.
                        frmProgress = null;
                    }
                });
                if (showProcessBar)
                {
                    // With a progress bar, the action is handed to the form together with the row
                    // count and is not called here; otherwise it runs directly on this thread.
                    frmProgress = new frmProgressBarForm(ultGrid.Selected.Rows.Count, PercentTextType.Value, 0, action);
                    frmProgress.ShowForm();
                } else action();
                // Returns whatever the action has counted by the time control reaches this line.
                return FinishedCount;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return FinishedCount;
            }
            finally
            {
                if (frmProgress != null)
                {
                    frmProgress.CloseForm();
                    frmProgress = null;
                }
                // The success count is shown from finally, so it still appears after an error once
                // at least one row has run.
                if (FinishedCount > 0) Base.ShowInfo(string.Format("一共有{0}条记录操作成功!", FinishedCount));
            }
        }

        public static int DocsExecProcOnce(UltraGrid ultGrid, string strPrimaryKey, string strQuestion, string strProc, string strPermission)
        {
            // Same selection rule as DocsExecProc: the active row joins the selection, and an
            // empty selection returns 0.
            if (ultGrid.ActiveRow != null) ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
            if (ultGrid.Selected.Rows.Count == 0) return 0;
            int TotalCount = ultGrid.Selected.Rows.Count;
            int FinishedCount = 0;
            // An empty question skips the prompt; here the prompt comes before the permission
            // check, the opposite order to DocsExecProc.
            if (strQuestion != "")
            {
                if (!Base.ShowQuestion(strQuestion))
                {
                    return 0;
                }
            }
            try
            {
                if (!string.IsNullOrEmpty(strPermission)) HasPermissionWithException(strPermission);
                // All selected IDs go to the procedure in one call as XML built with the element
                // name "SelectedItem"; the procedure reports its count through the ref string.
                string strIDListXml = ultGridHelper.GXGetSelectedIDListXml(ultGrid, strPrimaryKey, "SelectedItem");
                string tempCount = "";
                SQL.ExecProc2(strProc, "", strIDListXml, ref tempCount);
                // int.Parse throws if tempCount comes back empty or non-numeric; the catch then
                // shows the error and returns 0, even though the procedure has already run.
                FinishedCount = int.Parse(tempCount);

            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return 0;
            }
            // The info message appears only on the success path, including when the count is 0.
            Base.ShowInfo(string.Format("一共有{0}个记录操作成功!", FinishedCount));
            return FinishedCount;
        }

        /// <summary>
        /// 处理单个单据的对象
        /// </summary>
        /// <param name="strID">单据ID</param>
        /// <param name="strQuestion">提问的字符</param>
        /// <param name="strProc">操作的存储过程名称</param>
        /// <param name="strPermission">检查是否具有权限检查条件</param>
        /// <returns></returns>
        public static bool DocExecProc(string strID, string strQuestion, string strProc, string strPermission)
        {
            try
            {
                // The permission check runs first, then the optional question; any exception from
                // either one or from the procedure is shown and turned into false.
                if (!string.IsNullOrEmpty(strPermission)) HasPermissionWithException(strPermission);
                if (strQuestion != "")
                {
                    if (!Base.ShowQuestion(strQuestion))
                    {
                        return false;
                    }
                }
                // The single ID is the procedure's only argument.
                SQL.ExecProc2(strProc, strID);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                return false;
            }

        }

        public static bool DocExecProc(string strID, string strQuestion, string strProc, string strPermission, string[] strParaNames, string[] strParaValues)
        {
            try
            {
                if (!string.IsNullOrEmpty(strPermission)) HasPermissionWithException(strPermission);
                if (strQuestion != "")
                {
                    if (!Base.ShowQuestion(strQuestion))
                    {
                        return false;
                    }
                }
                // Same appending rule as DocsExecProc, with the ID in place of the placeholder,
                // e.g. names ["@user"] and values ["7"] with ID "10" give ("@user","@id") =
                // ("7","10").
                List<string> lParaNames = new List<string>(strParaNames) { "@id" };
                List<string> lParaValues = new List<string>(strParaValues) { strID };
                SQL.ExecProc2(strProc, lParaNames.ToArray(), lParaValues.ToArray());
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }


        }



        /// <summary>
        /// 检查权限，不满足则抛出异常
        /// </summary>
        /// <param name="strPermission"></param>
        public static void HasPermissionWithException(string strPermission)
        {
            // Passes throwException true, so a missing permission throws instead of returning
            // false.
            HasPermission(strPermission, true);
        }

        public static bool HasPermission(string permissionnameorcode, bool throwException)
        {
            // A null or empty code always passes without asking the user object, which lets
            // callers pass "" to mean no check.
            if (string.IsNullOrEmpty(permissionnameorcode)) return true;
            //权限判断
            bool hp = UserManagement.CurrentUser.GetPetmission(permissionnameorcode);
            if (throwException && !hp)
            {
                // The message language follows isEnglishVersion, and both versions include the
                // code that failed.
                if (isEnglishVersion()) throw new Exception("No operation authority: " + permissionnameorcode);
                else throw new Exception("没有操作权限: " + permissionnameorcode);

            }
            return hp;
        }

        /// <summary>
        /// 获取备注信息
        /// </summary>
        /// <param name="remarkCategory"></param>
        /// <param name="keyword"></param>
        public static bool ShowRemark(string remarkCategory, string keyword)
        {
            try
            {
                Remark.frmRemark f = new Remark.frmRemark(remarkCategory, keyword);
                f.ShowDialog();
                // Returns the form's isSaved flag after the modal dialog closes; an exception is
                // shown and gives false.
                return f.isSaved;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取备注信息
        /// </summary>
        /// <param name="remarkCategory"></param>
        /// <param name="keyword"></param>
        public static bool ShowRemark(string remarkCategory, string keyword, out int iCount)
        {
            iCount = 0;
            try
            {
                Remark.frmRemark f = new Remark.frmRemark(remarkCategory, keyword);
                f.ShowDialog();
                // Here true only means the dialog opened and closed; the count comes back through
                // iCount, which stays 0 on failure.
                iCount = f.RemarkCount;
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 显示错误
        /// </summary>
        /// <param name="e"></param>
        public static void ShowError(Exception e)
        {
            Base.ShowError(e);
        }

        /// <summary>
        /// 显示错误
        /// </summary>
        /// <param name="strError"></param>
        public static void ShowError(string strError)
        {
            Base.ShowError(strError);
        }

        /// <summary>
        /// 显示报表
        /// </summary>
        /// <param name="rdlc"></param>
        /// <param name="dt"></param>
        /// <param name="dtName"></param>
        public static void ShowReport(string rdlc, System.Data.DataTable dt,string dtName, Microsoft.Reporting.WinForms.ReportParameter[] param)
        {
            // Report forms are shown modeless with Show, so each ShowReport overload returns at
            // once.
            Smart.Report.frmReport f = new Report.frmReport(rdlc, dt,dtName, param);
            f.Show();
        }

        public static void ShowReport(string rdlc, System.Data.DataTable dt, string dtName, bool isEmbedded)
        {
            Smart.Report.frmReport f = new Report.frmReport(rdlc, dt,dtName, isEmbedded);
            f.Show();
        }

        /// <summary>
        /// 显示报表
        /// </summary>
        /// <param name="rdlc"></param>
        /// <param name="dt"></param>
        /// <param name="dtName"></param>
        public static void ShowReport(string rdlc, System.Data.DataTable dt,string dtName)
        {
            Smart.Report.frmReport f = new Report.frmReport(rdlc, dt,dtName);
            f.Show();
        }

        /// <summary>
        /// 动态显示窗体: loads the assembly by name, creates the form with the given constructor
        /// arguments and shows it modally.
        /// </summary>
        public static void DynamicShowWinForm(string assemblyName, string formNamespace, object[] parameters)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.Load(assemblyName);
            // The type name is matched ignoring case, and the constructor is chosen by the
            // parameter values.
            object objFrm = assembly.CreateInstance(formNamespace, true, System.Reflection.BindingFlags.Default,
            null, parameters, null, null);
            // Nothing here is caught: the cast throws InvalidCastException if the type is not a
            // Form, and if the type is not found CreateInstance returns null and the ShowDialog
            // call fails.
            System.Windows.Forms.Form f = (System.Windows.Forms.Form)objFrm;
            f.ShowDialog();
        }

        /// <summary>
        /// 根需CustomerID获需该客资料
        /// </summary>
        /// <param name="Customer"></param>
        /// <returns></returns>
        public static string GetCustomerNameByID(string CustomerID)
        {
            // Empty or non-numeric IDs return "" before any query; the numeric check is what lets
            // CustomerID sit unquoted in the SQL.
            if (CustomerID == "") return "";
            long customerIdValue;
            if (!long.TryParse(CustomerID, out customerIdValue)) return "";
            string sql = string.Format("select cm_FullName from customer where cm_CustomerID={0}", CustomerID);
            return SQL.GetValue(sql);
        }

        /// <summary>
        /// 根需CompanyID查公司名称

        /// </summary>
        /// <param name="CompanyID"></param>
        /// <returns></returns>
        public static string GetCompanyNameByID(string CompanyID)
        {
            if (CompanyID == "") return "";
            long companyIdValue;
            if (!long.TryParse(CompanyID, out companyIdValue)) return "";
            // Same rule as GetCustomerNameByID, applied to the company table.
            string sql = string.Format("select cp_Company from company where cp_CompanyID={0}", CompanyID);
            return SQL.GetValue(sql);
        }


        #region 业务流

        /// <summary>
        /// 通过公司ID获得customerID

        /// </summary>
        /// <returns></returns>
        public static string GetCustomerIDFromCompanyID(string CompanyID)
        {
            long companyIdValue;
            // Unlike the name lookups, bad input throws here, with the same message as a failed
            // lookup.
            if (!long.TryParse(CompanyID, out companyIdValue)) throw new Exception("无法通过Company查询到Customer");
            // Customer and company are linked only by the customer's full name equalling the
            // company name; the subquery used with = must return at most one row.
            string sql = string.Format("select cm_CustomerID from dbo.Customer where cm_FullName=(select cp_Company from dbo.company where cp_companyID={0})", CompanyID);
            string CustomerID = SQL.GetValue(sql);
            //2014/07/04 edit 增加是否取得客户编码值判断
            if (string.IsNullOrWhiteSpace(CustomerID)) throw new Exception("无法通过Company查询到Customer");
            return CustomerID;
        }
        #endregion


        #region Base116、117

        public static bool isEnglishVersion()
        {
            // True only when ProductLanguage is English; every other language gets the Chinese
            // message in HasPermission.
            if (Client.Environment.EnvironmentManagement.ProductLanguage == Client.Environment.Language.English) return true;
            else return false;
        }
        #endregion

        private static string SqlText(string value)
        {
            // Doubles single quotes for use inside a '...' literal, e.g. it's becomes it''s; null
            // stays null, and string.Format renders it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
