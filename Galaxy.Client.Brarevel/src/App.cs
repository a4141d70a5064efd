/*
 * Gives client forms one place to fill combo editors, load server-side parameter data, build
 * company filter SQL and check permissions. Fixed-list fillers pass string arrays to GXFromArray.
 * SQL fillers pass a query plus display and value columns to GXFromSql, and each filler can put a
 * blank entry first. Parameter lookups, company conditions and company checks keep their answers
 * in EnvironmentManagement.RuntimeValue under keys that start with "pisces.", so repeat calls skip
 * the server until the cached entry lapses. Permission helpers either return false after a message
 * or throw, and the combined check runs the operation check before the company check.
 */
using System;
using System.Data;
using Galaxy.Base.Common;
using System.IO;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using System.Reflection;
using Galaxy.Client.Smart;


namespace Galaxy.Client.Brarevel
{
    internal static partial class App
    {
        //品牌
        public static void GXToBrand(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            // When AddNullItem is true the array starts with an empty string, so a blank entry
            // comes first. With true this editor gets five entries, with false four.
            string[] strArray;
            if (AddNullItem)
                strArray = new string[] { "", "联想", "华硕", "康佳", "捷波" };
            else
                strArray = new string[] { "联想", "华硕", "康佳", "捷波" };
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(ultControl, strArray);
        }

        //产品状态
        public static void GXToGoodStatus(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string[] strArray;
            if (AddNullItem)
                strArray = new string[] { "", "良品", "坏品" };
            else
                strArray = new string[] { "良品", "坏品" };
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(ultControl, strArray);
        }

        //客户状态
        public static void GXToCustomersStatus(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string[] strArray;
            if (AddNullItem)
                strArray = new string[] { "", "未税", "已税" };
            else
                strArray = new string[] { "未税", "已税" };
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(ultControl, strArray);
        }

        //商检状态
        public static void GXToCIQStatus(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string[] strArray;
            if (AddNullItem)
                strArray = new string[] { "", "未商检", "已商检" };
            else
                strArray = new string[] { "未商检", "已商检" };
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(ultControl, strArray);
        }

        //冻结状态
        public static void GXToFreezeStatus(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string[] strArray;
            if (AddNullItem)
                strArray = new string[] { "", "解冻", "冻结" };
            else
                strArray = new string[] { "解冻", "冻结" };
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(ultControl, strArray);
        }

        /// <summary>
        /// Follows the same blank-first pattern as the status fillers above, so index 0 is the
        /// blank entry only when AddNullItem is true.
        /// </summary>
        public static void GXToYesNo(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string[] strArray;
            if (AddNullItem)
                strArray = new string[] { "", "是", "否" };
            else
                strArray = new string[] { "是", "否" };
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(ultControl, strArray);
        }

        public static void GXToInCategory(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string[] strArray;
            if (AddNullItem)
                strArray = new string[] { "", "一般入库", "库存初始化", "销售退回", "盘盈入库" };
            else
                strArray = new string[] { "一般入库", "库存初始化", "销售退回", "盘盈入库" };
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(ultControl, strArray);
        }

        public static void GXToInDocStatus(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string[] strArray;
            if (AddNullItem)
                strArray = new string[] { "", "收货未完成, 等待收货", "收货已完成, 等待确认", "确认已完成, 等待EDI", "EDI已完成" };
            else
                strArray = new string[] { "收货未完成, 等待收货", "收货已完成, 等待确认", "确认已完成, 等待EDI", "EDI已完成" };
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(ultControl, strArray);
            // The in-document status texts are longer than the other fixed lists, so the drop-down
            // is widened to 140 after it is filled.
            ultControl.DropDownListWidth = 140;
        }

        public static void GXToOutCategory(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string[] strArray;
            if (AddNullItem)
                strArray = new string[] { "", "一般出库", "盘亏出库" };
            else
                strArray = new string[] { "一般出库", "盘亏出库" };
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(ultControl, strArray);
        }

        public static void GXToOutDocStatus(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string[] strArray;
            if (AddNullItem)
                strArray = new string[] { "", "分配未完成, 等待分配", "分配已完成, 等待确认", "确认已完成, 等待EDI", "EDI已完成" };
            else
                strArray = new string[] { "分配未完成, 等待分配", "分配已完成, 等待确认", "确认已完成, 等待EDI", "EDI已完成" };
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(ultControl, strArray);
        }

