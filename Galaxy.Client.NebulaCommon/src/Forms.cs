/*
 * Opens modal pickers and edit forms for the client UI. Most pickers build a SQL query, load it
 * with DBNebula.GetDataTable into a frmSelect, show it modally and, on OK, turn the first returned
 * row into a two-string array; otherwise they return null. Every dialog sits in a using block, so
 * its values are read before it is disposed. Edit forms are created by type name through
 * AutoObjectDictionary.CreateObject and shown with ShowForm.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Client.Environment.Base;
using Galaxy.Client.NebulaCommon.FormSelect;

namespace Galaxy.Client.NebulaCommon
{
    /// <summary>
    /// 通用窗体库
    /// </summary>
    public static class Forms
    {
        /// <summary>
        /// 选择客户窗体
        /// </summary>
        /// <returns>ID，名称</returns>
        public static string[] ShowSelectCustomer()
        {
            // Only rows with 是否有效=1 are offered, sorted by name; the third argument to frmSelect
            // must match a column of this query.
            string strSql = "SELECT 客户ID, 客户名称, 客户助记码 from bas.v_Customer where 是否有效=1 order by 客户名称";
            using (frmSelect form = new frmSelect("选择客户", DBNebula.GetDataTable(strSql), false, "客户ID"))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    if (form.ReturnValue != null && form.ReturnValue.Rows.Count > 0)
                    {
                        // Only row 0 is read even if ReturnValue holds more rows; element 0 is the
                        // ID and element 1 the name.
                        string[] arryReturn = { form.ReturnValue.Rows[0]["客户ID"].ToString(), form.ReturnValue.Rows[0]["客户名称"].ToString() };
                        return arryReturn;
                    }
                // Reached both on cancel and on OK with no row, so callers must check for null.
                return null;
            }
        }

        /// <summary>
        /// 选择公司窗体
        /// </summary>
        /// <returns>ID，名称</returns>
        public static string[] ShowSelectCompany()
        {
            // The aliases make the key name passed to frmSelect and the names read back on OK
            // match the query's columns.
            string strSql = "select CompanyIntID as 公司ID,CompanyName as 公司名称 from t_Company_BaseInfo where IsDeleted=0 order by CompanyName";
            using (frmSelect form = new frmSelect("选择公司", DBNebula.GetDataTable(strSql), false, "公司ID")) {

                if (form.ShowDialog() == DialogResult.OK) {
                    if (form.ReturnValue != null && form.ReturnValue.Rows.Count > 0) {
                        string[] arryReturn = { form.ReturnValue.Rows[0]["公司ID"].ToString(),
                                                form.ReturnValue.Rows[0]["公司名称"].ToString() };
                        return arryReturn;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 选择产品窗体
        /// </summary>
        /// <returns></returns>
        public static DataTable ShowSelectProduct(string strCustomerID, bool multiSelect = false) {
            // The product form builds its own data from the customer ID; with multiSelect set, the
            // returned table may hold several rows.
            using (frmSelectProduct form = new frmSelectProduct(strCustomerID, multiSelect)) {

                if (form.ShowDialog() == DialogResult.OK) {
                    // ReturnValue is passed through unchecked, so even on OK the result may be
                    // null or empty.
                    return form.ReturnValue;
                }
                return null;
            }
        }

        /// <summary>
        /// 选择人员窗体
        /// </summary>
        /// <returns></returns>
        public static string[] ShowSelectUser()
        {
            // Sorted by company, department, then name, but only 人员ID and 姓名 are returned.
            string strSql = "select UserIntID as 人员ID ,UserName as 姓名, CompanyName as 公司, DeptName as 部门 from v_UserInfo where IsDelete=0 order by CompanyName,DeptName,UserName";
            using (frmSelect form = new frmSelect("选择人员", DBNebula.GetDataTable(strSql), false, "人员ID")) {

                if (form.ShowDialog() == DialogResult.OK) {
                    if (form.ReturnValue != null && form.ReturnValue.Rows.Count > 0) {
                        string[] arryReturn = { form.ReturnValue.Rows[0]["人员ID"].ToString(), form.ReturnValue.Rows[0]["姓名"].ToString() };
                        return arryReturn;
                    }
                }
                return null;
            }
        }

        public static void ShowHSDecForm(string hsDecFormID, string fromModule = "") {
            // Single quotes are doubled so the ID stays inside the SQL literal, for example O'B
            // becomes O''B; a null ID becomes an empty string.
            DataTable dt = DBNebula.GetDataTable(string.Format("SELECT ief.fg_Type FROM cus.HSDecForm hs inner join hst.IEFlag ief on hs.hf_IEFlagID = ief.fg_ID WHERE hs.hf_HSDecFormID = '{0}'", (hsDecFormID ?? string.Empty).Replace("'", "''")));
            const string KEY_IMPORT = "1";
            const string KEY_EXPORT = "2";
            const string KEY_REGISTIN = "3";
            const string KEY_REGISTOUT = "4";

            // A missing form throws instead of quietly opening nothing.
            if (dt.Rows.Count == 0) {
                throw new Exception("报关单记录不存在!");
            }
            // The first column of the first row is the fg_Type used to choose the edit form.
            string iefType = dt.Rows[0][0].ToString();
            // Types "1" to "4" choose the import, export, register-in or register-out edit form;
            // any other value falls to default and no form opens.
            switch (iefType) {
                case KEY_IMPORT: {
                        frmEdit form = (frmEdit)AutoObjectDictionary.CreateObject("Galaxy.Client.Crab.HSDecForm.frmHSDecFormImportEdit");
                        // The edit form receives the ID as a one-element argument array.
                        form.ShowForm(new string[] { hsDecFormID });
                        break;
                    }
                case KEY_EXPORT: {
                        frmEdit form = (frmEdit)AutoObjectDictionary.CreateObject("Galaxy.Client.Crab.HSDecForm.frmHSDecFormExportEdit");
                        form.ShowForm(new string[] { hsDecFormID });
                        break;
                    }
                case KEY_REGISTIN: {
                        frmEdit form = (frmEdit)AutoObjectDictionary.CreateObject("Galaxy.Client.Crab.HSDecForm.frmHSDecFormRegistInEdit");
                        form.ShowForm(new string[] { hsDecFormID });
                        break;
                    }
                case KEY_REGISTOUT: {
                        frmEdit form = (frmEdit)AutoObjectDictionary.CreateObject("Galaxy.Client.Crab.HSDecForm.frmHSDecFormRegistOutEdit");
                        form.ShowForm(new string[] { hsDecFormID });
                        break;
                    }
                default: break;
            }
        }

        public static void ShowEditForm(string strFormName, params string[] args) {
            // Binding is dynamic, so a wrong name or a missing ShowForm is only found at run time;
            // the using block also needs the object to convert to IDisposable.
            dynamic obj = AutoObjectDictionary.CreateObject(strFormName);
            using (obj) {
                // Errors thrown by ShowForm are shown as a message and not rethrown; errors from
                // CreateObject are not caught here.
                try {
                    obj.ShowForm(args);
                } catch (Exception err) {
                    App.ShowError(err.Message);
                }
            }
        }

        public static string[] ShowSelectIEFlag(Enums.IEFlagType flagType) {
            // Formatting the enum inserts its member name, so fg_Category is compared with that
            // name.
            string strSql = string.Format(" select fg_ID as 进出口标识ID, fg_Description as 进出口标识 from hst.IEFlag where fg_Category='{0}' order by fg_Description ", flagType);
            using (frmSelect form = new frmSelect("选择进出口标识", DBNebula.GetDataTable(strSql), false, "进出口标识ID", false)) {

                if (form.ShowDialog() == DialogResult.OK) {
                    if (form.ReturnValue != null && form.ReturnValue.Rows.Count > 0) {
                        string[] result = { form.ReturnValue.Rows[0]["进出口标识ID"].ToString(), form.ReturnValue.Rows[0]["进出口标识"].ToString() };
                        return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 选择产品分组
        /// </summary>
        /// <returns></returns>
        public static string[] ShowSelectProductHSGroup(string[] customerIDs) {
            // Builds a quoted list, for example {"A","B'C"} gives " 'A', 'B''C',", with each quote
            // doubled and each null treated as empty.
            String customerIDStr = customerIDs.Aggregate(string.Empty, 
                (String current, String customerID) => { return current + " '" + (customerID ?? string.Empty).Replace("'", "''") + "',"; });
            // An empty array leaves the string empty, so no filter is added and every group is
            // listed.
            if (!string.IsNullOrWhiteSpace(customerIDStr)) {
                // The trailing comma is removed and the list is wrapped, giving " where 客户ID in (
                // 'A', 'B''C' )".
                customerIDStr = customerIDStr.TrimEnd(',');
                customerIDStr += " ";
                customerIDStr = string.Format(" where 客户ID in ({0})", customerIDStr);
            }
            
            // {0} is either empty or the where clause, which already starts with a space.
            string strSql = string.Format("select 产品组ID, 客户ID, 一级分类, 二级分类, 产品数量, 税则号列 from wms.v_ProductHSGroup{0} order by 产品组ID", customerIDStr);
            using (frmSelect form = new frmSelect("选择产品分组", DBNebula.GetDataTable(strSql), false, "产品组ID")) {

                if (form.ShowDialog() == DialogResult.OK) {
                    if (form.ReturnValue != null && form.ReturnValue.Rows.Count > 0) {
                        // Returns the group ID paired with its customer ID rather than a name.
                        string[] arryReturn = { form.ReturnValue.Rows[0]["产品组ID"].ToString(), 
                                                form.ReturnValue.Rows[0]["客户ID"].ToString() };
                        return arryReturn;
                    }
                }
                return null;
            }
        }
    }
}
