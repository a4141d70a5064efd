/*
 * Loads the current user's company profile into CompanyInfo and turns cell text into checked
 * decimals for invoice lines. The helpers throw exceptions with short Chinese messages, and each
 * converter wraps these with the row index. GetCompanyInfo must run before BuildCompanyCondition,
 * GetAllProducts or GetAllBuyers, because those put CompanyInfo.CompanyID straight into SQL text.
 */
using System;
using System.Data;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using Galaxy.Client.Environment;

namespace Galaxy.Client.InvHelper
{
    using Base = Galaxy.Client.Smart.Base;

    internal class InvoiceUtils
    {

        public static string InvType = "";

        /// <summary>
        /// Adds only the Seconds and Milliseconds parts of the span, so an elapsed time of 1 minute
        /// 2.5 seconds returns 2500.
        /// </summary>
        public static int GetTakeTime(DateTime dtStart)
        {
            TimeSpan sp = DateTime.Now - dtStart;
            return sp.Seconds * 1000 + sp.Milliseconds;
        }

        /// <summary>
        /// 获取公司信息
        /// </summary>
        public static void GetCompanyInfo(bool Force = false)
        {

            // The profile is loaded once per process; Force reloads it even when a company is
            // already set.
            if (CompanyInfo.CompanyID != "" && !Force)
            {
                return;
            }

            
            // isnull turns a NULL company into "0", which is rejected next; SQL.GetValue returns
            // the value as text.
            CompanyInfo.CompanyID = SQL.GetValue(string.Format("select isnull(invCompanyID,0) from  [dbGalaxy_Main].dbo.t_User_BaseInfo where UserIntid={0}", UserManagement.CurrentUser.UserIntId));
            if (CompanyInfo.CompanyID == "0")
            {
                throw new Exception("companyid无效");
            }

            // The CompanyID is placed unquoted in the query, so it must be numeric text.
            DataTable dt = SQL.GetDataTable(string.Format("select * from invhelper.v_Company where 公司ID={0}", CompanyInfo.CompanyID));

            

            if (dt != null)
            {
                // Only the first row of the view is used.
                CompanyInfo.CompanyName = dt.Rows[0]["公司名称"].ToString();
                CompanyInfo.CompanyShortName = dt.Rows[0]["公司简称"].ToString();
                // An empty short name falls back to the full name.
                if (CompanyInfo.CompanyShortName == "")
                {
                    CompanyInfo.CompanyShortName = CompanyInfo.CompanyName;
                }
                CompanyInfo.Taxno = dt.Rows[0]["税号"].ToString();
                CompanyInfo.Address = dt.Rows[0]["注册地址"].ToString();
                CompanyInfo.Tel = dt.Rows[0]["注册电话"].ToString();
                CompanyInfo.BankName = dt.Rows[0]["开户银行"].ToString();
                CompanyInfo.BankAccount = dt.Rows[0]["银行帐号"].ToString();
                CompanyInfo.Biller = dt.Rows[0]["开票人"].ToString();
                CompanyInfo.Payee = dt.Rows[0]["收款人"].ToString();
                CompanyInfo.Checker = dt.Rows[0]["复核人"].ToString();
                // Convert.ToInt16 throws on empty or non-numeric text, which stops the load part
                // way, with some fields already set.
                CompanyInfo.OptionTaxcode = Convert.ToInt16(dt.Rows[0]["税收分类编码来源"].ToString());
                CompanyInfo.OptionBuyerinfo = Convert.ToInt16(dt.Rows[0]["购买方信息来源"].ToString());
                // Only the exact text "1" turns the standard template on; any other value,
                // including "true", leaves it off.
                CompanyInfo.UseSTDConver = dt.Rows[0]["使用标准模板"].ToString() == "1";
                
            }


        }

        /// <summary>
        /// With CompanyID "5" and the default field, this returns 公司ID=5.
        /// </summary>
        public static string BuildCompanyCondition(string strCompanyFeild="公司ID")
        {
            return string.Format("{0}={1}",strCompanyFeild,CompanyInfo.CompanyID);
        }

        /// <summary>
        /// With AllowZeroOrEmpty, "" returns 0 and "0" is accepted. Without it, "" fails the parse
        /// and "0" throws the zero error. Negative values are always rejected.
        /// </summary>
        public static decimal FmtQty(string Source, bool AllowZeroOrEmpty = false)
        {

            if (Source == "" && AllowZeroOrEmpty)
            {
                return 0M;
            }

            decimal dValue = 0;
            if (!decimal.TryParse(Source, out dValue))
            {
                throw new Exception(string.Format("数量\"{0}\"无效!", Source));
            }
            if (dValue < 0)
            {
                throw new Exception(string.Format("数量\"{0}\"无效!", Source));
            }
            if (dValue == 0 && !AllowZeroOrEmpty)
            {
                throw new Exception("数量不能为0!");
            }
            return dValue;
        }