        public static void GXToWareHouse(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string sql = "select wh_WarehouseID, wh_WarehouseName from wmsWarehouse where 1=1 ";
            if (AddNullItem)
                sql = "select null as wh_WarehouseID, '' as wh_WarehouseName union " + sql;
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromSql(ultControl, sql, "wh_WarehouseName", "wh_WarehouseID", false);
        }


        public static void GXToLocation(this UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string sql = "select lc_LocationID,lc_Description from wmsLocation order by lc_Description";
            // The trailing ORDER BY applies to the whole UNION result, so the blank row, whose
            // description is '', sorts ahead of named locations.
            if (AddNullItem)
                sql = "select null as lc_LocationID, '' as lc_Description union " + sql;
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromSql(ultControl, sql, "lc_Description", "lc_LocationID", false);
        }

        /// <summary>
        /// 获取指定仓库的库位
        /// </summary>
        /// <param name="ultControl"></param>
        /// <param name="AddNullItem"></param>
        /// <param name="WareHouseID"></param>
        public static void GXToLocation(this UltraComboEditor ultControl, bool AddNullItem, string  WareHouseID)
        {
            // Items are cleared first, so an empty, null or non-numeric warehouse ID leaves the
            // editor with no entries rather than another warehouse's locations.
            ultControl.Items.Clear();
            if (WareHouseID == "")
                return;
            int warehouseID;
            // Only a parsed integer reaches the SQL text. "12" yields where lc_WarehouseID=12,
            // while "12a" returns with the list empty.
            if (!int.TryParse(WareHouseID, out warehouseID))
                return;
            string sql = string.Format("select lc_LocationID,lc_Description from wmsLocation where lc_WarehouseID={0} order by lc_Description", warehouseID);
            if (AddNullItem)
                sql = "select null as lc_LocationID, '' as lc_Description union " + sql;
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromSql(ultControl, sql, "lc_Description", "lc_LocationID", false);
        }

        /// <summary>
        /// Unlike the other fillers this is not an extension method, so it is called as
        /// App.GXToCO(editor).
        /// </summary>
        public static void GXToCO(UltraComboEditor ultControl, bool AddNullItem = true)
        {
            string sql = "select co_ID,co_Name, co_Order from Country order by co_Order";
            // The blank row gets co_Order 0, so the ORDER BY places it ahead of any country whose
            // co_Order is above 0.
            if (AddNullItem)
                sql = "select null as co_ID, '' as co_Name, 0 as co_Order union " + sql;
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromSql(ultControl, sql, "co_Name", "co_ID", false);
        }

