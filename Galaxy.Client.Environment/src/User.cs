/*
 * Holds one signed-in user's profile and answers that user's permission checks. InitByDataTable
 * fills the fields from the first row of a user table. GetPetmission and IsDllInPetmisstion let
 * administrators through at once. For other users they read a permission table cached in
 * EnvironmentManagement.RuntimeValue under _UserPermissionListName, calling LoadPetmissions once
 * when the cache is missing or empty. LoadPetmissions needs UserId, so InitByDataTable must run
 * first; until then loading does nothing and every non-administrator check returns false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 表示一个用户的类
    /// </summary>
    public class User
    {
        /// <summary>
        /// 请求标志
        /// </summary>
        public string RequestKey = "";
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId = "";
        /// <summary>
        /// 用户INT ID
        /// </summary>
        public string UserIntId = "";
        /// <summary>
        /// UUI
        /// </summary>
        public System.Guid Guid_UserId;
        /// <summary>
        /// 用户编码
        /// </summary>
        public string UserCode = "";
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName = "";
        /// <summary>
        /// 用户类型
        /// </summary>
        public UserType UserType = UserType.NormalUser;
        /// <summary>
        /// 用户密码
        /// </summary>
        public string UserPassword = "";
        /// <summary>
        /// 用户昵称
        /// </summary>
        public string UserNickName = "";
        /// <summary>
        /// 用户手机
        /// </summary>
        public string UserMobilePhone = "";
        /// <summary>
        /// 用户固定电话
        /// </summary>
        public string UserPhone = "";
        /// <summary>
        /// 用户电子邮件
        /// </summary>
        public string UserEMail = "";
        /// <summary>
        /// 公司名称
        /// </summary>
        public string UserCompanyName = "";
        /// <summary>
        /// 公司ID
        /// </summary>
        public string UserCompanyID = "";
        /// <summary>
        /// 公司IntID
        /// </summary>
        public string UserCompanyIntID = "";
        /// <summary>
        /// 公司编号
        /// </summary>
        public string UserCompanyCode = "";
        /// <summary>
        /// 所属部门名称
        /// </summary>
        public string UserDeptName = "";
        /// <summary>
        /// 所属部门ID
        /// </summary>
        public string UserDeptID = "";
        /// <summary>
        /// 部门IntID
        /// </summary>
        public string UserDeptIntID = "";
        /// <summary>
        /// 部门编号
        /// </summary>
        public string UserDeptCode = "";
        /// <summary>
        /// 登录用户名
        /// </summary>
        public string LoginName = "";
        /// <summary>
        /// 本机IP
        /// </summary>
        public string LocalIP = "";
        /// <summary>
        /// 互联网IP
        /// </summary>
        public string InternetIP = "";
        /// <summary>
        /// 委托用户登录用户名
        /// </summary>
        public string DelegateLoginName = "";
        /// <summary>
        /// 认证类别
        /// </summary>
        public AuthCategory AuthCategory = AuthCategory.galaxy_local;
        /// <summary>
        /// 认证服务器
        /// </summary>
        public string AuthServer = "";
        /// <summary>
        /// 初始化用户的属性
        /// </summary>
        /// <param name="dbBaseInfo"></param>
        internal void InitByDataTable(DataTable dbBaseInfo)
        {
            // The null check sits outside the try, so its ArgumentNullException reaches the caller
            // unwrapped; an empty table fails at Rows[0] inside the try and is rewrapped below.
            if (dbBaseInfo == null)
            {
                throw new ArgumentNullException("dbBaseInfo");
            }
            try
            {
                // Only Rows[0] is read and extra rows are ignored. Each column read without a
                // Contains check is required, and a missing one throws and is wrapped.
                UserId = dbBaseInfo.Rows[0]["UserId"].ToString();
                UserIntId = dbBaseInfo.Rows[0]["UserIntId"].ToString();
                // UserId must parse as a Guid; otherwise the FormatException is wrapped below,
                // leaving the fields set so far changed.
                Guid_UserId = new Guid(UserId);
                UserCode = dbBaseInfo.Rows[0]["UserCode"].ToString();
                UserName = dbBaseInfo.Rows[0]["UserName"].ToString();
                UserNickName = dbBaseInfo.Rows[0]["UserNickName"].ToString();
                UserMobilePhone = dbBaseInfo.Rows[0]["UserMobilePhone"].ToString();
                UserPhone = dbBaseInfo.Rows[0]["UserPhone"].ToString();
                UserEMail = dbBaseInfo.Rows[0]["UserEMail"].ToString();
                UserPassword = dbBaseInfo.Rows[0]["Password"].ToString();
                UserCompanyName = dbBaseInfo.Rows[0]["CompanyName"].ToString();
                UserCompanyID = dbBaseInfo.Rows[0]["CompanyID"].ToString();
                UserCompanyIntID = dbBaseInfo.Rows[0]["CompanyIntID"].ToString();
                UserCompanyCode = dbBaseInfo.Rows[0]["CompanyCode"].ToString();
                // Department columns are optional, and an absent column gives "".
                UserDeptName = dbBaseInfo.Columns.Contains("DeptName") == false ? "" : dbBaseInfo.Rows[0]["DeptName"].ToString();
                // DeptID is also blanked when its text equals Guid.Empty.ToString().
                UserDeptID = dbBaseInfo.Columns.Contains("DeptID") == false || dbBaseInfo.Rows[0]["DeptID"].ToString() == System.Guid.Empty.ToString() ? "" : dbBaseInfo.Rows[0]["DeptID"].ToString();
                UserDeptIntID = dbBaseInfo.Columns.Contains("DeptIntID") == false ? "" : dbBaseInfo.Rows[0]["DeptIntID"].ToString();
                UserDeptCode = dbBaseInfo.Columns.Contains("DeptCode") == false ? "" : dbBaseInfo.Rows[0]["DeptCode"].ToString();
                LoginName = dbBaseInfo.Rows[0]["LoginName"].ToString();
                DelegateLoginName = dbBaseInfo.Rows[0]["DelegateLoginName"].ToString();
                // The IP addresses come from the environment, not from the table.
                LocalIP = EnvironmentManagement.LocalIP;
                InternetIP = EnvironmentManagement.InternetIP;
                // UserType is parsed as an integer. For example "100" gives Administrator, while
                // 200 and any other number give NormalUser; non-numeric text throws and is
                // wrapped.
                switch (Convert.ToInt32(dbBaseInfo.Rows[0]["UserType"].ToString()))
                {
                    case 100:
                        this.UserType = UserType.Administrator;
                        break;
                    case 200:
                        this.UserType = UserType.NormalUser;
                        break;
                    default:
                        this.UserType = UserType.NormalUser;
                        break;
                }
                // When the column is absent or its value is empty, AuthCategory and AuthServer
                // keep their current values (galaxy_local and "" on a new object).
                if (dbBaseInfo.Columns.Contains("AuthCategoryID") && dbBaseInfo.Rows[0]["AuthCategoryID"].ToString()!=string.Empty)
                {
                    // The match is on the string form, so "1", "2" and "3" are recognised and any
                    // other text, such as "01", falls back to galaxy_local.
                    switch (dbBaseInfo.Rows[0]["AuthCategoryID"].ToString())
                    {
                        case "1":
                            this.AuthCategory = AuthCategory.galaxy_local;
                            break;
                        case "2":
                            this.AuthCategory = AuthCategory.ad_fenvidex;
                            break;
                        case "3":
                            this.AuthCategory =AuthCategory.ad_dalvolio;
                            break;
                        default:
                            this.AuthCategory = AuthCategory.galaxy_local;
                            break;
                    }
                    // AuthServer is read only inside this branch, so an empty AuthCategoryID
                    // leaves it unchanged even when au_AuthServer exists.
                    if (dbBaseInfo.Columns.Contains("au_AuthServer"))
                    {
                        this.AuthServer = dbBaseInfo.Rows[0]["au_AuthServer"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message, prefixed "err:", survives; the original exception type and
                // stack are lost.
                throw new Exception("err:" + ex.Message);
            }
        }

        /// <summary>
        /// Cache key shared by the two permission checks and LoadPetmissions.
        /// </summary>
        static string _UserPermissionListName="UserPermissions";

        /// <summary>
        /// 根据权限代码或权限名称来检查用户是否有相应权限
        /// </summary>
        /// <param name="strCodeOrName">权限代码或权限名称</param>
        /// <returns>检查结果</returns>
        public bool GetPetmission(string strCodeOrName)
        {
            // Same check with no warning dialog.
            return GetPetmission(strCodeOrName, false);
        }

        /// <summary>
        /// 根据权限代码或权限名称来检查用户是否有相应权限
        /// </summary>
        /// <param name="strCodeOrName">权限代码或权限名称</param>
        /// <param name="isShowDialog">如果权限不存在则是否弹出对话框</param>
        /// <returns>检查结果</returns>
        public bool GetPetmission(string strCodeOrName, bool isShowDialog)
        {
            //如果是管理员则直接返回
            if (UserType == UserType.Administrator) { return true; }
            // An empty table is treated like a missing one, so a user whose permission table has
            // no rows triggers a server request on every check.
            DataTable dtbPetmissions = EnvironmentManagement.RuntimeValue.GetValue<DataTable>(_UserPermissionListName);
            if (dtbPetmissions == null || dtbPetmissions.Rows.Count <= 0) //如果权限表未初始化则先初始化
            {
                LoadPetmissions();
                dtbPetmissions = EnvironmentManagement.RuntimeValue.GetValue<DataTable>(_UserPermissionListName);
                // If the cache is still empty after the one reload, the method returns false
                // without showing the dialog, even when isShowDialog is true.
                if (dtbPetmissions == null || dtbPetmissions.Rows.Count <= 0) return false;
            }
            //检查权限情况
            DataRow[] resultRows = dtbPetmissions.Select(string.Format("PermissionCode = '{0}' or PermissionName = '{0}'", (strCodeOrName ?? string.Empty).Replace("'", "''")));
            // The filter above doubles single quotes so the argument stays a literal, and it turns
            // null into "". A row matches only when its code or its name equals the argument
            // exactly.
            if (resultRows.Length > 0) //如果找到则有权限
            {
                return true;
            }
            // The dialog is shown only when the permission table is loaded and no row matches.
            if (isShowDialog)
            {
                MessageBox.Show("对不起，你没有权限："+ strCodeOrName, "权限警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            return false;
        }

        /// <summary>
        /// 加载当前用户的权限列表
        /// </summary>
        internal void LoadPetmissions()
        {
            // With no UserId there is nothing to ask for, and the cache is left as it is.
            if (UserId == "") { return; }
            ValueHelper value = new ValueHelper();
            value.SetValue("UserId", this.UserId); //UserId是该用户的唯一标识
            string result;
            // On failure, result holds the error text, which is logged only when non-empty, and
            // the cache is not touched.
            if (!RequestManagement.SendRequest(out result, "登录服务器", "Galaxy.Server.Environment.UserManagement.GetUserPetmissions", value.GetXml(), false))
            {
                if (result != string.Empty) { LogManagement.WriteError("获取用户权限信息时失败 - " + result); }
                return;
            }
            try
            {
                // The reply is DataSet XML. If it has no v_User_Permission table, the indexer
                // gives null and null is cached, so later checks try to load again.
                DataSet resultDataSet = new DataSet();
                resultDataSet.ReadXml(new System.IO.StringReader(result));
                //将权限存入缓存
                EnvironmentManagement.RuntimeValue.SetValue(_UserPermissionListName, resultDataSet.Tables["v_User_Permission"], 30);
            }
            catch (Exception ex) { LogManagement.WriteError("获取用户权限信息时失败 - " + ex.Message); }
        }

        /// <summary>
        /// 根据模块DLL名称来检查用户是否有相应模块权限
        /// </summary>
        /// <param name="strDllName">模块DLL名称</param>
        /// <returns>检查结果</returns>
        internal bool IsDllInPetmisstion(string strDllName)
        {
            // Administrators are let through before the cache is read, as in GetPetmission.
            if (UserType == UserType.Administrator) { return true; }
            DataTable dtbPetmissions = EnvironmentManagement.RuntimeValue.GetValue<DataTable>(_UserPermissionListName);
            if (dtbPetmissions == null || dtbPetmissions.Rows.Count <= 0) //如果权限表未初始化则先初始化
            {
                LoadPetmissions();
                dtbPetmissions = EnvironmentManagement.RuntimeValue.GetValue<DataTable>(_UserPermissionListName);
                if (dtbPetmissions == null || dtbPetmissions.Rows.Count <= 0) { return false; }
            }
            // Strips any directory, using either separator: "C:\mods\GalaxyFoo.dll" becomes
            // "GalaxyFoo.dll". A name with no separator gives -1 + 1 = 0 and is kept whole.
            strDllName = strDllName.Substring(strDllName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            // The prefix test ignores case and runs after the permission load, so a non-galaxy
            // name still triggers loading before it returns false.
            if (!strDllName.ToLower().StartsWith("galaxy")) //如果不是galaxy模块则不用检查权限
            {
                return false;
            }
            // The extension is removed whatever its case, so "GalaxyFoo.DLL" becomes "GalaxyFoo".
            if (strDllName.ToLower().EndsWith(".dll"))
            {
                strDllName = strDllName.Substring(0, strDllName.LastIndexOf("."));
            }
            //检查权限情况
            DataRow[] resultRows = dtbPetmissions.Select(string.Format("PermissionName like '{0}%'", strDllName.Replace("'", "''")));
            // The LIKE filter is a prefix match, so any permission name starting with "GalaxyFoo",
            // such as "GalaxyFooBar", grants the module; quotes are doubled as in GetPetmission.
            if (resultRows.Length > 0) //如果找到则有权限
            {
                return true;
            }
            return false;
        }
    }
}
