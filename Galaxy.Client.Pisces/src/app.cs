/*
 * Static helpers shared by Pisces forms. They fill grid drop-down lists from database tables,
 * convert nullable database values to strings, dates and booleans, and switch between half-width
 * and full-width characters. Other helpers check menu and company permissions and show error or
 * information dialogs through ApplicationManagement. Messages with a Chinese and an English form
 * go through LanguageText, which delegates to LanguageManagement.
 */
using System;
using System.Linq;
using System.Data;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Pisces
{
    public static class app
    {
        /// <summary>
        /// Does nothing for a null grid. Otherwise it reuses or creates the grid value list keyed
        /// "User" and refills it from the Users table, with us_UserID as the stored value and
        /// us_FullName as the display text. It then binds that list to columnName in the first
        /// band.
        /// </summary>
        public static void SetUltraGridUserValueList(UltraGrid ultGrid, string columnName)
        {
         
            if (ultGrid == null)
                return;
            string valuelistKey = "User";
            DataTable dt = SQL.GetDataTable("select us_UserID,us_FullName from Users");
            bool isFound = false;
            foreach (ValueList item in ultGrid.DisplayLayout.ValueLists)
            {
                if (item.Key == valuelistKey)
                { 
                    isFound=true;
                    break;
                }
            }
            if (isFound == false)
            {
                ultGrid.DisplayLayout.ValueLists.Add(valuelistKey);                 
            }
            // Clearing before refilling keeps repeated calls from duplicating items.
            ultGrid.DisplayLayout.ValueLists[valuelistKey].ValueListItems.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                ultGrid.DisplayLayout.ValueLists[valuelistKey].ValueListItems.Add(Convert.ToString(dr["us_UserID"]),Convert.ToString(dr["us_FullName"]));
            }
               
            ultGrid.DisplayLayout.Bands[0].Columns[columnName].ValueList = ultGrid.DisplayLayout.ValueLists[valuelistKey];
        }

        /// <summary>
        /// Does nothing for a blank or whitespace ID. The form is disposed when ShowForm returns.
        /// </summary>
        public static void ShowFormCustomerInfo(string CustomerID, bool ReadOnly = true)
        {
            if (CustomerID.Trim() == "") return;
            using (Galaxy.Client.Pisces.Customer.frmEditCustomer f = new Galaxy.Client.Pisces.Customer.frmEditCustomer())
            {
                f.ReadOnly = ReadOnly;
                f.ShowForm(new string[]{CustomerID});
            }
        }

        /// <summary>
        /// 需要具有菜单权限(可以从菜单指定权限进入，不需要与菜单节点一致)，并且需要具有公司所属的操作公司权限
        /// </summary>
        /// <param name="permissionnameorcode"></param>
        /// <param name="companyid"></param>
        public static void HasOperationAndCompanyPermissionWithException(string permissionnameorcode,object companyid)
        {
            // The menu permission check runs first, with true passed as its second argument. The
            // company operation check for companyid runs after it.
            App.HasPermission(permissionnameorcode, true);
            App.HasCompanyOPPermissionWithException(companyid);
        }


        /// <summary>
        /// 将业务类别ID转为名称    
        /// </summary>
        /// <param name="ultGrid"></param>
        /// <param name="ValueListKey"></param>
        public static void setUltraGridBusinessCategoryValueList(UltraGrid ultGrid, string ValueListKey)
        {
            // The value list named ValueListKey is not created here, so it must already exist.
            // Items are added to what the list already holds.
            DataTable dt = SQL.GetDataTable("select *  from BusinessCategory");
            foreach (DataRow dr in dt.Rows)
            {
                // The display text joins the parent category and category with one space; for
                // example, parent "A" and category "B" show as "A B".
                ultGrid.DisplayLayout.ValueLists[ValueListKey].ValueListItems.Add(
                    Convert.ToString(dr["bc_BusinessCategoryID"]),
                    Convert.ToString(dr["bc_ParentCategory"])+" " + Convert.ToString(dr["bc_BusinessCategory"])   
                );
            }

        }

 
        public static string getString(object obj)
        {
            if (obj == null) return "";
            if (obj == DBNull.Value) return "";
            return obj.ToString();
        }
        /// <summary>
        /// Parses with Convert.ToDateTime and returns the current culture's short date. A non-date
        /// string throws FormatException.
        /// </summary>
        public static string getDate(object obj)
        {
            if (obj == null) return "";
            if (obj == DBNull.Value) return "";
            return Convert.ToDateTime(obj).ToShortDateString();
        }
        /// <summary>
        /// Blank or whitespace input becomes DBNull.Value for database parameters. Any other input
        /// is returned as the same string, without parsing it.
        /// </summary>
        public static object getDateTime(string str)
        {
            if (string.IsNullOrWhiteSpace(str)) return DBNull.Value;
            return str;
        }

        public static bool getBool(object obj)
        {
            if (obj == null) return false;
            if (obj == DBNull.Value) return false;
            return Convert.ToBoolean(obj);
        }
        /// <summary>
        /// 转换为全角
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ToSBC(string input)
        {
            // An ASCII space becomes the ideographic space U+3000. Every other character below 127
            // is shifted up by 65248; for example, 'A' (65) becomes 65313, which is full-width
            // 'Ａ'.
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == ' ') { c[i] = '　'; } 
                else
                {
                    if (c[i] < 127) { c[i] = (char)(c[i] + 65248); }
                }
            }
            return new string(c);
        }

        /// <summary>
        /// 转换为半角
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // Reverses ToSBC. U+3000 becomes an ASCII space, and characters 65281 to 65374 are
                // shifted down by 65248, so 65313 becomes 'A'.
                if (c[i] == 12288) { c[i] = ' '; continue; }
                if (c[i] > 65280 && c[i] < 65375) { c[i] = (char)(c[i] - 65248); }
            }
            return new string(c);
        }

        public static void ShowError(string strErrMsg)
        {
            if (strErrMsg == "") return;
            // An empty message shows nothing. Otherwise a line break and 100 spaces are appended
            // before the message goes to the active main form.
            strErrMsg = strErrMsg + "\r\n" + new string(' ', 100);
            Environment.ApplicationManagement.ReportError(FormManagement.ActiveMainForm, strErrMsg);
        }
        public static void ShowError(string strErrMsg, string strErrMsgEN)
        {
            if (strErrMsg == "") return;
            strErrMsg = app.LanguageText(strErrMsg, strErrMsgEN) + "\r\n" + new string(' ', 100);
            Environment.ApplicationManagement.ReportError(FormManagement.ActiveMainForm, strErrMsg);
        }
        public static void ShowError(Exception ex)
        {
            string strErrMsg = ex.Message;
            strErrMsg = strErrMsg + "\r\n" + new string(' ', 100);
            Environment.ApplicationManagement.ReportError(FormManagement.ActiveMainForm, strErrMsg);
        }
        public static void ShowInfo(string strInfo)
        {
            strInfo = strInfo + "\r\n" + new string(' ', 100);
            Environment.ApplicationManagement.ReportInformation(FormManagement.ActiveMainForm, strInfo);
        }
        public static void ShowInfo(string strFrom,string strInfo)
        {
            strInfo = strInfo + "\r\n" + new string(' ', 100);
            // The result has the form "From: strFrom", a blank line, then "Decription: strInfo",
            // with both labels chosen by language. strInfo already carries its 100-space padding
            // at this point.
            strInfo = string.Format("{2} {0}\r\n\r\n{3} {1}", strFrom, strInfo, LanguageText("来自:","From:"), LanguageText("描述:","Decription:"));
            Environment.ApplicationManagement.ReportInformation(FormManagement.ActiveMainForm, strInfo);
        }

        public static void ShowInfoForm(string strInfo)
        {
            Environment.ApplicationManagement.ReportMessage(strInfo, LanguageText("提示","Prompt"));
        }
        /// <summary>
        /// 根据语言环境获取显示消息
        /// </summary>
        /// <param name="chs"></param>
        /// <param name="en"></param>
        /// <returns></returns>
        public static string LanguageText(string chs, string en)
        {
            return LanguageManagement.GetLanguageText(chs, en);
        }

        /// <summary>
        /// Null or whitespace input gives false. Otherwise the comparison is exact and
        /// case-sensitive, so "Y" matches "Y" but not "y".
        /// </summary>
        public static bool GetBoolByString(string str, string strTrue)
        {
            if (string.IsNullOrWhiteSpace(str)) return false;
            return str.Equals(strTrue);
        }
    }
}
