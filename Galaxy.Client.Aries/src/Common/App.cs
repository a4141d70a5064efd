/*
 * Client-side helpers that send named server functions an XML request built with ValueHelper, then
 * turn the XML reply into a string, DataTable or DataSet. They also bind the result to combo boxes
 * and grid value lists. Parameter lookups, combo data, query conditions and company checks are
 * cached in EnvironmentManagement.RuntimeValue under keys starting with "pisces.", so repeated
 * calls within an entry's lifetime skip the request. Condition builders turn the current user's
 * permissions into SQL filter fragments for callers to add to their queries. Some helpers rethrow
 * errors as a plain Exception with the same message, while others show a message box and return
 * null or false.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.Remark;
namespace Galaxy.Client.Aries.Common
{
    class App
    {


        /// <summary>
        /// Opens the customer's income record dialog modally and disposes it when it closes.
        /// </summary>
        public static void ShowCustomerIncomeRec(string CustomerID)
        {
            // A blank or all-space ID opens nothing; a null ID throws here, because Trim is called
            // on it.
            if (CustomerID.Trim() == "") return;
            using (frmCustomer_IncomeRec frm = new frmCustomer_IncomeRec(CustomerID.Trim()))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Any exception from building or showing the remark dialog is reported as a warning and
        /// not passed to the caller.
        /// </summary>
        public static void ShowRemark(string remarkCategory,string keyword)
        {
            try
            {
                frmRemark frm = new frmRemark(remarkCategory,keyword);
                frm.ShowDialog();
                frm = null;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportWarning(ex.Message);
            }
        }
        /// <summary>
        /// Gets a parameter's text value for the current user's company and caches it by the full
        /// request XML. The next overload does the same for an explicit company.
        /// </summary>
        public static string GetParamStringValue(string paramCode)
        {
            try
            {

                //初始化
                string ret;
                string _funcName = "Galaxy.Server.Aries.Common.GetParamStringValue";
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                // The company ID is part of the XML, and the XML is the cache key, so each company
                // and parameter pair has its own entry.
                helper.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                helper.SetValue("paramcode", paramCode);
                //先从缓存中查找结果
                if (EnvironmentManagement.RuntimeValue.GetValue<String>("pisces." + helper.GetXml())==null)
                {
                    //发送请求，获取结果
                    if(!RequestManagement.SendRequest(out ret,"查询信息", _funcName, helper.GetXml(), true))
                        return null;
                    //缓存结果
                    EnvironmentManagement.RuntimeValue.SetValue<String>("pisces." + helper.GetXml(), ret, 10);
                }
                else//从缓存里找到结果
                {
                    //获取结果
                    ret = EnvironmentManagement.RuntimeValue.GetValue<String>("pisces." + helper.GetXml());
                }
                // On a failed request the method has already returned null and nothing was cached,
                // so the next call asks the server again.
                return ret;
            }
            catch (Exception  ex)
            {
                // The rethrown exception keeps only the message text of the original one.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same as the previous overload, except that the company ID comes from the caller instead
        /// of the logged-in user.
        /// </summary>
        public static string GetParamStringValue(string paramCode,string companyid)
        {
            try
            {

                //初始化
                string ret;
                string _funcName = "Galaxy.Server.Aries.Common.GetParamStringValue";
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("companyid", companyid);
                helper.SetValue("paramcode", paramCode);
                //先从缓存中查找结果
                if (EnvironmentManagement.RuntimeValue.GetValue<String>("pisces." + helper.GetXml()) == null)
                {
                    //发送请求，获取结果
                    if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), true))
                        return null;
                    //缓存结果
                    EnvironmentManagement.RuntimeValue.SetValue<String>("pisces." + helper.GetXml(), ret, 10);
                }
                else//从缓存里找到结果
                {
                    //获取结果
                    ret = EnvironmentManagement.RuntimeValue.GetValue<String>("pisces." + helper.GetXml());
                }
                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first table of the reply for a parameter code, caching the DataTable itself
        /// rather than the XML text.
        /// </summary>
        public static DataTable GetParamTableValue(string paramCode)
        {
            try
            {

                //初始化
                string ret;
                string _funcName = "Galaxy.Server.Aries.Common.GetParamTableValue";
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                helper.SetValue("paramcode", paramCode);
                //先从缓存中查找结果
                if (EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + helper.GetXml()) == null)
                {
                    //发送请求，获取结果
                    if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), true))
                        return null;
                    //缓存结果
                    DataSet ds = new DataSet();
                    // The reply string is parsed as a DataSet, so the server must return XML that
                    // DataSet.ReadXml accepts, with at least one table.
                    ds.ReadXml(new StringReader(ret));
                    // The table stored in the cache is the same object that is returned, so a
                    // caller that edits it also changes what later callers get from the cache.
                    EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + helper.GetXml(), ds.Tables[0], 10);
                    return ds.Tables[0];
                }
                else//从缓存里找到结果
                {
                    //获取结果
                    return EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + helper.GetXml());
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// The parameter table must have the columns pd_FieldText (shown) and pd_FieldValue
        /// (stored). If the lookup fails, the data source becomes null.
        /// </summary>
        public static void SetUltraComboxEditorByParamCode(Infragistics.Win.UltraWinEditors.UltraComboEditor cb, string paramCode)
        {
            cb.DataSource = GetParamTableValue(paramCode);
            // These member names are set after DataSource, unlike the SQL-based overloads below,
            // which set them first.
            cb.DisplayMember = "pd_FieldText";
            cb.ValueMember = "pd_FieldValue";
        }
        public static void SetUltraComboxEditorByParamCode(System.Windows.Forms.ComboBox cb, string paramCode)
        {
            cb.DataSource = GetParamTableValue(paramCode);
            cb.DisplayMember = "pd_FieldText";
            cb.ValueMember = "pd_FieldValue";
        }

        /// <summary>
        /// Runs the SQL on the server and binds the reply table named "a" to the combo. When
        /// useCache is false, the cache is neither read nor written.
        /// </summary>
        public static void SetUltraComboxEditorBySql(Infragistics.Win.UltraWinEditors.UltraComboEditor cb, string strSql, string DisplayMember, string ValueMember, bool useCache)
        {
            try
            {
                string ret=string.Empty ;
                string _funcName = "Galaxy.Server.Aries.Common.QueryBySqlString";
                // Display and value members are set before the request, so they stay changed even
                // if the request fails and the old data source remains.
                cb.DisplayMember = DisplayMember;
                cb.ValueMember = ValueMember;
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("sql", strSql);
                // The cache key is built from the SQL text alone, so two identical statements
                // share one entry whichever user or company runs them.
                if (useCache && EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + helper.GetXml()) != null)//从缓存里找到结果
                {
                    //获取结果
                    cb.DataSource= EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + helper.GetXml());
                    return;
                }
                else
                {
                    // A failed request leaves the combo's DataSource as it was.
                    if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), true))
                        return;
                    DataSet ds = new DataSet();
                    ds.ReadXml(new StringReader(ret));
                    // If the reply has no table named "a", the DataTable collection returns null,
                    // and the combo is bound to nothing.
                    cb.DataSource = ds.Tables["a"];
                    // Only a freshly fetched table is cached, and only when useCache is true.
                    if (useCache) EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + helper.GetXml(), ds.Tables["a"], 10);
                    return;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <param name="AddEmptyItem"> 是否主动添加一个空项</param>
        public static void SetUltraComboxEditorBySql(Infragistics.Win.UltraWinEditors.UltraComboEditor cb, string strSql, string DisplayMember, string ValueMember, bool useCache , bool AddEmptyItem)
        {
            // Like the previous overload, but it can add a blank item and always binds a view
            // sorted by the display column.
            try
            {
                string ret = string.Empty;
                string _funcName = "Galaxy.Server.Aries.Common.QueryBySqlString";
                cb.DisplayMember = DisplayMember;
                cb.ValueMember = ValueMember;
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("sql", strSql);
                DataTable dt;
                // On a cache hit the stored table is used as it is; if it was cached with a blank
                // row, that row is already in it.
                if (useCache && EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + helper.GetXml()) != null)//从缓存里找到结果
                {
                   dt= EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + helper.GetXml());
                }
                else
                {
                    if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), true))
                        return;
                    DataSet ds = new DataSet();
                    ds.ReadXml(new StringReader(ret));
                    dt = ds.Tables["a"];
                    // The blank row has an empty string only in the display column. Its other
                    // columns keep their default values, so its value member is usually DBNull.
                    if(AddEmptyItem)
                    {
                        DataRow dr = dt.NewRow();
                        dr[DisplayMember] = "";
                        dt.Rows.Add(dr);
                    }
                      
                    // The table is cached after the blank row is added, so later cache hits do not
                    // add a second blank row.
                    if (useCache) EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + helper.GetXml(), ds.Tables["a"], 10);
                }
                
                DataView dv = dt.DefaultView;
                // An ascending sort puts the empty string first, for example "", "A", "B" for
                // display values "B", "A" and "". DefaultView belongs to the table, so this sort
                // also applies to the cached table.
                dv.Sort = DisplayMember;
                cb.DataSource = dv;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Same as the UltraComboEditor overload without AddEmptyItem, but for a standard WinForms
        /// ComboBox.
        /// </summary>
        public static void SetUltraComboxEditorBySql(System.Windows.Forms.ComboBox cb, string strSql, string DisplayMember, string ValueMember, bool useCache)
        {
            try
            {
                string ret = string.Empty;
                string _funcName = "Galaxy.Server.Aries.Common.QueryBySqlString";
                cb.DisplayMember = DisplayMember;
                cb.ValueMember = ValueMember;
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("sql", strSql);
                if (useCache && EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + helper.GetXml()) != null)//从缓存里找到结果
                {
                    //获取结果
                    cb.DataSource = EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + helper.GetXml());
                    return;
                }
                else
                {
                    if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), true))
                        return;
                    DataSet ds = new DataSet();
                    ds.ReadXml(new StringReader(ret));
                    cb.DataSource = ds.Tables["a"];
                    if (useCache) EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + helper.GetXml(), ds.Tables["a"], 10);
                    return;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs a query without caching and returns the reply table named "a". It returns null when
        /// the request fails or that table is missing.
        /// </summary>
        public static DataTable  GetDataTableBySql(string strSql)
        {
            try
            {
                string ret = string.Empty;
                string _funcName = "Galaxy.Server.Aries.Common.QueryBySqlString";
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("sql", strSql);
                if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), true))
                    return null ;
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(ret));
                // Any other tables in the reply are dropped.
                return  ds.Tables["a"];
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills a named table in the caller's DataSet. The DataSet must already contain a table
        /// with that name, or the Clear below throws.
        /// </summary>
        public static void GetDataTableBySql(string strSql, string strDataTableName ,ref DataSet ds)
        {
            try
            {
                string ret = string.Empty;
                string _funcName = "Galaxy.Server.Aries.Common.QueryDataTableBySqlString";
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("sql", strSql);
                // The caller's schema is sent with the query so the reply XML can be read back
                // into the same DataSet.
                helper.SetValue("dsXML", ds.GetXmlSchema());
                helper.SetValue("datatablename", strDataTableName);
                if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), true))
                    return ;
                // Existing rows are removed only after a successful request, so a failed request
                // leaves the table untouched.
                ds.Tables[strDataTableName].Clear();
                // ReadXml adds the reply rows to the matching tables of the caller's DataSet.
                ds.ReadXml(new StringReader(ret));
                return;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same as the previous overload, but the caller's flag is passed to SendRequest as its
        /// last argument, where the previous overload always passes true.
        /// </summary>
        public static void GetDataTableBySql(string strSql, string strDataTableName, ref DataSet ds, bool ShowDialog)
        {
            try
            {
                string ret = string.Empty;
                string _funcName = "Galaxy.Server.Aries.Common.QueryDataTableBySqlString";
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("sql", strSql);
                helper.SetValue("dsXML", ds.GetXmlSchema());
                helper.SetValue("datatablename", strDataTableName);
                // This is the only difference from the overload above.
                if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(),ShowDialog))
                    return;
                ds.Tables[strDataTableName].Clear();
                ds.ReadXml(new StringReader(ret));
                return;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Runs a stored procedure with caller XML data and reads the result into the caller's
        /// DataSet. Errors are shown in a message box and are not rethrown.
        /// </summary>
        public static void GetDataTableByProc(string strProc, string strDataTableName, string xmlData, ref DataSet ds, bool ShowDialog)
        {
            try
            {
                string ret = string.Empty;
                string _funcName = "Galaxy.Server.Aries.Common.CommonExceProcedure";
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("proc", strProc);
                helper.SetValue("dsXML", ds.GetXmlSchema());
                helper.SetValue("xmlData", xmlData);
                helper.SetValue("datatablename", strDataTableName);
                // The current user's company and user IDs are always added to the procedure
                // request.
                helper.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyIntID);
                helper.SetValue("UserID", UserManagement.CurrentUser.UserIntId);
                
                if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), ShowDialog))
                    return;
                // An empty table name skips the clear, so the reply rows are added to whatever the
                // DataSet already holds.
                if (strDataTableName != string.Empty) ds.Tables[strDataTableName].Clear();
                ds.ReadXml(new StringReader(ret));
                return;
            }
            catch (Exception ex)
            {
                // The caller is not told of the failure; the DataSet may be cleared but not
                // refilled.
                System.Windows.Forms.MessageBox.Show(ex.Message );
            }
        }

        /// <summary>
        /// Runs a stored procedure and returns the first table of the reply. It returns null on a
        /// failed request or an error.
        /// </summary>
        public static DataTable  GetDataTableByProc(string strProc, string strDataTableName, string xmlData, bool ShowDialog)
        {
            try
            {
                string ret = string.Empty;
                string _funcName = "Galaxy.Server.Aries.Common.CommonExceProcedure";
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("proc", strProc);
                // No schema is sent, so the reply's own XML defines the table that is built.
                helper.SetValue("dsXML", "");
                helper.SetValue("xmlData", xmlData);
                helper.SetValue("datatablename", strDataTableName);
                helper.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyIntID);
                helper.SetValue("UserID", UserManagement.CurrentUser.UserIntId);

                if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), ShowDialog))
                    return null; 

                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(ret));
                // This is table index 0, not the table named by strDataTableName.
                return ds.Tables[0] ;

            }
            catch (Exception ex)
            {
                // The error is shown in a message box, and null is returned instead of throwing.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Like the previous method, but it returns every table the reply contains in a new
        /// DataSet.
        /// </summary>
        public static DataSet GetDataSetByProc(string strProc, string strDataTableName, string xmlData, bool ShowDialog)
        {
            try
            {
                string ret = string.Empty;
                string _funcName = "Galaxy.Server.Aries.Common.CommonExceProcedure";
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("proc", strProc);
                helper.SetValue("dsXML", "");
                helper.SetValue("xmlData", xmlData);
                helper.SetValue("datatablename", strDataTableName);
                helper.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyIntID);
                helper.SetValue("UserID", UserManagement.CurrentUser.UserIntId);

                if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), ShowDialog))
                    return null;

                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(ret));
                // The DataSet may hold several tables; callers pick them by name or index.
                return ds ;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="strProc"></param>
        /// <param name="xmlData"></param>
        /// <param name="ShowDialog"></param>
        /// <returns></returns>
        public static bool ExecProc(string strProc, string xmlData, bool ShowDialog)
        {
            // Runs a procedure whose reply is not read. The result shows only whether the request
            // succeeded, and errors are shown in a message box.
            try
            {
                string ret = string.Empty;
                string _funcName = "Galaxy.Server.Aries.Common.CommonExceProcedureNoData";
                //写入输入信息，包含ID和Code信息
                Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                helper.SetValue("proc", strProc);
                helper.SetValue("xmlData", xmlData);
                helper.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyIntID);
                helper.SetValue("UserID", UserManagement.CurrentUser.UserIntId);
                // The reply string is ignored; false comes from SendRequest itself.
                if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), ShowDialog))
                    return false;
                // The reply content is not checked, so any successful request counts as success.
                return true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 构造公司ID限制
        /// </summary>
        /// <param name="companyFieldName"></param>
        /// <returns></returns>
        public static string BuildCompanyCondition(string companyFieldName)
        {
            // Builds a SQL condition limiting a company column, cached per field name; the key
            // does not include the user.
            if (EnvironmentManagement.RuntimeValue.GetValue<String>("pisces.用户公司操作限制条件." + companyFieldName) == null)
            {
                string strCompany = "";
                
                // With permission for all companies the condition is empty, so callers must check
                // for an empty string before adding AND.
                if (UserManagement.CurrentUser.GetPetmission("pisces.user.查询所有公司信息") )
                {
                    
                    // An empty string is not null, so the cached empty condition is still found
                    // and returned by later calls.
                    strCompany = string.Empty;

                }
                else
                {
                    if (UserManagement.CurrentUser.GetPetmission("pisces.user.查询设定公司信息"))
                    {
                        // Rows with no company, or whose company is linked to the user in
                        // UserCompany, pass the filter.
                        strCompany = string.Format(" ( ({0} IS NULL) OR ({0} IN(SELECT uc_CompanyID FROM UserCompany WHERE uc_UserID={1}))) ", companyFieldName, UserManagement.CurrentUser.UserIntId);
                    }
                    else
                    {
                        // Example: field cu_CompanyID and company 5 give "((cu_CompanyID IS NULL)
                        // OR cu_CompanyID=5)".
                        strCompany = string.Format("(({0} IS NULL) OR {0}={1})", companyFieldName, UserManagement.CurrentUser.UserCompanyIntID);
                    }

                }
                // The entry is stored with a lifetime argument of 10, while user conditions below
                // use 30.
                EnvironmentManagement.RuntimeValue.SetValue<String>("pisces.用户公司操作限制条件." + companyFieldName, strCompany, 10);
                return strCompany;
            }
            else
            {
                return EnvironmentManagement.RuntimeValue.GetValue<String>("pisces.用户公司操作限制条件." + companyFieldName);
            }
            
        }

        /// <summary>
        /// Builds a SQL condition on a user column from the widest user permission found, cached
        /// per field name.
        /// </summary>
        public static  string BuildUserCondition(string userFieldName)
        {

            // As with the company condition, the cache key holds only the field name.
            if (EnvironmentManagement.RuntimeValue.GetValue<String>("pisces.用户限制条件." + userFieldName) == null)
            {
               
                string strUser = "";
                // The checks run from widest to narrowest: unrestricted, subordinates, same
                // department, then the user alone.
                if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.无限制"))
                {
                    // Unlike the company condition, the unrestricted case returns an always-true
                    // expression, so it can always be joined with AND.
                    strUser = " 1=1";
                }
                else
                {
                    // Subordinate permission is checked before department permission, so a user
                    // with both gets only the subordinate filter.
                    if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.下级用户"))
                    {
                        strUser = string.Format("({0} IN(SELECT ul_SubUserID FROM UserLevel WHERE ul_UserID={1}))", userFieldName, UserManagement.CurrentUser.UserIntId);
                    }
                    else if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.本部门用户"))
                    {
                        strUser = string.Format("({0} IN(SELECT us_UserID FROM Users WHERE us_DepartmentID ={1}))", userFieldName, UserManagement.CurrentUser.UserDeptIntID);
                    }
                    else
                    {
                        // Example: field us_UserID and user 12 give "(us_UserID=12)".
                        strUser = string.Format("({0}={1})", userFieldName, UserManagement.CurrentUser.UserIntId);
                    }


                }
                // The entry is stored with a lifetime argument of 30, while company conditions use
                // 10.
                EnvironmentManagement.RuntimeValue.SetValue<String>("pisces.用户限制条件." + userFieldName, strUser, 30);
                return strUser;
            }
            else
            {
                return EnvironmentManagement.RuntimeValue.GetValue<String>("pisces.用户限制条件." + userFieldName);
            }
        }

      

        /// <summary>
        /// 判断用户是否有权限以及对指定公司的操作权限,不会处理弹出提示框!
        /// </summary>
        /// <param name="permissionnameorcode"></param>
        /// <param name="companyid"></param>
        public static void HasOperationAndCompanyPermissionWithException(string permissionnameorcode, object companyid)
        {
            // The operation permission is checked first, so a user without it gets that error even
            // if the company check would also fail.
            HasPermissionWithException(permissionnameorcode);
            HasCompanyOPPermissionWithException(companyid);
        }

        /// <summary>
        /// 判断用户是否有权限,不会处理弹出提示框!
        /// </summary>
        /// <param name="permissionnameorcode"></param>
        public static void HasPermissionWithException(string permissionnameorcode)
        {
            // The exception message is the permission name or code with a prefix, and no dialog is
            // shown.
            if (!UserManagement.CurrentUser.GetPetmission(permissionnameorcode))
            {
                throw new Exception("没有操作权限:" + permissionnameorcode);
            }
        }
        /// <summary>
        /// 判断用户是否有权限，并弹出提示信息
        /// </summary>
        /// <param name="permissionnameorcode"></param>
        /// <returns></returns>
        public static bool HasPermission(string permissionnameorcode)
        {
            // This is the dialog-showing version of HasPermissionWithException, returning false
            // instead of throwing.
            if (!UserManagement.CurrentUser.GetPetmission(permissionnameorcode))
            {
                // The user sees the name or code of the permission that was denied.
                Galaxy.Client.Smart.Base.ShowInfo("没有操作权限:" + permissionnameorcode);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断用户对指定公司的操作权限。没有权限时，只含异常
        /// </summary>
        /// <param name="companyid"></param>
        public static void HasCompanyOPPermissionWithException(object companyid)
        {
            // Results are cached per company ID. A null ID becomes the key suffix "" through
            // Convert.ToString.
            if (EnvironmentManagement.RuntimeValue.GetValue<String>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid)) == null)
            {

                // A null company ID is not checked and is cached as allowed.
                if (companyid != null)
                {
                    //判断用户是否有权操作所有公司,有，解除限制；无，太判断是否有权操作指定的公司
                    if (!UserManagement.CurrentUser.GetPetmission("pisces.user.查询所有公司信息"))
                    {
                        if (UserManagement.CurrentUser.GetPetmission("pisces.user.查询设定公司信息"))
                        {

                            //获取用户能操作的公司
                            string ret = string.Empty;
                            string _funcName = "Galaxy.Server.Pisces.Common.VerifyCompanyOpPermission";
                            //写入输入信息，包含ID和Code信息
                            Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
                            helper.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                            // The company ID must be a boxed int here; any other type throws
                            // InvalidCastException, which reaches the caller.
                            helper.SetValue("companyid", (int)companyid);

                            // A failed request counts as a denial, but it is not cached, so the
                            // server is asked again next time.
                            if (!RequestManagement.SendRequest(out ret, "查询信息", _funcName, helper.GetXml(), true))
                                throw new Exception("没有操作当前公司的权限");
                            // bool.Parse accepts only "true" or "false" in any letter case; any
                            // other reply throws FormatException.
                            if (!bool.Parse(ret))
                            {
                                // The denial is cached before throwing, so repeat calls fail from
                                // the cache without a request.
                                EnvironmentManagement.RuntimeValue.SetValue<String>("pisces.判断用户操作指定公司权限:" + companyid.ToString(), "false", 10);
                                throw new Exception("没有操作当前公司的权限");
                            }



                        }
                        else
                        {
                            // Without either company permission, the user's own company ID is
                            // compared with the string form of the given ID.
                            if (!UserManagement.CurrentUser.UserCompanyIntID.Equals(companyid.ToString()))
                            {
                                EnvironmentManagement.RuntimeValue.SetValue<String>("pisces.判断用户操作指定公司权限:" + companyid.ToString(), "false", 10);
                                throw new Exception("没有操作当前公司的权限");
                            }
                        }
                    }
                }
                // This line runs only when no check above threw, so "true" is cached only for
                // allowed or unchecked companies.
                EnvironmentManagement.RuntimeValue.SetValue<String>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid), "true", 10);
            }
            else
            {

                // Any cached value other than "false" counts as allowed.
                if (EnvironmentManagement.RuntimeValue.GetValue<String>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid)) == "false")
                    throw new Exception("没有操作当前公司的权限");
            }
        }

        //内部编码与有效编码的POPULATE
        public static void setUltraGridUserValueList(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid, string ValueListKey)
        {
            // The value list with the given key must already exist on the grid's layout. Items are
            // added, not replaced, so each call appends the full user list again.
            DataTable dt = GetDataTableBySql("select us_UserID,us_FullName from Users");
            if (dt == null) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // The stored value is the user ID as a string, and the shown text is the full
                // name.
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(Convert .ToString (dr["us_UserID"]), Convert .ToString (dr["us_FullName"]));
            }
        }

        //内部编码与有效编码的POPULATE 产品类别
        public static void setUltraGridBusinessCategoryValueList(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid, string ValueListKey)
        {

            // Same pattern as the user list: the value list must already exist, and each call adds
            // every row again.
            DataTable dt = GetDataTableBySql("select *  from BusinessCategory");
            if (dt == null) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // Shown text is the parent category, a space, then the category, for example "A B"
                // for parent "A" and category "B".
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(Convert.ToString (dr["bc_BusinessCategoryID"]), Convert .ToString (dr["bc_ParentCategory"])+" "+ Convert.ToString(dr["bc_BusinessCategory"]));
            }

        }

        /// <summary>
        /// 根据制定的ID列表和主键名称获取数据行
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="primarykey">主键名</param>
        /// <param name="strIDList">ID表</param>
        /// <returns>筛选后的数据表</returns>
        public static DataTable CopyDataTableByIDList(DataTable dt, string primarykey, string strIDList)
        {
            try
            {
                // A null ID list throws here, so the catch shows the message and null is returned.
                strIDList = strIDList.Trim();
                // An empty list returns the input table itself, not a copy, so changes to the
                // result also change the input.
                if (strIDList == "") return dt;
                string[] Arry = strIDList.Split(',');
                if (Arry.Length == 0) return dt;
                // Clone copies only the schema, so the new table starts empty with the same
                // columns for CopyDataRow.
                DataTable tmp = dt.Clone();
                // Rows come out in ID-list order, so "3,1" gives row 3 before row 1, and a
                // repeated ID copies its row again.
                for (int i = 0; i < Arry.Length; i++)
                {
                    for (int r = 0; r < dt.Rows.Count; r++)
                    {
                        // Each ID must match the key's string form exactly; items are not trimmed,
                        // so " 2" from "1, 2" does not match "2".
                        if (dt.Rows[r][primarykey].ToString() == Arry[i])
                        {
                            DataRow drNew = tmp.NewRow();
                            CopyDataRow(drNew, dt.Rows[r]);
                            tmp.Rows.Add(drNew);
                        }
                    }
                }
                // IDs with no matching row are skipped without error.
                return tmp;
            }
            catch (Exception ex)
            {
                // Errors such as an unknown key column are shown to the user, and null is
                // returned.
                Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 拷贝数据行
        /// </summary>
        /// <param name="dr1">数据行1</param>
        /// <param name="dr2">数据行2</param>
        public static void CopyDataRow(DataRow dr1, DataRow dr2)
        {

            // Values are copied by column position, so dr1 must have at least as many columns as
            // dr2 in the same order and with compatible types.
            for (int i = 0; i < dr2.Table.Columns.Count; i++)
            {
                // Assigning into dr1 follows that row's column rules, so a value that does not fit
                // its type or constraints throws.
                dr1[i] = dr2[i];
            }

        }




    }

}
