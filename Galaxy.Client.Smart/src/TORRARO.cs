/*
 * Static helpers for a runtime switch check, a cached lookup of a user's main company for a
 * category, permission checks, and one SQL2 instance built from a runtime connection string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static Galaxy.Client.Environment.EnvironmentManagement;
using Galaxy.Client.Environment;


namespace Galaxy.Client.Smart
{
    public class TORRARO
    {
        public static bool isDirectAccess()
        {
            // True only when the runtime value is exactly "1"; a missing value or any other text
            // gives false.
            return RuntimeValue.GetValue<string>("torraro.on")=="1";
        }


        /// <summary>
        /// 获取某个用户主要经营公司 of Category
        /// </summary>
        public static int GetUserPrimaryCompanyID(int userid,string category)
        {
            string key = "Galaxy.Smart.GetUserPrimaryCompanyID"+category+userid.ToString();
            string result = RuntimeValue.GetValue<string>(key);
            if (result == null)
            {
                string strSql = string.Format("SELECT dbo.Company.cp_CompanyID, dbo.Company.cp_Company FROM dbo.Company INNER JOIN dbo.UserCompany ON dbo.Company.cp_CompanyID = dbo.UserCompany.uc_CompanyID WHERE (dbo.UserCompany.uc_UserID ={0}) AND (dbo.UserCompany.uc_Category = '{1}')", userid, (category ?? "").Replace("'", "''"));
                DataTable dt = mydb.GetDataTable(strSql);
                // The query's answer is used only when exactly one row matches; zero rows or
                // several fall back to the current user's company ID.
                if (dt != null && dt.Rows.Count == 1)
                    result = dt.Rows[0][0].ToString();
                else
                    result = UserManagement.CurrentUser.UserCompanyIntID;

                // The fallback is cached as well, so later calls with the same user and category
                // skip the query.
                RuntimeValue.SetValue<string>(key, result, 30);
                // int.Parse throws if the queried or fallback text is not a whole number.
                return int.Parse(result);
            }
            else { return int.Parse(result); }
        }

        public static void HasPermissionWithException(string strPermission)
        {
            // An empty permission name always passes, as it does in HasPermission.
            if (strPermission == "") return;
            if (!UserManagement.CurrentUser.GetPetmission(strPermission))
            {
                throw new Exception("没有操作权限: " + strPermission);
            }
        }
        public static bool HasPermission(string permissionnameorcode,bool throwException)
        {
            if (permissionnameorcode == "") return true;
            bool result = UserManagement.CurrentUser.GetPetmission(permissionnameorcode); 
            if (throwException && !result)
            {
                throw new Exception("没有操作权限: " + permissionnameorcode);
            }
            return result;            
        }

        /// <summary>
        /// The static initializer creates this once, when the class is first used, and reads the
        /// connection string at that moment.
        /// </summary>
        public static SQL2 mydb = new SQL2(RuntimeValue.GetValue<string>("torraro.connectstring"));
    }
}