        #region 应用函数
        /// <summary>
        /// 动态显示窗体
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <param name="formNamespace"></param>
        /// <param name="parameters"></param>
        public static void DynamicShowWinForm(string assemblyName, string formNamespace, object[] parameters)
        {
            // Assembly.Load takes an assembly name, not a file path. CreateInstance matches
            // formNamespace ignoring case and passes parameters to the constructor whose signature
            // fits them, and ShowDialog blocks until the form closes.
            Assembly assembly = Assembly.Load(assemblyName);
            object objFrm = assembly.CreateInstance(formNamespace, true, BindingFlags.Default,
            null, parameters, null, null);
            Form f = (Form)objFrm;
            f.ShowDialog();
            f = null;
            assembly = null;
        }
        /// <summary>
        /// 显示备注窗体
        /// </summary>
        /// <param name="remarkCategory"></param>
        public static void ShowRemark(string remarkCategory,string keyword)
        {
            // Any failure while building or showing the remark form is reported as a warning and
            // not rethrown, so the caller carries on.
            try
            {
                Galaxy.Client.Brarevel.Common.frmRemark frm = new Galaxy.Client.Brarevel.Common.frmRemark(remarkCategory,keyword );
                frm.ShowDialog();
                frm = null;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportWarning(ex.Message);
            }

        }
        /// <summary>
        /// 获取字典表中参数对应的值信息
        /// </summary>
        /// <param name="paramCode"></param>
        /// <returns></returns>
        public static string GetParamStringValue(string paramCode)
        {
            try
            {
                //当前指定公司的参数设定优先
                string strOut;
                string RemoteMethodName = "Galaxy.Server.Pisces.Common.GetParamStringValue";
                ValueHelper receive = new ValueHelper();
                // The cache key is "pisces." followed by this request XML. The XML holds both the
                // company ID and the parameter code, so the same code is cached separately for
                // each company.
                receive.SetValue("companyid", Galaxy.Client.Environment.UserManagement.CurrentUser.UserCompanyIntID);
                receive.SetValue("paramcode", paramCode);
                if (Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>("pisces." + receive.GetXml()) == null)
                {
                    // When the request fails, null is returned and nothing is cached, so the next
                    // call tries the server again.
                    if (Galaxy.Client.Environment.RequestManagement.SendRequest(out strOut, "查询信息", RemoteMethodName, receive.GetXml(), true) == false)
                    {
                        return null;
                    }
                    // The reply is cached with a lifetime argument of 10 and is served from the
                    // else branch until it lapses.
                    Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<string>("pisces." + receive.GetXml(), strOut, 10);
                }
                else
                {
                    strOut = Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<string>("pisces." + receive.GetXml());
                }
                return strOut;
            }
            catch (System.Exception e)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// 获取字典表中参数的数据对
        /// </summary> 
        /// <returns></returns>
        public static DataTable GetParamTableValue(string paramCode)
        {
            try
            {
                string strOut;
                string RemoteMethodName = "Galaxy.Server.Pisces.Common.GetParamTableValue";
                ValueHelper receive = new ValueHelper();
                receive.SetValue("companyid", Galaxy.Client.Environment.UserManagement.CurrentUser.UserCompanyIntID);
                receive.SetValue("paramcode", paramCode);
                if (Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + receive.GetXml()) == null)
                {
                    if (Galaxy.Client.Environment.RequestManagement.SendRequest(out strOut, "查询信息", RemoteMethodName, receive.GetXml(), true) == false)
                    {
                        return null;
                    }
                    System.Data.DataSet ds = new System.Data.DataSet();
                    StringReader strr = new StringReader(strOut);
                    // ReadXml turns the reply into a DataSet, and its first table is cached and
                    // returned. A reply with no tables makes Tables[0] throw, and the catch
                    // rethrows that message.
                    ds.ReadXml(strr);
                    Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.SetValue<DataTable>("pisces." + receive.GetXml(), ds.Tables[0], 10);
                    return ds.Tables[0];
                }
                else
                {
                    return Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue<DataTable>("pisces." + receive.GetXml());
                }
            }
            catch (System.Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 从参数表向comobox中绑定数据
        /// </summary> 
        /// <returns></returns>
        public static void SetUltraComboxEditorByParamCode(UltraComboEditor cb, string paramCode)
        {
            // The table must have pd_FieldText and pd_FieldValue columns, which become the display
            // text and the value. A failed request binds null.
            cb.DataSource = GetParamTableValue(paramCode);
            cb.DisplayMember = "pd_FieldText";
            cb.ValueMember = "pd_FieldValue";
        }

        /// <summary>
        /// 通过Sql语句获取DataTable
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static DataTable GetDataTableBySql(string strSql)
        {
            try
            {
                string strOut = string.Empty;
                DataSet ds = new DataSet();
                string RemoteMethodName = "Galaxy.Server.Pisces.Common.QueryBySqlString";
                ValueHelper receive = new ValueHelper();
                receive.SetValue("sql", strSql);
                if (Galaxy.Client.Environment.RequestManagement.SendRequest(out strOut, "查询信息", RemoteMethodName, receive.GetXml(), true) == false)
                {
                    return null;
                }
                StringReader strr = new StringReader(strOut);
                ds.ReadXml(strr);
                // Only the table named "a" in the reply is returned. The string indexer gives null
                // when no table has that name, and a failed request also gives null, so callers
                // check for null as the value-list helpers below do.
                return ds.Tables["a"];

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// 通过Sql语句获取DataSet
        /// </summary> 
        public static void GetDataTableBySql(string strSql, string strDataTableName, ref DataSet ds)
        {

            try
            {
                string strOut = string.Empty;
                string RemoteMethodName = "Galaxy.Server.Pisces.Common.QueryDataTableBySqlString";
                ValueHelper receive = new ValueHelper();
                receive.SetValue("sql", strSql);
                // The caller's DataSet schema and the target table name travel with the SQL, so
                // the reply can be read back into that same DataSet.
                receive.SetValue("dsXML", ds.GetXmlSchema());
                receive.SetValue("datatablename", strDataTableName);
                if (Galaxy.Client.Environment.RequestManagement.SendRequest(out strOut, "查询信息", RemoteMethodName, receive.GetXml(), true) == false)
                {
                    return;
                }
                // Rows are cleared only after a successful request, so a failure leaves the old
                // rows in place. Clearing before ReadXml makes the table hold the new rows instead
                // of adding them to the old ones. strDataTableName must name a table already in
                // ds.
                ds.Tables[strDataTableName].Clear();
                StringReader strr = new StringReader(strOut);
                ds.ReadXml(strr);
            }
            catch (System.Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 生成公司条件 当<param name="companyFieldName"> 公司字段参数 </param>为空时，应忽略该条 (companyFieldName+' is null or ')
        /// </summary>
        /// <returns></returns>
        public static string BuildCompanyCondition(string companyFieldName)
        {
            // The result is cached per field name. A cached empty string is not null, so the
            // unrestricted result is also served from the cache.
            if (EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.公司限制条件:" + companyFieldName) == null)
            {
                string sReturn = "";
                if (UserManagement.CurrentUser.GetPetmission("pisces.user.公司限制条件.无限制"))
                {
                    // Unrestricted users get an empty string, meaning no company filter, so
                    // callers must leave the clause out rather than append it.
                    sReturn = string.Empty;
                }
                else if (UserManagement.CurrentUser.GetPetmission("pisces.user.公司限制条件.设定公司"))
                {
                    // For example, field pr_CompanyID and user 7 give " (pr_CompanyID IS NULL) OR
                    // (pr_CompanyID IN(SELECT uc_CompanyID FROM UserCompany WHERE uc_UserID=7))".
                    // Unlike the default form, this one has no outer parentheses.
                    sReturn = string.Format(" ({0} IS NULL) OR ({0} IN(SELECT uc_CompanyID FROM UserCompany WHERE uc_UserID={1}))", companyFieldName, UserManagement.CurrentUser.UserIntId);
                }
                else
                {
                    // The default allows rows with no company or the user's own company. For
                    // example, field f and company 3 give "(f IS NULL  OR f=3)".
                    sReturn = string.Format("({0} IS NULL  OR {0}={1})", companyFieldName, UserManagement.CurrentUser.UserCompanyIntID);
                }
                // The condition is cached with a lifetime argument of 30, longer than the 10 used
                // for parameters and company checks.
                EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.公司限制条件:" + companyFieldName, sReturn, 30);
                return sReturn;
            }
            else
            {
                return EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.公司限制条件:" + companyFieldName);
            }
        }




        /// <summary>
        /// 某些情况下即验证操作权限又验证公司所属
        /// </summary>
        /// <param name="permissionnameorcode"></param>
        /// <param name="companyid"></param>
        public static void HasOperationAndCompanyPermissionWithException(string permissionnameorcode, object companyid)
        {
            // The order matters: a missing operation permission throws before any company check or
            // server request happens.
            HasPermissionWithException(permissionnameorcode);
            HasCompanyOPPermissionWithException(companyid);
        }


        /// <summary>
        /// 根据权限描述或代码判断用户是否具有操作权限，将提示没有权限并返回错误
        /// </summary>
        /// <param name="strPermission"></param>
        /// <returns></returns>
        static public bool HasPermission(string strPermission)
        {
            // An empty permission string means no permission is needed. A denied permission shows
            // a message and returns false instead of throwing.
            if (strPermission == "")
            {
                return true;
            }
            if (UserManagement.CurrentUser.GetPetmission(strPermission) == true)
            {
                return true;
            }
            Smart.Base.ShowInfo(string.Format("没有权限: {0}!", strPermission));
            return false;

        }
        /// <summary>
        /// 根据权限描述或代码判断用户是否具有操作权限，产生异常
        /// </summary>
        /// <param name="strPermission"></param>
        /// <returns></returns>
        static public void HasPermissionWithException(string strPermission)
        {
            // Uses the same empty-string rule as HasPermission, but a denial throws with the
            // permission name in the message, for callers that rely on the exception to stop.
            if (strPermission == "")
            {
                return ;
            }
            if (UserManagement.CurrentUser.GetPetmission(strPermission) == false)
            {
                throw new Exception("没有操作权限: " + strPermission);
            }
            return ;

        }
        /// <summary>
        /// 根据公司ID判断用户是否具有指定公司的操作权限
        /// </summary>
        /// <param name="companyid"></param>
        /// <returns></returns>
        static public void HasCompanyOPPermissionWithException(object companyid)
        {
            // The result is cached per company as the text "true" or "false". A null companyid
            // converts to an empty string, so its key ends right after the colon.
            if (EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid)) == null)
            {
                // A null company, or a user allowed to see all companies, goes straight to caching
                // "true".
                if (companyid != null && UserManagement.CurrentUser.GetPetmission("pisces.user.查询所有公司信息") ==false)
                {
                    // Users limited to set companies ask the server. A failed request throws
                    // without caching, so the next call asks again.
                    if (UserManagement.CurrentUser.GetPetmission("pisces.user.查询设定公司信息") == true)
                    {
                        string sOut;
                        string RemoteMethodName = "Galaxy.Server.Pisces.Common.VerifyCompanyOpPermission";
                        ValueHelper receive = new ValueHelper();
                        receive.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                        receive.SetValue("companyid", Convert.ToInt32(companyid));
                        if (Galaxy.Client.Environment.RequestManagement.SendRequest(out sOut, "查询信息", RemoteMethodName, receive.GetXml(), true) == false)
                        {
                            throw new Exception("无法验证操作当前公司的权限");
                        }
                        // bool.Parse accepts only "True" or "False", ignoring case, and any other
                        // reply throws a FormatException.
                        if (bool.Parse(sOut) == false)
                        {
                            // The denial is cached before throwing, so repeat calls for this
                            // company fail from the cache without a request.
                            EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + companyid.ToString(), "false", 10);
                            throw new Exception("没有操作当前公司的权限");
                        }
                    }
                    else
                    {
                        // Users with neither view permission may act only on their own company,
                        // and this compares the user's company ID with companyid's text.
                        if (UserManagement.CurrentUser.UserCompanyIntID.Equals(companyid.ToString()) ==  false)
                        {
                            EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + companyid.ToString(), "false", 10);
                            throw new Exception("没有操作当前公司的权限");
                        }
                    }
                }
                // This line is reached only when no check threw, so "true" is cached for this
                // company.
                EnvironmentManagement.RuntimeValue.SetValue<string>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid), "true", 10);
            }
            else
            {
                // A cached "true" returns quietly, and only a cached "false" throws.
                if (EnvironmentManagement.RuntimeValue.GetValue<string>("pisces.判断用户操作指定公司权限:" + Convert.ToString(companyid)) == "false")
                {
                    throw new Exception("没有操作当前公司的权限");
                }
                
            }
            return ;
        }

        static public void setUltraGridUserValueList(UltraGrid ultGrid, string ValueListKey)
        {
            // The grid must already have a value list under ValueListKey. Each user adds one item
            // whose data value is the ID as text and whose display text is the full name.
            DataTable dt = App.GetDataTableBySql("select us_UserID,us_FullName from Users");
            if (dt == null) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(Convert.ToString(dr["us_UserID"]), Convert.ToString(dr["us_FullName"]));
            }
        }

        static public void setUltraGridBusinessCategoryValueList(UltraGrid ultGrid, string ValueListKey)
        {
            DataTable dt = App.GetDataTableBySql("select *  from BusinessCategory");
            // A null table from a failed query leaves the value list unchanged.
            if (dt == null) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // The display text joins parent and category with a space, so parent "Retail" and
                // category "Shoes" show as "Retail Shoes".
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(Convert.ToString(dr["bc_BusinessCategoryID"]), Convert.ToString(dr["bc_ParentCategory"]) + " " + Convert.ToString(dr["bc_BusinessCategory"]));
            }
        }

        public static bool SelectCustomerAndCompany()
        {
            // The using block disposes the dialog after it closes. Only OK counts as a selection,
            // so Cancel or closing the window returns false.
            using (Galaxy.Client.Brarevel.Common.frmSelectCustomerAndCompany frm = new Galaxy.Client.Brarevel.Common.frmSelectCustomerAndCompany())
            {
                return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
            }
        }

        #endregion
    }
}
