/*
 * Fills the header parts of NC vouchers for the current user and company, and looks up customer
 * codes, each through a single database lookup. CreateVoucher and CreateCYBZVoucher both call
 * GetCompanyCode, so every call queries the company code again. A missing code always surfaces as
 * a thrown exception, never as an empty value.
 */
using System;
using System.Data;
using Galaxy.Client.Smart;

namespace Galaxy.Client.SoldaNix.Finance
{
    /// <summary>
    /// 查验办证的用友 NC 凭证：凭证文档（发送方、接收的 NC 公司）、当日凭证的表头与客商辅助核算代码。
    /// NC 代码取法同 Galaxy.Client.Aries.NCVoucher：pisces 库的 dbo.NC_CompanyCode、dbo.NC_UserCode。
    /// </summary>
    class NCVoucher
    {
        /// <summary>
        /// 凭证文档，接收方为当前用户所属公司的 NC 代码；公司未设置 NC 代码时抛出异常
        /// </summary>
        public static yonyouNCVoucher CreateVoucher()
        {
            yonyouNCVoucher voucher = new yonyouNCVoucher();
            voucher.sender = "galaxy";
            voucher.receiver = GetCompanyCode();
            return voucher;
        }

        /// <summary>
        /// 销账日期的凭证（记账凭证），制单人为当前用户的 NC 代码；用户未设置 NC 代码时抛出异常
        /// </summary>
        public static yonyouNCVoucher.Voucher CreateCYBZVoucher(DateTime dDate, string strAttachmentCount)
        {
            // The user code is checked before the voucher is built, so no voucher is returned when
            // it is missing.
            string strUserCode = SQL.GetValue(string.Format("select dbo.NC_UserCode({0})", App.GetUserID()));
            if (string.IsNullOrEmpty(strUserCode)) { throw new Exception("当前用户未设置NC代码!"); }

            yonyouNCVoucher.Voucher voucher = new yonyouNCVoucher.Voucher();
            // GetCompanyCode can throw here as well, after the user code has passed.
            voucher.head.company = GetCompanyCode();
            voucher.head.voucher_type = "记账";
            // The period is the two-digit month, so a date on the 5th of March gives "03" and a
            // prepareddate ending in "-03-05".
            voucher.head.fiscal_year = dDate.Year.ToString();
            voucher.head.accounting_period = dDate.ToString("MM");
            voucher.head.attachment_number = strAttachmentCount;
            voucher.head.prepareddate = dDate.ToString("yyyy-MM-dd");
            voucher.head.enter = strUserCode;
            return voucher;
        }

        /// <summary>
        /// 经营公司的客商辅助核算值（NC 客商代码），由 pisces 库的过程 NC_GetCustomerCode 按客商名称查得；查不到时抛出异常
        /// </summary>
        public static string GetAuxiliaryValue(string strCompanyName)
        {
            DataTable dt = DBPisces.DB.ProcForDataTable("NC_GetCustomerCode", new string[] { "@CustomerName" }, new string[] { strCompanyName });
            // A DBNull first cell becomes "" through ToString, so it is reported the same way as a
            // missing row.
            if (dt == null || dt.Rows.Count == 0 || string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
            {
                throw new Exception("客商未设置NC代码:" + strCompanyName);
            }
            return dt.Rows[0][0].ToString();
        }

        private static string GetCompanyCode()
        {
            // Both voucher builders rely on this check, so neither can return a voucher whose
            // receiver or company is empty.
            string strCompanyCode = SQL.GetValue(string.Format("select dbo.NC_CompanyCode({0})", App.GetUserCompanyID()));
            if (string.IsNullOrEmpty(strCompanyCode)) { throw new Exception("当前公司未设置NC代码!"); }
            return strCompanyCode;
        }
    }
}
