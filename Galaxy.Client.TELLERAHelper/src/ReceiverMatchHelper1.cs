/*
 * Fills a caller-supplied DataTable with the receiver record for one customer, each public method
 * handling one customer's way of carrying the key in a remark or tax number. Every method first
 * clears dt and derives a key. If the key is missing it returns with dt empty. Otherwise it builds
 * a SELECT on tellera.v_Receiver or v_ReceiverB with a fixed customer ID and 特殊信息 filter and runs
 * it through SQL.QueryData. Keys pass through EscapeSql before being placed inside quoted
 * literals.
 */
using System;
using System.Data;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

namespace Galaxy.Client.TELLERAHelper
{
    using Base = Galaxy.Client.Smart.Base;
    class ReceiverMatchHelper1
    {
        /// <summary>
        /// Doubling each single quote keeps the value inside its quoted literal, so O'Neil becomes
        /// O''Neil. Null yields an empty string.
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        public static void MDL(DataTable dt, string strRemark)
        {
            // Clearing first means a skipped lookup leaves no row from an earlier call behind.
            dt.Rows.Clear();
            string[] ss;
            
            ss = strRemark.Split(' ');
            // The key is the second space-separated token: "ABC 00123 x" gives "00123". A remark
            // without a space has no key.
            if (ss.Length < 2) return;
            string strSpecial = ss[1];
            strSpecial = common.DeleteLeftZero(strSpecial);
            if (strSpecial == "") return;
            // This is the only method here that queries v_ReceiverB. "top 1" keeps at most one row
            // even if several share the key.
            string strSql = string.Format("select top 1 * from tellera.v_ReceiverB where 客户ID={0} and 特殊信息='{1}'",
                  "4957", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }

        public static void LJW(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            // An empty remark returns here; otherwise the key is the first space-separated token.
            if (strRemark == "") return;
            string[] ss;
            ss = strRemark.Split(' ');
            if (ss.Length < 1) return;
            string strSpecial = ss[0];
            if (strSpecial == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'",
                  "5072", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }

        public static void CD(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string[] ss;
           
            // "\\n" is the two characters backslash and n, not a newline. With a literal
            // backslash, "AB12\nX" gives "AB12".
            ss = strRemark.Replace("\\n", "@").Split('@');
            string strSpecial = ss[0];
            if (strSpecial == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'",
                  "4935", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }

        public static void wo_pj(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string[] ss;
            
            // The key is everything before the first '*'; a remark with no '*' is used whole.
            ss = strRemark.Split('*');
            string strSpecial = ss[0];
            if (strSpecial == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'",
                  "5027", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }

        public static void wo_wl(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string[] ss;
           
            // Same parsing as wo_pj; only the customer ID differs.
            ss = strRemark.Split('*');
            string strSpecial = ss[0];
            if (strSpecial == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'",
                  "22025", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }

        public static void JBLH(DataTable dt, string strTaxNo,string strOption)
        {
            dt.Rows.Clear();
            if (strTaxNo == "") return;
            string strCodeHead = "";
            // The option selects the code stored in 特殊信息: 整车 gives ZC, 配件 gives PJ, and anything
            // else leaves dt empty.
            if (strOption == "整车")
                strCodeHead = "ZC";
            else if (strOption == "配件")
                strCodeHead = "PJ";
            else
                return;
            // There is no top 1, so every receiver whose upper-cased tax number contains the given
            // one is returned, and the caller may get several rows. The code head is a constant
            // and needs no escaping.
            string strSql = string.Format("select * from tellera.v_Receiver where 客户ID={0} and upper(收件单位税号) like '%{1}%' and upper(特殊信息) ='{2}'"
                 , "0", EscapeSql(strTaxNo.ToUpper()), strCodeHead);
            SQL.QueryData(dt, strSql, false);
        }

        public static void MNTWK(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            string[] ss;
           
            // The first space token is used whole, with no zero stripping.
            ss = strRemark.Split(' ');
            string strSpecial = ss[0];
            if (strSpecial == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'",
                  "4896", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }

        public static void bslsl(DataTable dt, string strRemark)
        {
            dt.Rows.Clear();
            // Only remarks beginning with "CN:" are parsed.
            if (strRemark.StartsWith("CN:") == false) return;
         
            string[] ss;
            ss = Base.Split(strRemark, "SO");
            // Takes the first piece Base.Split returns for "SO", trims it and removes "CN:".
            string strSpecial = ss[0].Trim().Replace("CN:", "");

            // One trailing dash is dropped: "CN:00123-" becomes "00123-", then "00123", before
            // DeleteLeftZero runs.
            if (strSpecial.EndsWith("-"))
                strSpecial = strSpecial.Substring(0, strSpecial.Length -1 );
            strSpecial = common.DeleteLeftZero(strSpecial);
            if (strSpecial == "") return;
            string strSql = string.Format("select top 1 * from tellera.v_Receiver where 客户ID={0} and 特殊信息='{1}'",
                  "20892", EscapeSql(strSpecial));
            SQL.QueryData(dt, strSql, false);
        }

       
    }
}
