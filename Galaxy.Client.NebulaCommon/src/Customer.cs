/*
 * Reads customer details from the bas.v_Customer view by numeric customer ID and exposes one
 * getter per field, each returning an empty string when the ID is invalid or unknown. Results are
 * cached for thirty minutes through DBNebula.GetDataTable, and all getters share that cached
 * table. It also maps fixed customer IDs to per-customer module names and uses such a name to load
 * a matching assembly at run time, create one of its forms and invoke a method on it.
 * GetCustomerID maps enum members to the same fixed ID strings.
 */
using Galaxy.Client.Environment;
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Galaxy.Client.NebulaCommon
{
    public class Customer
    {
        
        /// <summary>
        /// 根据客户ID获取比如客户名称，统一社会信用代码等信息，半小时后缓存失效
        /// </summary>
        private static DataTable GetCustomerInfo(string strCustomerID, int iMinutes = 30)
        {
            // Null, blank or non-numeric IDs return null without a query; 'abc' and the
            // comma-joined list from GetCustomerID both end here.
            if (string.IsNullOrWhiteSpace(strCustomerID))
                return null;
            long customerID;
            if (!long.TryParse(strCustomerID.Trim(), out customerID))
                return null;
            // The SQL is built from the parsed long, so ' 42 ' and '42' produce the same text and
            // share one cache entry. Every getter uses this same SELECT, so reading several fields
            // of one customer queries the database once per cache period.
            DataTable dt = DBNebula.GetDataTable(string.Format("SELECT 客户ID, 客户名称, 统一社会信用代码, 海关编码, 纳税人识别号, 增票地址电话, 增票开户行及账号,保函代码,组织机构代码  FROM bas.v_Customer where 客户ID={0}", customerID)
                , iMinutes);
            return dt;
        }

        public static string GetName(string strCustomerID)
        {
            // Every getter below follows this pattern: the named field of the first row as a
            // string, or "" when no table or row comes back. A DBNull field also becomes ""
            // through ToString.
            DataTable dt = GetCustomerInfo(strCustomerID);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["客户名称"].ToString();
            }
            return "";
        }

        public static string GetCreditCode(string strCustomerID)
        {
            DataTable dt = GetCustomerInfo(strCustomerID);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["统一社会信用代码"].ToString();
            }
            return "";
        }

        public static string GetGuaranteeNo(string strCustomerID)
        {
            DataTable dt = GetCustomerInfo(strCustomerID);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["保函代码"].ToString();
            }
            return "";
        }

        public static string GetOrgNo(string strCustomerID)
        {
            DataTable dt = GetCustomerInfo(strCustomerID);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["组织机构代码"].ToString();
            }
            return "";
        }

        public static string GetHSNo(string strCustomerID)
        {
            DataTable dt = GetCustomerInfo(strCustomerID);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["海关编码"].ToString();
            }
            return "";
        }

        public static string GetTaxNo(string strCustomerID)
        {
            DataTable dt = GetCustomerInfo(strCustomerID);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["纳税人识别号"].ToString();
            }
            return "";
        }

        public static string GetVATAddressTel(string strCustomerID)
        {
            DataTable dt = GetCustomerInfo(strCustomerID);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["增票地址电话"].ToString();
            }
            return "";
        }

        public static string GetVATBankAccount(string strCustomerID)
        {
            DataTable dt = GetCustomerInfo(strCustomerID);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["增票开户行及账号"].ToString();
            }
            return "";
        }

        /// <summary>
        /// 客户RING平台，简单的反射调用不同客户窗体的方法
        /// </summary>
        /// <param name="customerID">业务中的客户ID</param>
        /// <param name="formName">客户模块中的窗体类名</param>
        /// <param name="methodName">窗体的方法名</param>
        /// <param name="paramTypes">方法的参数类型</param>
        /// <param name="param">对应的方法的参数列表</param>
        public static void InvokeRingCustomerFormMethod(string customerID, string formName, string methodName, Type[] paramTypes, object[] param)
        {
            // Only IDs known to GetRingCustomerName pass; any other ID gives null and this
            // exception before any assembly is loaded.
            string strRingCustomer = GetRingCustomerName(customerID);
            if (string.IsNullOrWhiteSpace(strRingCustomer))
                throw new Exception("没有客户信息！");

            //根据客户Ring名称拼接成客户模块的DLL程序集名称
            string strRingCustomerDll = string.Format("Galaxy.Client.Ring_{0}.dll", strRingCustomer);

            // The assembly is loaded by file name from the application's startup folder, so the
            // module file must sit next to the executable; a missing file makes LoadFrom throw.
            Assembly assembly = Assembly.LoadFrom(Path.Combine(Application.StartupPath, strRingCustomerDll));
            
            //拼接客户窗体的完整类名
            string strClass = string.Format("Galaxy.Client.Ring_{0}.{1}", strRingCustomer, formName);
            Type type = assembly.GetType(strClass);
            // The form is created through its public parameterless constructor before the method
            // is looked up, and it is not shown or disposed here; the method runs on this new
            // instance.
            Form frm = (Form)Activator.CreateInstance(type);

            //获取执行方法
            MethodInfo methodInfo = type.GetMethod(methodName, paramTypes);

            //执行调用
            if (methodInfo == null)
                throw new Exception(string.Format("客户{0}模块的窗体方法{1}.{2}不存在！",strRingCustomer,formName, methodName));
            // paramTypes picks the overload by exact signature, and param must match it in count
            // and order; an exception thrown inside the method reaches the caller wrapped in
            // TargetInvocationException.
            methodInfo.Invoke(frm, param);
        }

        /// <summary>
        /// 根据客户ID获取Ring客户简称缩写
        /// </summary>
        public static string GetRingCustomerName(string customerID)
        {
            // Unknown IDs, including null, fall to default and return null; four different IDs
            // share one module name.
            switch (customerID)
            {
                case "2016000002":
                    return "BRATAVIK";
                case "2016000041":
                    return "NI";
                case "2016000043":
                    return "Fenlevio";
                case "2017000003":
                    return "Siemens";
                case "2016000036":
                case "2018000001":
                case "2018000002":
                case "2018000004":
                    return "IXVEVO";
                case "2018000009":
                    return "Pelvetix";
                default:
                    return null;
            }
        }

      

        #region 根据客户ID获取客户信息常量

        public static string GetCustomerID(Enums.Customer customer)
        {
            // Several enum members share one ID. One member returns four IDs joined with ', '
            // instead of a single number; that value fails the numeric check in GetCustomerInfo,
            // so the customer getters return "" for it.
            switch (customer)
            {
                case Enums.Customer.ixvelix:
                    return "2016000002";
                case Enums.Customer.营运中心:
                    return "2016000001";
                case Enums.Customer.calteren:
                    return "2016000041";
                case Enums.Customer.fenletec:
                    return "2016000043";
                case Enums.Customer.都福:
                    return "2016000044";
                case Enums.Customer.renratix:
                case Enums.Customer.Siemens:
                case Enums.Customer.SIEMENS:
                    return "2017000003";
                case Enums.Customer.惠普贸易:
                    return "2016000036";
                case Enums.Customer.中国惠普:
                    return "2018000001";
                case Enums.Customer.中国惠普上海分公司:
                    return "2018000002";
                case Enums.Customer.惠普研发:
                    return "2018000004";
                case Enums.Customer.惠普:
                    return "2016000036, 2018000001, 2018000002, 2018000004";
                case Enums.Customer.捷迈:
                    return "2018000009";
                default:
                    return null;
            }
        }

        #endregion
    }
}
