/*
 * Exposes facts about the signed-in user, checks permissions, and builds SQL join fragments that
 * limit queries to customers linked to that user. Each profile property calls GetUserInfo again,
 * which queries bas.Users by the current UserIntId; a blank user ID or no row gives an empty
 * string. The join builders map a permission prefix to a customer role ID through
 * GetCustomerRoleID and join bas.Customer2User on that role and the current user.
 * getModulePermissionInnerJoin chooses the prefixes and column names for each module.
 */
using System;
using System.Data;
using Galaxy.Client.Environment;
namespace Galaxy.Client.NebulaCommon
{
    public class User
    {
        public static string UserID
        {
            get
            {
                // Read straight from the session object with no database query, unlike the other
                // profile properties.
                return UserManagement.CurrentUser.UserIntId;
            }
        }

        /// <summary>
        /// 获取用户名
        /// </summary>
        public static string UserName
        {
            get
            {
                // A null table (blank current user ID) and an empty result both lead to the
                // empty-string branch.
                DataTable dt = GetUserInfo();
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0]["us_Name"].ToString();
                else
                    return "";
            }
        }

        /// <summary>
        /// 获取部门ID
        /// </summary>
        public static string DepatmentID
        {
            get
            {
                DataTable dt = GetUserInfo();
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0]["us_DeptID"].ToString();
                else
                    return "";
            }
        }

        
        /// <summary>
        /// 获取部门名称
        /// </summary>
        public static string Department
        {
            get
            {
                DataTable dt = GetUserInfo();
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0]["us_DeptName"].ToString();
                else
                    return "";
            }
        }
        /// <summary>
        /// 获取客户简称
        /// </summary>
        public static string CustomerName
        {
            get
            {
                DataTable dt = GetUserInfo();
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0]["us_CustomerName"].ToString();
                else
                    return "";
            }
        }

        /// <summary>
        /// 获取客户ID
        /// </summary>
        public static string CustomerID
        {
            get
            {
                DataTable dt = GetUserInfo();
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0]["us_CustomerID"].ToString();
                else
                    return "";
            }
        }


        //根据当前登录用户获取其基本信息
        private static DataTable GetUserInfo()
        {
            // Passes 480 as the second argument to DBNebula.GetDataTable, whereas GetUserName uses
            // the default of 30.
            return GetUserInfo(UserManagement.CurrentUser.UserIntId, 480);
        }

        //获取指定用户信息
        private static DataTable GetUserInfo(string strUserID, int iMinutes = 30)
        {
            if (string.IsNullOrWhiteSpace(strUserID))
                return null;
            // Single quotes in the ID are doubled so the value stays inside the SQL string
            // literal.
            string strSQL = string.Format("SELECT us_ID, us_Name, us_DeptID, us_DeptName, us_CustomerID, us_CustomerName, us_ReportToUserID FROM bas.Users where us_ID='{0}'", strUserID.Replace("'", "''"));
            return DBNebula.GetDataTable(strSQL, iMinutes);
        }

        //获取指定用户名称
        public static string GetUserName(string strUserID)
        {
            DataTable dt = GetUserInfo(strUserID);
            if (dt != null && dt.Rows.Count > 0)
                return dt.Rows[0]["us_Name"].ToString();
            else
                return "";
        }

        //获取角色ID
        private static string GetCustomerRoleID(string PermissionPrefix)
        {
            // Maps a permission prefix to the role ID stored in bas.Customer2User, for example
            // "Eagle.User.客户限制条件" gives "50"; any prefix not listed throws, so every join builder
            // call can throw.
            switch (PermissionPrefix)
            {
                case "Ring.User.客户限制条件":
                    return "10";
                case "Rosette.User.客户限制条件":
                    return "20";
                case "Rosette.User.代理公司限制条件":
                    return "130";
                case "Helix.User.客户限制条件":
                    return "30";
                case "Helix.User.报关公司限制条件":
                    return "110";
                case "Eagle.User.客户限制条件":
                    return "50";
                case "Eagle.User.仓储公司限制条件":
                    return "90";
                case "Eskimo.User.客户限制条件":
                    return "80";
                case "Eskimo.User.咨询公司限制条件":
                    return "100";
                case "Eskimo.User.产品客户限制条件":
                    return "140";
                case "Lagoon.User.客户限制条件":
                    return "70";
                case "Lagoon.User.运输公司限制条件":
                    return "120";
                default:
                    throw new Exception("CUstomerRoleID未定义");
            }

        }

        /// <summary>
        /// 检查当前用户是否具有指定权限
        /// </summary>
        /// <param name="permissionnameorcode">权限的编码或名称</param>
        /// <returns></returns>
        public static bool HasPermission(string permissionnameorcode = "", bool throwException=true)
        {
            // A null or empty name counts as granted, so calling with the default argument skips
            // the check.
            if (string.IsNullOrEmpty(permissionnameorcode))
                return true;

            bool res = UserManagement.CurrentUser.GetPetmission(permissionnameorcode);

            // With throwException false the method only returns the flag, which lets callers test
            // a permission without an exception.
            if (throwException && res == false)
            {
                throw new Exception(App.EN("没有操作权限: ", "No operation authority: ")+permissionnameorcode);
            }
            return res;

        }

        /// <summary>
        /// 检查当前用户是否有指定权限，有权限返回True，没有返回false，并弹框
        /// </summary>
        /// <param name="permissionnameorcode"></param>
        /// <returns></returns>
        public static bool HasPermissionWithDialog(string permissionnameorcode)
        {
            if (string.IsNullOrEmpty(permissionnameorcode))
                return true;

            bool res = UserManagement.CurrentUser.GetPetmission(permissionnameorcode);

            // On refusal the message is shown in English or Chinese depending on
            // App.isEnglishVersion, and false is returned in both cases.
            if (res == false)
            {
                if (App.isEnglishVersion())
                {
                    App.ShowError("No operation authority: "+ permissionnameorcode);
                    return res;
                }
                App.ShowError("没有操作权限: " + permissionnameorcode);
                
            }
            return res;

        }


        /// <summary>
        /// 根据当前登录用户权限获取其可查看的客户
        /// </summary>
        public static string BulidUserCustomerCondition(string PermissionPrefix, string CustomerFieldName, string Prefix)
        {
            // Example: prefix "o", field "客户id", user 7 and the Ring prefix give " inner join
            // bas.Customer2User u2c on o.客户id=u2c.uc_CustomerID and u2c.uc_UserID=7 and
            // u2c.uc_cRoleID=10 ".
            return string.Format(" inner join bas.Customer2User u2c on {0}.{1}=u2c.uc_CustomerID and u2c.uc_UserID={2} and u2c.uc_cRoleID={3} ",
                Prefix, CustomerFieldName, UserManagement.CurrentUser.UserIntId, GetCustomerRoleID(PermissionPrefix));
        }

        /// <summary>
        /// 根据当前登录用户权限获取其可查看的客户
        /// </summary>
        public static string BulidUserCustomerCondition(string PermissionPrefix1, string CustomerFieldName1, string PermissionPrefix2, string CustomerFieldName2, string Prefix)
        {
            // Two joins with separate aliases, u2c and u2c2, so a row must match the user under
            // both roles; both fields are read from the same table prefix.
            return string.Format(" inner join bas.Customer2User u2c on {0}.{1}=u2c.uc_CustomerID and u2c.uc_UserID={2} and u2c.uc_CRoleID={3} ",
                Prefix, CustomerFieldName1, UserManagement.CurrentUser.UserIntId, GetCustomerRoleID(PermissionPrefix1))
                + string.Format(" inner join bas.Customer2User u2c2 on {0}.{1}=u2c2.uc_CustomerID and u2c2.uc_UserID={2} and u2c2.uc_cRoleID={3} ",
                Prefix, CustomerFieldName2, UserManagement.CurrentUser.UserIntId, GetCustomerRoleID(PermissionPrefix2));
        }

        //获取当前用户的权限连接条件，在外部代理中使用
        public static string getModulePermissionInnerJoin(string module, string strEntityName)
        {
            string str = "";
            // A module name not listed falls back to the Ring customer limit. A null module throws.
            switch (module.ToLower())
            {
                case "ring":
                    // Ring checks only the customer column, so it uses the single-join overload.
                    str = User.BulidUserCustomerCondition("Ring.User.客户限制条件", "客户id", strEntityName);
                    break;
                case "rosette":
                    str = User.BulidUserCustomerCondition("Rosette.User.客户限制条件", "客户id", "Rosette.User.代理公司限制条件", "代理公司id", strEntityName);
                    break;
                case "helix":
                    str = User.BulidUserCustomerCondition("Helix.User.客户限制条件", "客户id", "Helix.User.报关公司限制条件", "报关公司id", strEntityName);
                    break;
                case "eagle":
                    // Eagle passes the warehouse-company condition first and the customer
                    // condition second, the reverse of the other modules.
                    str = User.BulidUserCustomerCondition("Eagle.User.仓储公司限制条件", "仓储公司ID", "Eagle.User.客户限制条件", "客户ID", strEntityName);
                    break;
                case "eskimo":
                    str = User.BulidUserCustomerCondition("Eskimo.User.客户限制条件", "客户id", "Eskimo.User.咨询公司限制条件", "咨询公司id", strEntityName);
                    break;
                case "lagoon":
                    str = User.BulidUserCustomerCondition("Lagoon.User.客户限制条件", "客户id", "Lagoon.User.运输公司限制条件", "运输公司id", strEntityName);
                    break;
                default:
                    str = User.BulidUserCustomerCondition("Ring.User.客户限制条件", "客户id", strEntityName);
                    break;
            }
            return str;
        }
    }

}
