/*
 * Static helpers for the Dalbero forms. Each helper builds a ValueHelper request, sends it to a
 * server method named by its full string through RequestManagement.SendRequest, and reads XML
 * replies into DataSets, combo boxes, grid value lists or permission checks. Several helpers cache
 * results in EnvironmentManagement.RuntimeValue under a key of "pisces." followed by the request
 * XML or a fixed text, passing 10 as the last argument, so repeated calls skip the server. A
 * failed request makes a helper return null, return early or return false. The query helpers
 * rethrow exceptions, while DeleteActiveRow and ExecProc report them as warnings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Dalbero.Common
{
    class App
    {
        //获取通过参数代码取参数表参数名称(最大50位字符)
        public static string GetParamStringValue(string paramCode)
        {
            // The request XML, built from the user's company and the parameter code, is also the
            // cache key, so the same code asked by users of different companies gets separate
            // entries. A failed request returns null and caches nothing, so the next call asks the
            // server again.
            try
            {
                string strResult;
                string Urlid = "Galaxy.Server.Dalbero.Common.GetParamStringValue";

                ValueHelper requestDataXML = new ValueHelper();

                requestDataXML.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                requestDataXML.SetValue("paramcode", paramCode);

                // GetXml is called again for every lookup and store, so it must give the same text
                // each time for the cached value to be found.
                if (EnvironmentManagement.RuntimeValue.GetValue<string>("pisces." + requestDataXML.GetXml()) == null)
                {
                    if (!RequestManagement.SendRequest(out strResult,
                                                       "查询信息",
                                                       Urlid,
                                                       requestDataXML.GetXml(),
                                                       true))
                    {
                        return null;
                    }
                    // Only a successful reply is stored, so the next call with the same company
                    // and code reads the cache instead of the server.
                    EnvironmentManagement.RuntimeValue.SetValue<string>("pisces." + requestDataXML.GetXml(), strResult, 10);
                }
                else
                {
                    strResult = EnvironmentManagement.RuntimeValue.GetValue<string>("pisces." + requestDataXML.GetXml());

                }

                
                 return strResult;
                

            }
            catch (Exception ex)
            {
                // The new exception carries only the message text, not the original exception's
                // type or stack trace; every helper in this class that has a catch and rethrows
                // behaves this way.
                throw new Exception(ex.Message);
            }
        }

        //获取通过参数代码取参数表数据
        public static DataTable GetParamTableValue(string paramCode)
        {
            // Works like GetParamStringValue, but the reply is parsed and the DataTable itself is
            // cached and returned.
            try
            {
                string strResult;
                string Urlid = "Galaxy.Server.Dalbero.Common.GetParamTableValue";

                ValueHelper requestDataXML = new ValueHelper();

                requestDataXML.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                requestDataXML.SetValue("paramcode", paramCode);

                if (EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + requestDataXML.GetXml()) == null)
                {
                    if (!RequestManagement.SendRequest(out strResult,
                                                       "查询信息",
                                                       Urlid,
                                                       requestDataXML.GetXml(),
                                                       true))
                    {
                        return null;
                    }

                    DataSet ds = new DataSet();
                    StringReader strdata = new StringReader(strResult);

                    // The DataSet starts empty, so ReadXml infers the tables from the reply. The
                    // first inferred table is the result, and a reply with no table makes
                    // Tables[0] throw, which the catch rethrows.
                    ds.ReadXml(strdata);

                    EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + requestDataXML.GetXml(), ds.Tables[0], 10);

                    return ds.Tables[0];
                }
                else
                {
                    return EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + requestDataXML.GetXml());
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //绑定通过参数代码绑定下拉列表(ultracombox)
        public static void SetUltraComboxEditorByParamCode(UltraComboEditor cb, string paramCode)
        {
            // The parameter table must have pd_FieldText and pd_FieldValue columns. If
            // GetParamTableValue returns null after a failed request, the combo is bound to null.
            cb.DataSource = GetParamTableValue(paramCode);
            cb.DisplayMember = "pd_FieldText";
            cb.ValueMember = "pd_FieldValue";
        }

        //绑定通过Sql绑定下拉列表(ultracombox)
        public static void SetUltraComboxEditorBySql(UltraComboEditor cb, string strSql, string DisplayMember, string ValueMember)
        {
            // The cache key holds only the SQL text, so any call with identical SQL reuses the
            // table. The ComboBox overload below uses the same key, but GetDataTableBySql never
            // caches.
            try
            {
                string strResult = string.Empty;
                string Urlid = "Galaxy.Server.Dalbero.Common.QueryBySqlString";
                ValueHelper requestDataXML = new ValueHelper();
                requestDataXML.SetValue("sql", strSql);

                if (EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + requestDataXML.GetXml()) == null)
                {
                    if (!RequestManagement.SendRequest(out strResult,
                                        "查询信息",
                                        Urlid,
                                        requestDataXML.GetXml(),
                                        true))
                    {
                        return;
                    }


                    DataSet ds = new DataSet();
                    StringReader strdata = new StringReader(strResult);

                    ds.ReadXml(strdata);

                    // The reply's table must be named "a". The DataTableCollection name indexer
                    // returns null when no such table exists, which leaves the combo with no data.
                    cb.DataSource = ds.Tables["a"];

                    EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + requestDataXML.GetXml(), ds.Tables["a"], 10);
                }
                else {
                    cb.DataSource = EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + requestDataXML.GetXml());
                }


                // The members are set after DataSource on both the cached and fresh paths. A
                // failed request returns before this point, leaving the combo's binding unchanged.
                cb.DisplayMember = DisplayMember;
                cb.ValueMember = ValueMember;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //绑定通过Sql绑定下拉列表(combox)
        public static void SetUltraComboxEditorBySql(ComboBox cb, string strSql, string DisplayMember, string ValueMember)
        {
            // Same steps as the UltraComboEditor overload, for a standard ComboBox; the two must
            // be changed together to stay consistent.
            try
            {
                string strResult = string.Empty;
                string Urlid = "Galaxy.Server.Dalbero.Common.QueryBySqlString";
                ValueHelper requestDataXML = new ValueHelper();
                requestDataXML.SetValue("sql", strSql);

                if (EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + requestDataXML.GetXml()) == null)
                {
                    if (!RequestManagement.SendRequest(out strResult,
                                        "查询信息",
                                        Urlid,
                                        requestDataXML.GetXml(),
                                        true))
                    {
                        return;
                    }


                    DataSet ds = new DataSet();
                    StringReader strdata = new StringReader(strResult);

                    ds.ReadXml(strdata);

                    cb.DataSource = ds.Tables["a"];

                    EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + requestDataXML.GetXml(), ds.Tables["a"], 10);
                }
                else
                {
                    cb.DataSource = EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + requestDataXML.GetXml());
                }


                cb.DisplayMember = DisplayMember;
                cb.ValueMember = ValueMember;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //获取通过SQL查询的数据表内容
        public static DataTable GetDataTableBySql(string strSql)
        {
            // Every call goes to the server, with no cache. The result is the reply's table "a",
            // which is null when the reply has no such table or when the request fails.
            try
            {
                string strResult = string.Empty;
                string Urlid = "Galaxy.Server.Dalbero.Common.QueryBySqlString";
                ValueHelper requestDataXML = new ValueHelper();
                requestDataXML.SetValue("sql", strSql);

                if (!RequestManagement.SendRequest(out strResult,
                                    "查询信息",
                                    Urlid,
                                    requestDataXML.GetXml(),
                                    true))
                {
                    return null;
                }


                DataSet ds = new DataSet();
                StringReader strdata = new StringReader(strResult);

                ds.ReadXml(strdata);
                
                
                return ds.Tables["a"];

             
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); 
            }
        }

        //通过SQL查询数据，及指定主表返回
        public static void GetDataTableBySql(string strSql, string strDataTableName, ref DataSet ds)
        {
            // The caller's DataSet schema and the target table name go with the SQL so the server
            // can shape its reply. The reply is read back into the same DataSet, so the caller
            // sees the rows in place.
            try
            {
                string strResult = string.Empty;
                string Urlid = "Galaxy.Server.Dalbero.Common.QueryDataTableBySqlString";
                ValueHelper requestDataXML = new ValueHelper();
                requestDataXML.SetValue("sql", strSql);
                requestDataXML.SetValue("dsXML", ds.GetXmlSchema());
                requestDataXML.SetValue("datatablename", strDataTableName);

                if (!RequestManagement.SendRequest(out strResult,
                                    "查询信息",
                                    Urlid,
                                    requestDataXML.GetXml(),
                                    true))
                {
                    return;
                }

                // Only the named table is cleared, so its rows are replaced rather than appended.
                // Rows the reply carries for other tables in ds are added to what those tables
                // already hold.
                ds.Tables[strDataTableName].Clear();
                StringReader strdata = new StringReader(strResult);

                ds.ReadXml(strdata);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Builds a SQL condition on the given company column from the user's permissions and
        /// caches it per column name. For column cm_CompanyID and user company 7, the
        /// current-company case gives "(cm_CompanyID IS NULL) OR (cm_CompanyID=7)".
        /// </summary>
        public static string BuildCompanyCondition(string companyFieldName)
        {
            string strKey = "pisces.用户公司操作限制条件:" + companyFieldName;
            if (EnvironmentManagement.RuntimeValue.GetValue<string>(strKey) == null)
            {
                string temp = "";
                //所有公司
                if (UserManagement.CurrentUser.GetPetmission("pisces.user.查询所有公司信息"))
                {
                    // The all-companies permission gives an empty condition, meaning no
                    // restriction. Being non-null, it is cached like the others.
                    temp = string.Empty;
                }
                //设定公司列表
                else if (UserManagement.CurrentUser.GetPetmission("pisces.user.查询设定公司信息"))
                {
                    // The set-company-list case limits rows to companies that the UserCompany
                    // table links to the current user's ID. Rows with a null company pass in both
                    // restricting cases.
                    temp = string.Format(" ({0} IS NULL) OR ({0} IN(SELECT uc_CompanyID FROM UserCompany WHERE uc_UserID={1}))",
                        //公司字段名称
                        companyFieldName,
                        //当前用户ID
                        UserManagement.CurrentUser.UserIntId);
                }
                //当前公司
                else
                {
                    temp = string.Format("({0} IS NULL) OR ({0}={1})",
                        //公司字段名称
                        companyFieldName,
                        //当前公司ID
                        UserManagement.CurrentUser.UserCompanyIntID);
                }

                // The key holds only the column name, not the user, so the cached text is reused
                // for this column until the cache drops it.
                EnvironmentManagement.RuntimeValue.SetValue<string>(strKey, temp, 10);
                return temp;
            }
            return EnvironmentManagement.RuntimeValue.GetValue<string>(strKey);
            
        }

        /// <summary>
        /// 判断用户是否具备指定操作权限和指定公司的操作权限
        /// </summary>
        /// <param name="permissionnameorcode"></param>
        public static void HasOperationAndCompanyPermissionWithException(string permissionnameorcode, object companyid) {
            // The operation permission is checked first, so a missing permission throws before any
            // company check or server request.
            HasPermissionWithException(permissionnameorcode);
            HasCompanyOPPermissionWithException(companyid);
        }
        /// <summary>
        /// 判断用户是否具备指定操作权限
        /// </summary>
        /// <param name="permissionnameorcode"></param>
        public static void HasPermissionWithException(string permissionnameorcode)
        {
            // Throws with the permission name or code in the message, so the caller can show which
            // permission is missing.
            if (!UserManagement.CurrentUser.GetPetmission(permissionnameorcode))
            {
                throw new Exception("没有操作权限:" + permissionnameorcode);
            }
        }
        /// <summary>
        /// 判断用户是否具备指定公司公司ID的操作权限
        /// </summary>
        /// <param name="companyid"></param>
        public static void HasCompanyOPPermissionWithException(object companyid) {
            //所有公司
            if (EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid)) == null)
            {
                // A null company ID or the all-companies permission skips every check and falls
                // through to cache "true". The key uses Convert.ToString, so a null ID gives a key
                // with an empty suffix.
                if (companyid != null && !UserManagement.CurrentUser.GetPetmission("pisces.user.查询所有公司信息"))
                {
                    //设定公司列表
                    if (UserManagement.CurrentUser.GetPetmission("pisces.user.查询设定公司信息"))
                    {

                        string strResult = string.Empty;
                        string Urlid = "Galaxy.Server.Pisces.Common.VerifyCompanyOpPermission";
                        ValueHelper requestDataXML = new ValueHelper();
                        requestDataXML.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                        // The cast is an unboxing, so companyid must be a boxed int here; a boxed
                        // long or a string throws InvalidCastException to the caller.
                        requestDataXML.SetValue("companyid", (int)companyid);

                        if (!RequestManagement.SendRequest(out strResult,
                                            "查询信息",
                                            Urlid,
                                            requestDataXML.GetXml(),
                                            true))
                        {
                            // A failed request denies without caching anything, so the next call
                            // asks the server again.
                            throw new Exception("没有操作当前公司的权限");
                        }
                        // bool.Parse accepts only "True" or "False", ignoring case, and throws
                        // FormatException on any other reply. Only a denial is cached at this
                        // point; an allowed ID is cached as "true" below.
                        if (!bool.Parse(strResult))
                        {
                            EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + companyid.ToString(), "false", 10);
                            throw new Exception("没有操作当前公司的权限");
                        }

                    }
                    //当前公司
                    else if (!UserManagement.CurrentUser.UserCompanyIntID.Equals(companyid.ToString()))
                    {
                        // The denial is cached as "false" before throwing, so later calls for this
                        // company throw from the cache without checking again.
                        EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + companyid.ToString(), "false", 10);
                        throw new Exception("没有操作当前公司的权限");
                    }
                }
                // Reached only when no branch threw, so every allowed company ID, including null,
                // is cached as "true".
                EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid), "true", 10);
            }
            else
            {
                // A cached "true" returns silently, while a cached "false" throws the same message
                // as a fresh denial.
                if (EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid)) == "false")
                {
                    throw new Exception("没有操作当前公司的权限");
                }
            }
        }
        //把用户加入下拉列表
        public static void setUltraGridUserValueList(UltraGrid ultGrid, string ValueListKey) {
            // The value list named by ValueListKey must already exist in the grid layout. Each
            // call adds every user again, so calling twice lists each user twice.
            DataTable dt = GetDataTableBySql("select us_UserID,us_FullName from Users");
            if (dt == null) { return; }
            foreach (DataRow row in dt.Rows)
            {
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(Convert.ToString(row["us_UserID"]), Convert.ToString(row["us_FullName"]));
            }
        
        }

        public static void setUltraGridBusinessCategoryValueList(UltraGrid ultGrid, string ValueListKey)
        {
            // Each item shows the parent category and the category joined by a space, with
            // bc_BusinessCategoryID as its value.
            DataTable dt = GetDataTableBySql("select *  from BusinessCategory");
            if (dt == null) { return; }
            foreach (DataRow row in dt.Rows)
            {
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(Convert.ToString(row["bc_BusinessCategoryID"]), Convert.ToString(row["bc_ParentCategory"]) + " " + Convert.ToString(row["bc_BusinessCategory"]));
            }
        }

      
        //隐藏GRID列
        public static void SetGridColumnHidden(UltraGrid ultGrid, string FieldList)
        {
            // Names are split on commas without trimming each one, so "Name, Code" looks up "
            // Code". A name that matches no column throws inside the try and is skipped.
            FieldList = FieldList.Trim();
            if (FieldList == string.Empty) { return; }

            string[] strTemp = FieldList.Split(',');

            for (int i = 0; i < strTemp.Length; i++)
            {
                try
                {
                    ultGrid.DisplayLayout.Bands[0].Columns[strTemp[i]].Hidden = true;
                }
                catch {                
                }
            }

        }
        //设置grid列为按扭:
        public static void SetGridColumnButton(UltraGrid ultGrid, string FieldList)
        {
            FieldList = FieldList.Trim();
            if (FieldList == string.Empty) { return; }

            string[] strTemp = FieldList.Split(',');

            for (int i = 0; i < strTemp.Length; i++)
            {
                try
                {
                    // The cell is drawn as a button and its button is shown at all times, not only
                    // while the cell is active. Unknown names are skipped as in
                    // SetGridColumnHidden.
                    ultGrid.DisplayLayout.Bands[0].Columns[strTemp[i]].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                    ultGrid.DisplayLayout.Bands[0].Columns[strTemp[i]].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                }
                catch
                {
                }
            }

        }

        #region 查询数据
        /// <summary>
        /// 查询数据
        /// strDataTableName：主DataTableName
        /// strEntity：实体名称;类名称, Program 或者 Galaxy.Client.Dalbero
        /// ultGrid:绑定的DataGird控件
        /// </summary>
        public static void QueryDataNew(DataSet ds, string strDataTableName, string strEntity,UltraGrid ultGrid, string strQueryCondition,string strAttachCondition)
        {
            // Sends the DataSet schema, the condition XML, the extra condition, the main table
            // name and the entity name to the server's generic Query method. This method has no
            // try, so exceptions reach the caller unchanged.
            string strResult = string.Empty;

            ValueHelper valueXML = new ValueHelper();

            valueXML.SetValue("dsXML", ds.GetXmlSchema());
            valueXML.SetValue("ConditionXML", strQueryCondition);
            valueXML.SetValue("AttachCondition", strAttachCondition);
            valueXML.SetValue("DataTableName", strDataTableName);
            valueXML.SetValue("Entity", strEntity);

            if (!RequestManagement.SendRequest(out strResult,
                        "查询信息",
                        "Galaxy.Server.Pisces.Common.Query",
                        valueXML.GetXml(),
                        true))
            {
                return;
            }

            // The main table is cleared before ReadXml so the reply replaces its rows rather than
            // adding to them.
            ds.Tables[strDataTableName].Clear();
            StringReader strdata = new StringReader(strResult);

            ds.ReadXml(strdata);

            // The count comes from the grid's visible rows, not the table, so rows the grid
            // filters out are not counted.
            FormManagement.SetMainFormStatusText(
                string.Format("已查询到 {0} 条符合条件的记录",
                    ultGrid.Rows.VisibleRowCount.ToString()));

        }
       
        #endregion
      

        /// <summary>
        /// 删除当前选中行并执行指定存储过程
        /// </summary>
        public static void DeleteActiveRow(UltraGrid ultGrid, string strPrimaryKey, string strProc, string strPermission)
        {
            try
            {
                // Does nothing without an active row. After the user confirms, the procedure name,
                // the key cell's text, the user and the company go to CommonExceProc with empty
                // xmldata.
                if (ultGrid.ActiveRow != null)
                {
                    if (!ApplicationManagement.ReportQuestion(null, "确认删除选定记录")) return;

                    ValueHelper requestXML = new ValueHelper();
                    string strResult = string.Empty;
                    requestXML.SetValue("proc", strProc);
                    requestXML.SetValue("id", ultGrid.ActiveRow.Cells[strPrimaryKey].Text);
                    requestXML.SetValue("xmldata", "");
                    requestXML.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                    requestXML.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);

                    string urlID = "";
                    urlID = "Galaxy.Server.Dalbero.Common.CommonExceProc";

                    if (!RequestManagement.SendRequest(out strResult,
                                            "执行存储过程",
                                            urlID,
                                            requestXML.GetXml(),
                                            true))
                    {
                        return;
                    }

                     // The grid row is removed only after the server call succeeds; false asks the
                     // grid not to show its own delete prompt.
                     ultGrid.ActiveRow.Delete(false);
                    
                }
            }
            catch (Exception ex)
            {
                // Errors are shown as a warning and not rethrown, so the caller gets no sign of
                // failure.
                ApplicationManagement.ReportWarning(ex.Message);
            }
        }

        /// <summary>
        /// 传输实体到服务端并执行指定存储过程
        /// </summary>
        public static bool ExecProc(string strID, string strXmlDate, string strProc)
        {
            // Sends the same request as DeleteActiveRow but with the caller's ID and XML. True
            // means only that the request succeeded; the server's reply text is not read.
            try
            {
                ValueHelper requestXML = new ValueHelper();
                string strResult = string.Empty;
                requestXML.SetValue("proc", strProc);
                requestXML.SetValue("id", strID);
                requestXML.SetValue("xmldata", strXmlDate);
                requestXML.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                requestXML.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);

                string urlID = "";
                urlID = "Galaxy.Server.Dalbero.Common.CommonExceProc";

                if (!RequestManagement.SendRequest(out strResult,
                                        "执行存储过程",
                                        urlID,
                                        requestXML.GetXml(),
                                        true))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown as a warning and reported to the caller as false, the same as a
                // failed request.
                ApplicationManagement.ReportWarning(ex.Message);
                return false;
            }
        }
    }
}