        /// <summary>
        /// Negative amounts are rejected unless AllowNegative is set, and the parsed value passes
        /// through Base.Round2 before it is returned.
        /// </summary>
        public static decimal FmtAmount(string Source, bool AllowNegative = false)
        {

            decimal dValue = 0;
            if (!decimal.TryParse(Source, out dValue))
            {
                throw new Exception(string.Format("金额\"{0}\"无效!", Source));
            }
            if (!AllowNegative && dValue < 0)
            {
                throw new Exception(string.Format("金额\"{0}\"无效!", Source));
            }
            return Base.Round2(dValue);
        }

        /// <summary>
        /// Same checks as FmtAmount, with a tax-amount message.
        /// </summary>
        public static decimal FmtTax(string Source, bool AllowNegative = false)
        {

            decimal dValue = 0;
            if (!decimal.TryParse(Source, out dValue))
            {
                throw new Exception(string.Format("税额\"{0}\"无效!", Source));
            }
            if (!AllowNegative && dValue < 0)
            {
                throw new Exception(string.Format("税额\"{0}\"无效!", Source));
            }

            return Base.Round2(dValue);
        }

        /// <summary>
        /// A whole number is read as a percent and a decimal as a fraction, so "13", "13%", "0.13"
        /// and ".13" all give 0.13M.
        /// </summary>
        public static decimal FmtTaxRate(string Source)
        {

            // Removes ".00" anywhere in the text before matching, so "13.00" becomes "13" and
            // "17.00%" becomes "17%". Any form not listed, such as "17.0%" or text with spaces,
            // throws.
            Source = Source.Replace(".00", "");

            switch (Source)
            {

                case "17%":
                case "0.17":
                case "17":
                case ".17":
                    return 0.17M;

                case "16%":
                case "0.16":
                case "16":
                case ".16":
                    return 0.16M;

                case "3%":
                case "0.03":
                case "3":
                case ".03":
                    return 0.03M;

                case "4%":
                case "0.04":
                case "4":
                case ".04":
                    return 0.04M;

                case "5%":
                case "0.05":
                case ".05":
                case "5":
                    return 0.05M;

                case "6%":
                case "0.06":
                case ".06":
                case "6":
                    return 0.06M;

                case "11%":
                case "0.11":
                case "11":
                case ".11":
                    return 0.11M;

                case "10%":
                case "0.1":
                case "0.10":
                case "10":
                case ".1":
                case ".10":
                    return 0.10M;

                case "9%":
                case "0.09":
                case ".09":
                case "9":
                    return 0.09M;

                case "13%":
                case "0.13":
                case ".13":
                case "13":
                    return 0.13M;

                case "0%":
                case "0.0":
                case "0":
                case "0.00":
                    return 0.00M;

                default:
                    throw new Exception(string.Format("税率[{0}]无效!", Source));

            }
        }

        /// <summary>
        /// Unlike the other helpers, a price is neither sign-checked nor rounded.
        /// </summary>
        public static decimal FmtPrice(string Source)
        {

            decimal dValue = 0;
            if (!decimal.TryParse(Source, out dValue))
            {
                throw new Exception(string.Format("单价\"{0}\"无效!", Source));
            }
            return dValue;
        }

        /// <summary>
        /// Tax-inclusive total; rejects negatives unless allowed and rounds through Base.Round2.
        /// </summary>
        public static decimal FmtTotal(string Source, bool AllowNegative = false)
        {

            decimal dValue = 0;
            if (!decimal.TryParse(Source, out dValue))
            {
                throw new Exception(string.Format("价税合计\"{0}\"无效!", Source));
            }
            if (!AllowNegative && dValue < 0)
            {
                throw new Exception(string.Format("价税合计\"{0}\"无效!", Source));
            }
            return Base.Round2(dValue);
        }

        /// <summary>
        /// A missing file shows an error and returns without throwing. Otherwise Process.Start
        /// opens the path with the program associated with its extension.
        /// </summary>
        public static void OpenTxtFileInNotepad(string FileName)
        {

            if (!File.Exists(FileName))
            {
                Base.ShowError(string.Format("文件 {0} 不存在", FileName));
                return;
            }
            System.Diagnostics.Process.Start(FileName);

        }

        /// <summary>
        /// Limited to the current company, so GetCompanyInfo must already have set CompanyID.
        /// </summary>
        public static DataTable GetAllProducts()
        {
            return SQL.GetDataTable(string.Format("select * from invHelper.v_Products where {0}", BuildCompanyCondition("公司ID")));
        }
        public static DataTable GetAllBuyers()
        {
            return SQL.GetDataTable(string.Format("select * from invHelper.v_Customers where {0}", BuildCompanyCondition("公司ID")));
        }


    }

}
