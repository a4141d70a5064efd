/*
 * Static helpers that front the server request layer. Each builds a ValueHelper of named
 * parameters, sends it through RequestManagement.SendRequest to a named server procedure, and
 * turns the XML reply into a string, DataTable or DataSet, which is often bound to a combo box or
 * a grid value list. Several lookups keep their results in EnvironmentManagement.RuntimeValue
 * under keys made of "pisces." plus the parameter XML, so a repeat call with the same parameters
 * skips the request. The permission helpers build SQL filter fragments from the current user's
 * permissions and check company access, and they cache their answers the same way. Two
 * character-width converters close the class.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Pisces.Remark;
using Galaxy.Client.Smart.Remark;

namespace Galaxy.Client.Pisces.Common
{
    partial class App
    {
        /// <summary>
        /// Opens the remark window for a category and keyword as a modal dialog. Any failure is
        /// reported as a warning and not thrown, so the caller carries on.
        /// </summary>
        public static void ShowRemark(string remarkCategory, string keyword)
        {
            try
            {
                frmRemark myFrmRemark = new frmRemark(remarkCategory, keyword);
                myFrmRemark.ShowDialog();
                myFrmRemark = null;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportWarning(ex.Message);
            }
        }


        /// <summary>
        /// Returns the string value of a parameter code for the user's company. The request XML
        /// holds the company id and the code, and that same XML after "pisces." is the cache key,
        /// so each company and code pair has its own entry.
        /// </summary>
        public static string GetParamStringValue(string paramCode)
        {
            string Message = default(string);
            try
            {
                string ProcedureName = "Galaxy.Server.Pisces.Common.GetParamStringValue";
                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                valueHelper.SetValue("paramcode", paramCode);

                //取运行期缓存
                string _ParamValue = EnvironmentManagement.RuntimeValue.GetValue<string>("pisces." + valueHelper.GetXml());
                if (_ParamValue == null)
                {
                    // SendRequest fills Message through ref. When it reports failure the method
                    // returns null and nothing is cached, so the next call tries the server again.
                    if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), true) == false) { return null; };
                    // The raw reply string is cached, with 10 passed as the lifetime argument.
                    EnvironmentManagement.RuntimeValue.SetValue<string>("pisces." + valueHelper.GetXml(), Message, 10);
                }
                else
                {
                    // The cache is read a second time here instead of reusing _ParamValue, and
                    // both reads use the same key.
                    Message = EnvironmentManagement.RuntimeValue.GetValue<string>("pisces." + valueHelper.GetXml());
                }

                return Message;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message, so callers cannot catch it by its original type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same flow as GetParamStringValue, but the reply is XML that is loaded into a
        /// DataSet, and its first table is returned and cached. A failed request returns null.
        /// </summary>
        public static DataTable GetParamTableValue(string paramCode)
        {
            string Message = default(string);
            try
            {
                string ProcedureName = "Galaxy.Server.Pisces.Common.GetParamTableValue";
                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                valueHelper.SetValue("paramcode", paramCode);

                if (EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + valueHelper.GetXml()) == null)
                {
                    if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), true) == false) { return null; };

                    DataSet ds = new DataSet();
                    // ReadXml infers the tables from the reply. If the reply holds no table,
                    // Tables[0] below throws, and the catch rethrows it.
                    ds.ReadXml(new StringReader(Message));
                    EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + valueHelper.GetXml(), ds.Tables[0], 10);

                    return ds.Tables[0];
                }
                else
                {
                    return EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + valueHelper.GetXml());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }



        /// <summary>
        /// Binds the editor to the parameter table, which must have pd_FieldText and pd_FieldValue
        /// columns. When the lookup returns null, the data source becomes null while the member
        /// names are still set.
        /// </summary>
        public static void SetUltraComboxEditorByParamCode(UltraComboEditor  cb, string paramCode)
        {
            cb.DataSource = GetParamTableValue(paramCode);
            cb.DisplayMember = "pd_FieldText";
            cb.ValueMember = "pd_FieldValue";
        }



        /// <summary>
        /// 根据sql设定下拉框
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="strSql"></param>
        /// <param name="DisplayMember"></param>
        /// <param name="ValueMember"></param>

        public static void SetUltraComboxEditorBySql(UltraComboEditor cb, string strSql, string DisplayMember, string ValueMember)
        {
            // Loads the rows of a SQL query into the editor and reuses a cached table for the same
            // SQL text. The cache key is built only from the SQL, so two editors given identical
            // SQL share one cached table.
            try
            {
                string Message = string.Empty;
                string ProcedureName = "Galaxy.Server.Pisces.Common.QueryBySqlString";
                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("sql", strSql);

                //取运行期缓存
                if (EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + valueHelper.GetXml()) == null)  //组建列表与数据的值没有变动，数据不需要重复刷新，否则用户录入的新数据不能直接显示在列表中。
                {
                    // On a failed request the method returns before DisplayMember and ValueMember
                    // are set, and the editor keeps its earlier binding.
                    if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), true) == false) { return; };

                    DataSet ds = new DataSet();
                    ds.ReadXml(new StringReader(Message));
                    cb.DataSource = ds.Tables["a"];
                    EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + valueHelper.GetXml(), ds.Tables["a"], 10);
                }
                else
                {
                    cb.DataSource = EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + valueHelper.GetXml());
                }

                // Member names are set after the data source, and both must name columns of the
                // query result.
                cb.DisplayMember = DisplayMember;
                cb.ValueMember = ValueMember;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Works like the UltraComboEditor overload above, for a standard WinForms ComboBox. It
        /// reads and writes the same cache keys, so both kinds of control share cached results for
        /// identical SQL.
        /// </summary>
        public static void SetUltraComboxEditorBySql(ComboBox  cb, string strSql, string DisplayMember, string ValueMember)
        {
            try
            {
                string Message = string.Empty;
                string ProcedureName = "Galaxy.Server.Pisces.Common.QueryBySqlString";
                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("sql", strSql);

                //取运行期缓存
                if (EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + valueHelper.GetXml()) == null)
                {
                    if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), true) == false) { return; };

                    DataSet ds = new DataSet();
                    ds.ReadXml(new StringReader(Message));
                    cb.DataSource = ds.Tables["a"];
                    EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + valueHelper.GetXml(), ds.Tables["a"], 10);
                }
                else
                {
                    cb.DataSource = EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + valueHelper.GetXml());
                }

                cb.DisplayMember = DisplayMember;
                cb.ValueMember = ValueMember;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <param name="useCache">true 为使用缓存数据</param>
        public static void SetUltraComboxEditorBySql(UltraComboEditor cb, string strSql, string DisplayMember, string ValueMember, bool useCache)
        {
            // With useCache false, the query always goes to the server and the result is not
            // cached. With useCache true, it reads and writes the same "pisces." key as the other
            // overloads, even though this overload calls a different server procedure.
            try
            {
                string Message = string.Empty;
                string ProcedureName = "Galaxy.Server.Aries.Common.QueryBySqlString";
                // Member names are set before the request here, so they stay set even when the
                // request fails and the method returns early.
                cb.DisplayMember = DisplayMember;
                cb.ValueMember = ValueMember;

                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("sql", strSql);

                //取运行期缓存
                if (useCache && (EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + valueHelper.GetXml()) != null))
                {
                    cb.DataSource = EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + valueHelper.GetXml());
                }
                else
                {  //组件列表与数据的值没有变动，数据不需要重复刷新，否则用户录入的新数据不能直接显示在列表中。
                    if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), true) == false) { return; };

                    DataSet ds = new DataSet();
                    ds.ReadXml(new StringReader(Message));
                    cb.DataSource = ds.Tables["a"];
                    // Only a cache-enabled call stores the fresh table, so a call with useCache
                    // false never replaces a cached entry.
                    if (useCache)
                        EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + valueHelper.GetXml(), ds.Tables["a"], 10);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }



        /// <summary>
        /// 根据sql返回datatable, 调试后变为public
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static DataTable GetDataTableBySql(string strSql)
        {
            // Runs a SQL query on the server and returns the table from the reply. Nothing is
            // cached, so each call makes a fresh request. A failed request returns null.
            try
            {
                string Message = string.Empty;
                string ProcedureName = "Galaxy.Server.Pisces.Common.QueryBySqlString";
                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("sql", strSql);
                if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), true) == false) { return null; };

                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(Message));
                return ds.Tables["a"]; //对于SQL查询，表名为a
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Fills a named table of a DataSet that the caller supplies. The DataSet's XML schema and
        /// the table name are sent along, so the server can shape its reply to fit that schema.
        /// </summary>
        public static void GetDataTableBySql(string strSql, string strDataTableName, ref DataSet ds)
        {
            try
            {
                string Message = string.Empty;
                string ProcedureName = "Galaxy.Server.Pisces.Common.QueryDataTableBySqlString";

                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("sql", strSql);
                valueHelper.SetValue("dsXML", ds.GetXmlSchema());
                valueHelper.SetValue("datatablename", strDataTableName);

                if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), true) == false) { return; };

                // The target table is emptied first, so ReadXml loads the reply rows in place of
                // the old ones instead of adding to them. A table name that is missing from the
                // DataSet throws here.
                ds.Tables[strDataTableName].Clear();
                ds.ReadXml(new StringReader(Message));
                return;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }



        /// <summary>
        /// Runs a stored procedure through the common procedure call and loads its result into the
        /// caller's DataSet. The proc name, schema, input XML, table name and the current company
        /// and user ids are all sent. ShowDialog is passed straight to SendRequest.
        /// </summary>
        public static void GetDataTableByProc(string strProc, string strDataTableName, string xmlData, ref DataSet ds, bool ShowDialog)
        {
            try
            {
                string Message = string.Empty;
                string ProcedureName = "Galaxy.Server.Aries.Common.CommonExceProcedure";

                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("proc", strProc);
                valueHelper.SetValue("dsXML", ds.GetXmlSchema());
                valueHelper.SetValue("xmlData", xmlData);
                valueHelper.SetValue("datatablename", strDataTableName);

                valueHelper.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyIntID);
                valueHelper.SetValue("UserID", UserManagement.CurrentUser.UserIntId);

                if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), ShowDialog) == false) { return; };


                // With an empty table name nothing is cleared, so the reply rows are read into the
                // DataSet on top of what it already holds.
                if (strDataTableName != string.Empty)  ds.Tables[strDataTableName].Clear();
                ds.ReadXml(new StringReader(Message));
                return;
            }
            catch (Exception ex)
            {
                // Unlike the SQL helpers, this method shows failures in a message box and swallows
                // them, so the caller is not told of the error.
                MessageBox.Show(ex.Message);
                return;
            }
        }




        /// <summary>
        /// Returns the first table of the procedure's reply instead of filling a DataSet. An empty
        /// schema is sent, so the reply is not shaped to any caller schema. A failed request
        /// returns null, and so does an exception, after its message box.
        /// </summary>
        public static DataTable GetDataTableByProc(string strProc, string strDataTableName, string xmlData,  bool ShowDialog)
        {
            try
            {
                string Message = string.Empty;
                string ProcedureName = "Galaxy.Server.Aries.Common.CommonExceProcedure";

                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("proc", strProc);
                valueHelper.SetValue("dsXML", "");
                valueHelper.SetValue("xmlData", xmlData);
                valueHelper.SetValue("datatablename", strDataTableName);

                valueHelper.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyIntID);
                valueHelper.SetValue("UserID", UserManagement.CurrentUser.UserIntId);

                if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), ShowDialog) == false) { return null; };


                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(Message));
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Sends the same request as the DataTable overload but returns the whole reply DataSet, so
        /// every table in the reply is kept.
        /// </summary>
        public static DataSet GetDataSetByProc(string strProc, string strDataTableName, string xmlData,  bool ShowDialog)
        {
            try
            {
                string Message = string.Empty;
                string ProcedureName = "Galaxy.Server.Aries.Common.CommonExceProcedure";

                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("proc", strProc);
                valueHelper.SetValue("dsXML", "");
                valueHelper.SetValue("xmlData", xmlData);
                valueHelper.SetValue("datatablename", strDataTableName);

                valueHelper.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyIntID);
                valueHelper.SetValue("UserID", UserManagement.CurrentUser.UserIntId);

                if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), ShowDialog) == false) { return null; };


                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(Message));
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }



        /// <summary>
        /// 执行存储过程，没有返回值
        /// </summary>
        /// <param name="strProc"></param>
        /// <param name="xmlData"></param>
        /// <returns></returns>
        public static bool ExecProc(string strProc, string xmlData, bool ShowDialog)
        {
            try
            {
                string Message = string.Empty;
                string ProcedureName = "Galaxy.Server.Aries.Common.CommonExceProcedureNoData";

                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("proc", strProc);
                valueHelper.SetValue("xmlData", xmlData);

                valueHelper.SetValue("CompanyID", UserManagement.CurrentUser.UserCompanyIntID);
                valueHelper.SetValue("UserID", UserManagement.CurrentUser.UserIntId);

                // The result only says whether SendRequest succeeded. The reply in Message is
                // never read.
                if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), ShowDialog) == false)
                {
                    return false;
                };

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;;
            }
        }





        /// <summary>
        /// 生成用户的公司权限
        /// </summary>
        /// <returns></returns>
        public static string BuildCompanyCondition(string companyFieldName)
        {
            // Returns a SQL WHERE fragment that limits a company column to the companies the
            // current user may see. Permissions are checked in order and the first match wins:
            // unrestricted gives " 1=1", the set-companies permission allows the user's
            // UserCompany rows, and otherwise only the user's own company is allowed. Both limited
            // forms also let rows with a null company through.
            if (EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.公司限制条件." + companyFieldName) == null)
            {
                string Sql = "";
                if (UserManagement.CurrentUser.GetPetmission("pisces.user.公司限制条件.无限制") == true)
                {
                    Sql = " 1=1";
                }
                else if (UserManagement.CurrentUser.GetPetmission("pisces.user.公司限制条件.设定公司") == true)
                {
                    // For example, field c_CompanyID and user id 7 give " ((c_CompanyID IS NULL)
                    // OR (c_CompanyID IN(SELECT uc_CompanyID FROM UserCompany WHERE uc_UserID=7))
                    // )".
                    Sql = string.Format(" (({0} IS NULL) OR ({0} IN(SELECT uc_CompanyID FROM UserCompany WHERE uc_UserID={1})) )", companyFieldName, UserManagement.CurrentUser.UserIntId);
                }
                else
                {
                    Sql = string.Format("({0} IS NULL  OR {0}={1})", companyFieldName, UserManagement.CurrentUser.UserCompanyIntID);
                }

                // The fragment is cached under a key made of the field name alone, with 30 as the
                // lifetime argument. The user's ids are not part of the key.
                EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.公司限制条件." + companyFieldName, Sql, 30);
                return Sql;
            }
            else
            {
                return EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.公司限制条件." + companyFieldName);
            }
        }


        /// <summary>
        /// 生成用户权限
        /// </summary>
        /// <returns></returns>
        public static string BuildUserCondition(string userFieldName)
        {
            // Builds the matching fragment for a user column, where again the first match wins:
            // unrestricted, then subordinate users from UserLevel, then users of the current
            // department, and otherwise the current user only. Unlike the company version, no
            // branch admits null values.
            if (EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.用户限制条件." + userFieldName) == null)
            {
                string Sql = "";
                if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.无限制"))
                {
                    Sql = " 1=1";
                }
                else if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.下级用户"))
                {
                    Sql = string.Format("({0} IN(SELECT ul_SubUserID FROM UserLevel WHERE ul_UserID={1}))", userFieldName, UserManagement.CurrentUser.UserIntId);
                }
                else if (UserManagement.CurrentUser.GetPetmission("pisces.user.用户限制条件.本部门用户"))
                {
                    Sql = string.Format("({0} IN(SELECT us_UserID FROM Users WHERE us_DepartmentID ={1}))", userFieldName, UserManagement.CurrentUser.UserDeptIntID);
                }
                else
                {
                    // For example, field cr_UserID and user id 12 give "(cr_UserID=12)".
                    Sql = string.Format("({0}={1})", userFieldName, UserManagement.CurrentUser.UserIntId);
                }

                EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.用户限制条件." + userFieldName, Sql, 30);
                return Sql;
            }
            else
            {
                return EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.用户限制条件." + userFieldName);
            }

        }




        /// <summary>
        /// 判断操作权限和操作公司，以异常抛出
        /// </summary>
        /// <param name="permissionnameorcode"></param>
        /// <param name="companyid"></param>
        public static void HasOperationAndCompanyPermissionWithException(String permissionnameorcode, object companyid)
        {
            // The operation permission is checked first, so the company check, which may call the
            // server, runs only when that check passes.
            HasPermissionWithException(permissionnameorcode);
            HasCompanyOPPermissionWithException(companyid);
        }


        /// <summary>
        /// 判断操作权限 , 以异常抛出
        /// </summary>
        /// <param name="permissionnameorcode"></param>
        public static void HasPermissionWithException(String permissionnameorcode)
        {
            // Throws with the permission name appended to the message, so the caller can show
            // which permission is missing.
            if (UserManagement.CurrentUser.GetPetmission(permissionnameorcode) == false)
            {
               throw new Exception("没有操作权限:" + permissionnameorcode);
            }
        }

        /// <summary>
        /// 判断当前用户 对财务 :指定公司的操作的权限, 以异常抛出
        /// </summary>
        /// <param name="companyid"></param>
        /// <returns></returns>
        public static void HasCompanyOPPermissionWithException(object companyid)
        {
            // The verdict for each company id is cached as the string "true" or "false" under a
            // key that ends in the id. Convert.ToString turns a null id into an empty string, so
            // all null ids share one key.
            if (EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid)) == null)
            {
                // A null company id or the unrestricted permission skips every check and falls
                // through to caching "true".
                if ((companyid != null) && (UserManagement.CurrentUser.GetPetmission("pisces.user.公司限制条件.无限制") == false))
                {
                    if (UserManagement.CurrentUser.GetPetmission("pisces.user.公司限制条件.设定公司"))
                    {
                        string Message = String.Empty;
                        string ProcedureName = "Galaxy.Server.Pisces.Common.VerifyCompanyOpPermission";

                        ValueHelper valueHelper = new ValueHelper();
                        valueHelper.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                        valueHelper.SetValue("companyid", Convert.ToInt32(companyid));

                        // A failed request counts as a denial, but it is not cached, so the next
                        // call asks the server again.
                        if (RequestManagement.SendRequest(ref Message, "查询信息", ProcedureName, valueHelper.GetXml(), true) == false) { throw new Exception("没有操作当前公司的权限"); };

                        // The reply is parsed as a boolean. A reply that is not a boolean string
                        // throws a FormatException.
                        if (Boolean.Parse(Message) == false)
                        {
                            EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + companyid.ToString(), "false", 10);
                            throw new Exception("没有操作当前公司的权限");
                        }
                    }
                    else
                    {
                        // Without the set-companies permission, the user's company id is compared
                        // through Equals with the text form of the given id.
                        if (UserManagement.CurrentUser.UserCompanyIntID.Equals(companyid.ToString()) == false)
                        {
                            EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + companyid.ToString(), "false", 10);
                            throw new Exception("没有操作当前公司的权限");
                        }
                    }
                }
                // This line is reached only when no check threw, so a denied id never gets its
                // "false" entry overwritten here.
                EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid), "true", 10);
            }
            else
            {
                // A cached "true" returns quietly. A cached "false" throws the same denial without
                // a server call.
                if (EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid)) == "false") throw new Exception("没有操作当前公司的权限"); 
            }
        }



        /// <summary>
        /// Adds one item per user to an existing value list on the grid, with the user id as the
        /// data value and the full name as the display text. The list must already exist under
        /// ValueListKey. Items are added without clearing, so a second call adds each user again.
        /// </summary>
        public static void setUltraGridUserValueList(UltraGrid ultGrid, string ValueListKey)
        {
            DataTable dt = App.GetDataTableBySql("select us_UserID,us_FullName from Users");
            if (dt == null) { return; }
            foreach (DataRow r in dt.Rows)
            {
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(Convert.ToString(r["us_UserID"]), Convert.ToString(r["us_FullName"]));
            }
        }

        /// <summary>
        /// Follows the same pattern for business categories. The display text is the parent
        /// category, a space, and then the category.
        /// </summary>
        public static void setUltraGridBusinessCategoryValueList(UltraGrid ultGrid, string ValueListKey)
        {
            DataTable dt = App.GetDataTableBySql("select *  from BusinessCategory");
            if (dt == null) { return; }
            foreach (DataRow r in dt.Rows)
            {
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(Convert.ToString(r["bc_BusinessCategoryID"]), Convert.ToString(r["bc_ParentCategory"]) + " " + Convert.ToString(r["bc_BusinessCategory"]));
            }
        }

        /// <summary>  
        /// 转为全角的字符串  
        /// </summary>  
        /// <param name="input">字符串</param>  
        /// <returns>转全角的字符串</returns>  
        public static string ToSBC(string input)
        {
            // 半角转全角：
            char[] array = input.ToCharArray();
            // Each char is mapped on its own, so the string length never changes.
            for (int i = 0; i < array.Length; i++)
            {
                // A half-width space (32) is handled separately and becomes the ideographic space
                // 12288, because the fixed offset used below does not apply to it.
                if (array[i] == 32)
                {
                    array[i] = (char)12288;
                    continue;
                }
                // Every other char below 127 moves up by 65248 into the full-width block, so 'A'
                // (65) becomes 65313. Chars from 127 upward are left as they are.
                if (array[i] < 127)
                    array[i] = (char)(array[i] + 65248);
            }
            return new string(array);
        }
        /// <summary>  
        /// 转为半角的字符串  
        /// </summary>  
        /// <param name="input">字符串</param>  
        /// <returns>转半角的字符串</returns>  
        public static string ToDBC(string input)
        {
            //全角转半角：
            char[] array = input.ToCharArray();
            for (int i = 0; i < array.Length; i++)
            {
                // The ideographic space 12288 maps back to a plain space before the range test.
                if (array[i] == 12288)
                {
                    array[i] = (char)32;
                    continue;
                }
                // Only chars 65281 to 65374 are shifted down by 65248, so full-width 'A' (65313)
                // becomes 65. This undoes ToSBC for printable ASCII 33 to 126.
                if (array[i] > 65280 && array[i] < 65375)
                    array[i] = (char)(array[i] - 65248);
            }
            return new string(array);
        }
    }
}
