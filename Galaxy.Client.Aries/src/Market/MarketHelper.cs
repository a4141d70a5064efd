/*
 * Looks up market customers and their invoice-book data by building SQL text from caller strings,
 * with each value passed through SqlEscape before it goes inside a quoted literal. The dossier
 * lookup picks its query by the user's primary company for "综合市场": company 17 normalizes the input
 * with FormatDossierNo and matches it exactly, while other companies match it as a substring. Both
 * customer lookups fill a caller-owned CustomerInfo by ref, run a second query on Customer for the
 * full name, and on failure show the message through Base.ShowError and return false. The other
 * methods return single values: an invoice-book location, available invoice quantities summed over
 * category sets, and the most recent logged rate.
 */
using System;
using System.Linq;
using System.Data;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Market
{
    using Base = Galaxy.Client.Smart.Base;
    internal class MarketHelper
    {
        // 转义SQL字符串中的单引号
        internal static string SqlEscape(string value)
        {
            // Doubling each single quote keeps the value inside a '...' literal, so O'Neil becomes
            // O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        // 规范归档号
        public static string FormatDossierNo(string strDossierNo)
        {            
            string DossierNo = strDossierNo.Trim();
            // Only lengths 4 to 9 after trimming are accepted; any other length shows a message
            // and returns an empty string, which callers read as a rejection.
            if(DossierNo.Length < 4 || DossierNo.Length > 9)
            {
                Base.ShowInfo("请输入正确的归档号(前导0可以不输, 但至少要输入4个字符, 例如000000123可以简化输入为0123)!");
                DossierNo = "";
            }
            else
            {
                if (DossierNo.Length < 9)
                {
                    // Left-pads with zeros to nine characters: "0123" has length 4, so 9 - 4 = 5
                    // zeros are added, giving "000000123".
                    DossierNo = new string('0', 9 - DossierNo.Length) + DossierNo;            
                }
            }
            return DossierNo;
        }

        /// <summary>
        /// A mutable struct passed by ref, so the lookups fill its fields in place; any field a
        /// lookup does not set keeps the caller's value.
        /// </summary>
        public struct CustomerInfo
        {
            public string CustomerID;
            public string DossierNo;
            public string FullName;
            public string RoomNo;
            public string BoxNo;
        }
        // 取得客户信息
        public static bool GetCustomerByDossierNo(string strDossierNo, ref CustomerInfo cusInfo)
        {
            try
            {
                string SQLText = "";
                // Only company 17 uses the exact, normalized dossier number; the other branch
                // matches any dossier number that contains the trimmed input.
                if (App.GetUserPrimaryCompanyID("综合市场") == 17)
                {
                    //根据归档号查找                    
                    strDossierNo = FormatDossierNo(strDossierNo);
                    // FormatDossierNo has already shown its own message, so this returns false
                    // without calling ShowError.
                    if (strDossierNo == "") return false;

                    SQLText = String.Format("select * from CustomerInfoMarket where im_CompanyID=17 and im_DossierNo='{0}'",
                        SqlEscape(strDossierNo));
                }
                else
                {
                    //其他,根据房号等查找
                    strDossierNo = strDossierNo.Trim();
                    if (strDossierNo == "") return false;

                    SQLText = String.Format("select * from CustomerInfoMarket where im_CompanyID!=17 and  im_DossierNo like '%{0}%'",
                                            SqlEscape(strDossierNo));
                }

                DataTable dt = SQL.GetDataTable(SQLText);
                // Both zero rows and more than one row are thrown, so the catch below shows the
                // message and returns false; with substring matching, a short input can easily
                // match several rows.
                if (dt == null || dt.Rows.Count == 0)
                {
                    throw new Exception(String.Format("归档号{0}不存在!", strDossierNo));
                }

                if (dt.Rows.Count > 1)
                {
                    throw new Exception(String.Format("归档号{0}重复!", strDossierNo));
                }

                cusInfo.CustomerID = dt.Rows[0]["im_CustomerID"].ToString();
                // These fields are copied only when the column exists in the result; otherwise
                // they keep their earlier values.
                if (dt.Columns.Contains("im_DossierNo")) cusInfo.DossierNo = dt.Rows[0]["im_DossierNo"].ToString();
                if (dt.Columns.Contains("im_InvoiceBookRoomNo")) cusInfo.RoomNo = dt.Rows[0]["im_InvoiceBookRoomNo"].ToString();
                if (dt.Columns.Contains("im_InvoiceBookBoxNo")) cusInfo.BoxNo = dt.Rows[0]["im_InvoiceBookBoxNo"].ToString();

                //取得客户名称
                SQLText = String.Format("select * from Customer where cm_CustomerID='{0}'",
                    SqlEscape(cusInfo.CustomerID));
                dt = SQL.GetDataTable(SQLText);
                // The name comes from a second query keyed by the customer ID read above.
                if (dt.Columns.Contains("cm_FullName")) cusInfo.FullName = dt.Rows[0]["cm_FullName"].ToString();

                return true;
            }
            catch (Exception Err)
            {
                Base.ShowError(Err.Message);
                return false;
            }
        }

        //取得客户信息(根据税号)
        public static bool GetCustomerByTaxNo(string strTaxNo, ref CustomerInfo cusInfo)
        {
            try
            {
                // Only an empty string is rejected here, and no message is shown; the search then
                // matches tax numbers as substrings.
                if (strTaxNo == "") return false;

                string SQLText = String.Format("select * from CustomerInfo where ci_TaxNo like '%{0}%'",
                    SqlEscape(strTaxNo));
                DataTable dt = SQL.GetDataTable(SQLText);
                if (dt == null || dt.Rows.Count == 0)
                {
                    throw new Exception("税号不存在!");
                }

                if (dt.Rows.Count > 1)
                {
                    throw new Exception("税号重复!");
                }

                cusInfo.CustomerID = dt.Rows[0]["ci_CustomerID"].ToString();
                
                //取得客户名称
                SQLText = String.Format("select * from Customer where cm_CustomerID='{0}'",
                    SqlEscape(cusInfo.CustomerID));
                dt = SQL.GetDataTable(SQLText);             
                cusInfo.FullName = dt.Rows[0]["cm_FullName"].ToString();
                return true;
            }
            catch (Exception Err)
            {
                Base.ShowError(Err.Message);
                return false;
            }
        }

        // 取得客户的发票位置
        public static void GetCustomerInvoiceBookLocation(string CustomerID,
            ref string Room, ref string Box)
        {
            string SelCol = "";
            // isnull turns a missing room or box into an empty string, and the two values are read
            // back through the aliases A and B.
            SelCol = "im_CustomerID, isnull(im_InvoiceBookRoomNo,'') as A, isnull(im_InvoiceBookBoxNo,'') as B";
            string SQLText = "select top 1 " + SelCol + "  from CustomerInfoMarket where im_CustomerID='" + SqlEscape(CustomerID) + "'";
            DataTable tb = SQL.GetDataTable(SQLText);
            // When no row is found, both outputs are reset to empty instead of being left
            // unchanged.
            if (tb != null && tb.Rows.Count > 0)
            {
                Room = tb.Rows[0]["A"].ToString();
                Box = tb.Rows[0]["B"].ToString();
            }
            else
            {
                Room = "";
                Box = "";
            }
            tb = null;
            return;
        }

        // 取得可开发票数量
        public static int GetAvailableInvoiceQty(string CustomerID)
        {                     
            // isnull(sum(...),0) makes the query return 0 instead of NULL when no book matches, so
            // the parse gets a number; books with a non-null ib_CancelDT are left out.
            string SQLText = String.Format("select isnull(sum(ib_AvailableQty),0) from MarketInvoiceBook where ib_CustomerID='{0}' and ib_CancelDT is null and ib_CategoryID in (1,2,3,4) ",
                SqlEscape(CustomerID));
            
            return int.Parse(SQL.GetDataTable(SQLText).Rows[0][0].ToString());
        }

        // 取得可开发票数量(类别1,2)
        public static int GetAvailableInvoiceQty_ZY(string CustomerID)
        {
            // The same sum restricted to categories 1 and 2; added to the (3,4) variant below, it
            // gives the total from GetAvailableInvoiceQty.
            string SQLText = String.Format("select isnull(sum(ib_AvailableQty),0) from MarketInvoiceBook where ib_CustomerID='{0}' and ib_CancelDT is null and ib_CategoryID in (1,2)",
                SqlEscape(CustomerID));

            return int.Parse(SQL.GetDataTable(SQLText).Rows[0][0].ToString());
        }

        // 取得运输计费可开发票数量
        public static int GetAvailableInvoiceQty_Yunshu(string CustomerID)
        {
            // Category 8 only, which the total in GetAvailableInvoiceQty does not include.
            string SQLText = String.Format("select isnull(sum(ib_AvailableQty),0) from MarketInvoiceBook where ib_CustomerID='{0}' and ib_CancelDT is null and ib_CategoryID =8",
                SqlEscape(CustomerID));

            return int.Parse(SQL.GetDataTable(SQLText).Rows[0][0].ToString());
        }

        // 取得其他计费可开发票数量
        public static int GetAvailableInvoiceQty_Qita(string CustomerID)
        {
            // Categories 5, 6 and 7, which are also outside the total in GetAvailableInvoiceQty.
            string SQLText = String.Format("select isnull(sum(ib_AvailableQty),0) from MarketInvoiceBook where ib_CustomerID='{0}' and ib_CancelDT is null and ib_CategoryID in (5,6,7) ",
                SqlEscape(CustomerID));

            return int.Parse(SQL.GetDataTable(SQLText).Rows[0][0].ToString());
        }

        // 取得可开发票数量(类别3,4)
        public static int GetAvailableInvoiceQty_PT(string CustomerID)
        {
            string SQLText = String.Format("select isnull(sum(ib_AvailableQty),0) from MarketInvoiceBook where ib_CustomerID='{0}' and ib_CancelDT is null and ib_CategoryID in (3,4)",
                SqlEscape(CustomerID));

            return int.Parse(SQL.GetDataTable(SQLText).Rows[0][0].ToString());
        }

        // 取得毛利率
        public static decimal GetGrossProfitRatio(string CustomerID)
        {
            // top 1 with ordering by io_LogID descending picks the highest-ID log row for this
            // customer whose rate is not null.
            DataTable dt = SQL.GetDataTable("select top 1 io_CustomerID, io_A1Rate from MarketInvoiceIOLog where (io_A1Rate is not null) and io_CustomerID='" + SqlEscape(CustomerID) + "' order by io_LogID desc");
            if (dt == null) return 0m;
            // When there is no row or the value will not convert, the exception is caught and 0 is
            // returned, the same result as a null table.
            try
            {
                return Convert.ToDecimal(dt.Rows[0]["io_A1Rate"].ToString());
            }
            catch
            {
                return 0m;
            }
        }
    }
}
