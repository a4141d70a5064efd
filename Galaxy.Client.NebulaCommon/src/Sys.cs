/*
 * Looks up master data for the client: a product row by customer and customer SKU from
 * wms.v_Product, and currency or country codes by matching a symbol or short code. The product
 * lookup accepts either an Enums.Customer value, turned into an ID through Customer.GetCustomerID,
 * or a comma-separated ID string that is quoted item by item into an IN list. Errors in it are
 * shown through App.ShowError and null is returned instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NebulaCommon
{
    public static class Sys
    {
        /// <summary>
        /// 根据CustomerID和客户货号，获取对应的产品信息
        /// </summary>
        /// <param name="SKU"></param>
        /// <returns></returns>
        public static DataRow GetProductBySKU(Enums.Customer customer, string SKU)
        {
            return GetProductBySKU(Customer.GetCustomerID(customer), SKU);
        }

        public static DataRow GetProductBySKU(string CustomerID, string SKU)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(CustomerID))
                    return null;
                DataTable dt = DBNebula.GetDataTable(string.Format("select * from wms.v_Product where 客户ID in ( {0} ) and 客户货号='{1}'", QuoteIdList(CustomerID), (SKU ?? "").Replace("'", "''")));
                // Zero matches and more than one match both give null, so a SKU shared by two
                // listed customers counts as not found.
                if (dt.Rows.Count == 1)
                    return dt.Rows[0];

                return null;
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
                return null;
            }
        }

        //将逗号分隔的ID列表逐项转为SQL字符串常量
        private static string QuoteIdList(string ids)
        {
            // Example: "A, B'C" becomes "'A','B''C'"; each item is trimmed and its quotes doubled.
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
                parts[i] = "'" + parts[i].Trim().Replace("'", "''") + "'";
            return string.Join(",", parts);
        }

        //根据符号获取货币名称
        public static string GetCurrencyByCode(string strCode)
        {
            DataTable dt = DBNebula.GetDataTable(" SELECT CURR_CODE, CURR_SYMB FROM hst.CURR ", 30);

            DataRow[] drResult = dt.Select(string.Format("CURR_SYMB='{0}'", strCode));
            if (drResult.Length > 0)
            {
                // When several rows share a symbol, the first one's code is returned.
                return drResult[0]["CURR_CODE"].ToString();
            }
            else
            {
                return null;
            }
        }

        //根据2字码国家取国家全名
        public static string GetCountryByCode(string strCode)
        {
            DataTable dt = DBNebula.GetDataTable(" SELECT COUNTRY_CO, COUNTRY_NA, Code2, Code3, codeOther FROM hst.COUNTRY ", 30);
            // The same code is tried against three columns, and COUNTRY_CO of the first match is
            // returned.
            DataRow[] drResult = dt.Select(string.Format("Code2='{0}' or Code3='{0}' or codeOther='{0}'", strCode));
            if (drResult.Length > 0)
            {
                return drResult[0]["COUNTRY_CO"].ToString();
            }
            else
            {
                return null;
            }
        }
    }
}
