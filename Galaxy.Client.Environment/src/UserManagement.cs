/*
 * Keeps the client's current user in one static field and sends requests to the server's user
 * module. Login sends the credentials with this machine's host name, addresses and machine code,
 * then reads the DataSet XML reply. It replaces the current user only after every part of that
 * reply has been read. Logout asks the server to drop the request key and then resets to an empty
 * user, whatever the reply. The lookup methods pass one parameter each and share GetTable to turn
 * the reply into a single DataTable.
 */
using System;
using System.Data;
using System.IO;
using Galaxy.Base.Common;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 用户管理（客户端）：当前登录用户，以及对服务器 Galaxy.Server.Environment.UserManagement 的请求
    /// </summary>
    public class UserManagement
    {
        // Never null: every request sends CurrentUser.RequestKey, which is "" until a login succeeds.
        private static User _CurrentUser = new User();

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static User CurrentUser
        {
            // Returns whichever User instance is current; Login and Logout swap in a new object,
            // so a reference kept by a caller goes on showing the old user.
            get { return _CurrentUser; }
        }

        /// <summary>
        /// 当前登录用户姓名
        /// </summary>
        public static string CurrentUserName
        {
            get { return _CurrentUser.UserName; }
        }

        /// <summary>
        /// 登录：服务器校验用户编码和密码，成功后建立请求密钥并成为当前用户
        /// </summary>
        /// <param name="strUserCode">登录名</param>
        /// <param name="strPassword">密码</param>
        /// <param name="strErrorMessage">失败时的错误信息</param>
        /// <returns>是否登录成功</returns>
        public static bool Login(string strUserCode, string strPassword, out string strErrorMessage)
        {
            // Set empty first so the out value is defined on success too.
            strErrorMessage = string.Empty;
            ValueHelper vhPara = new ValueHelper();
            vhPara.SetValue("UserCode", strUserCode);
            vhPara.SetValue("Password", strPassword);
            vhPara.SetValue("Islogin", true);
            vhPara.SetValue("HostName", EnvironmentManagement.HostName);
            vhPara.SetValue("LocalIP", EnvironmentManagement.LocalIP);
            vhPara.SetValue("MachineCode", EnvironmentManagement.MachineCode);
            vhPara.SetValue("AllowDelegateLogin", EnvironmentManagement.AllowDelegateLogin);

            string strResponseData;
            // The last argument, false, shows no request dialog; errors reach the caller through
            // strErrorMessage instead.
            if (!RequestManagement.SendRequest(out strResponseData, "登录服务器", "Galaxy.Server.Environment.UserManagement.Login", vhPara.GetXml(), false))
            {
                // An empty reply gets a default text in the current language; otherwise the
                // server's own text is used.
                strErrorMessage = strResponseData == string.Empty ? LanguageManagement.GetLanguageText("登录失败", "Login failed") : strResponseData;
                return false;
            }

            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(strResponseData));
                // A missing or empty t_Request_List table throws here and is handled below as a
                // failed read.
                DataRow drRequest = ds.Tables["t_Request_List"].Rows[0];
                // The user's InternetIP is taken from the environment, so the address the server saw is set first.
                EnvironmentManagement.InternetIP = drRequest.Table.Columns.Contains("InternetIP") ? drRequest["InternetIP"].ToString() : string.Empty;

                // The user is built separately and assigned last, so a failure while reading the
                // reply leaves the previous current user in place.
                User user = new User();
                user.InitByDataTable(ds.Tables["t_User_BaseInfo"]);
                user.RequestKey = drRequest["RequestKey"].ToString();
                _CurrentUser = user;
                return true;
            }
            catch (Exception ex)
            {
                strErrorMessage = LanguageManagement.GetLanguageText("读取登录信息失败", "Failed to read the login reply") + " - " + ex.Message;
                LogManagement.WriteError(strErrorMessage);
                return false;
            }
        }

        /// <summary>
        /// 注销当前用户，服务器删除其请求密钥
        /// </summary>
        /// <param name="isShowDialog">是否显示请求窗体</param>
        public static void Logout(bool isShowDialog)
        {
            // An empty request key means no login has succeeded since start or since the last
            // logout, so there is nothing to tell the server.
            if (_CurrentUser.RequestKey == string.Empty)
            {
                return;
            }
            ValueHelper vhPara = new ValueHelper();
            vhPara.SetValue("DelegateLoginName", _CurrentUser.DelegateLoginName);
            string strResponseData;
            if (!RequestManagement.SendRequest(out strResponseData, "注销", "Galaxy.Server.Environment.UserManagement.Logout", vhPara.GetXml(), isShowDialog))
            {
                // A failed logout is only logged; the local user is reset below in every case.
                LogManagement.WriteWarning("注销失败 - " + strResponseData);
            }
            _CurrentUser = new User();
        }

        /// <summary>
        /// 获取公司列表（CompanyID, CompanyName）
        /// </summary>
        /// <param name="isOther">只取标记为在其他模块显示的公司</param>
        public static DataTable GetCompanys(bool isOther)
        {
            ValueHelper vhPara = new ValueHelper();
            vhPara.SetValue("IsOther", isOther);
            return GetTable("获取公司列表", "Galaxy.Server.Environment.UserManagement.GetCompanys", vhPara, "t_Company_BaseInfo");
        }

        /// <summary>
        /// 获取公司的部门列表（v_Department_Info：DeptID, DeptCode, DeptName ...）
        /// </summary>
        /// <param name="strCompanyID">公司ID</param>
        public static DataTable GetDepartmentsByCompany(string strCompanyID)
        {
            ValueHelper vhPara = new ValueHelper();
            vhPara.SetValue("CompanyID", strCompanyID);
            // Each lookup names the reply table it expects; if the reply uses another name,
            // GetTable returns an empty table rather than an error.
            return GetTable("获取部门列表", "Galaxy.Server.Environment.UserManagement.GetDepartmentsByCompany", vhPara, "v_Department_Info");
        }

        /// <summary>
        /// 获取角色下的用户（UserID, UserCode, UserName）
        /// </summary>
        /// <param name="strRoleCaption">角色名称</param>
        public static DataTable GetUsersByRole(string strRoleCaption)
        {
            ValueHelper vhPara = new ValueHelper();
            vhPara.SetValue("RoleCaption", strRoleCaption);
            return GetTable("获取角色用户", "Galaxy.Server.Environment.UserManagement.GetUsersByRole", vhPara, "t_UsersByRole");
        }

        /// <summary>
        /// Null when the request fails; an empty table when the reply has no rows, because the server's
        /// DataSet XML leaves empty tables out.
        /// </summary>
        private static DataTable GetTable(string strCaption, string strMethod, ValueHelper vhPara, string strTableName)
        {
            string strResponseData;
            // Lookups run without a dialog: a failure is only logged, and null is returned.
            if (!RequestManagement.SendRequest(out strResponseData, strCaption, strMethod, vhPara.GetXml(), false))
            {
                LogManagement.WriteError(strCaption + "失败 - " + strResponseData);
                return null;
            }
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(strResponseData));
            // The empty table made here has no columns, so callers should check Rows.Count before
            // reading fields by name.
            return ds.Tables.Contains(strTableName) ? ds.Tables[strTableName] : new DataTable(strTableName);
        }
    }
}
