/*
 * Resolves records into the codes a voucher needs: a bank account's finance code, and GalaxyToSN
 * objects holding customer, salesperson and profit-center codes built from a contract and its
 * agreement or from an income record. Both builders call GetCustomerSNCode and GetUserSNCode,
 * throw as soon as a code is missing, and rethrow with their own method name prefixed to the inner
 * message. Every ID passes through FormatID before it enters SQL text.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using System.Data.SqlClient;
using Galaxy.Client.Environment;
using static Galaxy.Client.Smart.DBPisces;
using System.Linq;

namespace Galaxy.Client.Garvetor.Voucher
{
    /// <summary>
    /// 凭证打包程序
    /// </summary>
    public class pdVoucherHelper
    {
        #region public method

        public static string GetBankFinAccountCode(string BankID)
        {
            // An empty BankID returns an empty code without a query; a null one does not match
            // here and makes FormatID throw.
            if (BankID == "")
            {
                return "";
            }

            // isnull turns a NULL column into empty text, so with IsNullOrEmpty below a NULL code
            // raises the same error as an unset one.
            string FinAccountCode = SQL.GetValue(string.Format("select isnull(ba_FinAccountCode,'') from BankAccount where ba_AccountID={0}", FormatID(BankID)));
            if (string.IsNullOrEmpty(FinAccountCode))
            {
                throw new Exception("相关银行还未设置南北软件科目码(BankAccount)!");
            }

            return FinAccountCode;
        }

        /// <summary>
        /// Builds in order: contract row, customer code, salesperson code, agreement, profit
        /// center. The first missing piece throws, and the catch wraps every message, nested ones
        /// included, under the method-name prefix.
        /// </summary>
        public static GalaxyToSN PrepareGSNFromContract(string ContractID)
        {
            try
            {
                if (ContractID == "")
                {
                    throw new Exception("合同ID为空 !");
                }

                GalaxyToSN gsn = new GalaxyToSN();
                DataTable dt = SQL.GetDataTable(string.Format("select * from jck.v_Contract where 合同id={0}", FormatID(ContractID)));
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("合同不存在 !");
                }

                DataRow dr = dt.Rows[0];
                gsn.CustomerID = dr["客户id"].ToString();
                gsn.CustomerName = dr["客户名称"].ToString();
                gsn.CustomerSNCode = GetCustomerSNCode(gsn.CustomerID);
                gsn.UserID = dr["业务员ID"].ToString();
                gsn.UserName = dr["业务员"].ToString();
                gsn.UserSNCode = GetUserSNCode(gsn.UserID);
                gsn.CompanyContractNo = dr["公司合同号"].ToString();

                string AgreementID = dr["协议id"].ToString();
                if (AgreementID == "")
                {
                    throw new Exception("协议id不能为空 !");
                }

                // The profit center comes from the contract's agreement row, so an empty 协议id is
                // rejected before this query.
                dt = SQL.GetDataTable(string.Format("select * from Agreement where ag_AgreementID={0}", FormatID(AgreementID)));
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("协议不存在 !");
                }

                gsn.ProfitCenter = dt.Rows[0]["ag_ProfitCenter"].ToString();
                if (gsn.ProfitCenter == "")
                {
                    throw new Exception("利润中心为空 !");
                }
                return gsn;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("app.PrepareGSNFromContract方法失败: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Requires exactly one income row, so zero or several rows both throw. The user fields
        /// come from the 审核人 columns, and the profit center is computed by
        /// jck.f_PDIE_GetProfitCenter from the customer and user IDs instead of an agreement.
        /// </summary>
        public static GalaxyToSN PrepareGSNFromIncome(string IncomeID)
        {
            try
            {
                GalaxyToSN gsn = new GalaxyToSN();
                string sql = string.Format("select * from jck.v_Income where 来款单id={0}", FormatID(IncomeID));
                DataTable dt1 = SQL.GetDataTable(sql);
                if (dt1 == null || dt1.Rows.Count != 1)
                {
                    throw new Exception("来款单不存在!");
                }

                DataRow dr = dt1.Rows[0];
                gsn.CustomerID = dt1.Rows[0]["协议客户id"].ToString();
                gsn.CustomerName = dt1.Rows[0]["协议客户名称"].ToString();
                gsn.CustomerSNCode = GetCustomerSNCode(gsn.CustomerID);
                gsn.UserID = dt1.Rows[0]["审核人ID"].ToString();
                gsn.UserName = dt1.Rows[0]["审核人"].ToString();
                gsn.UserSNCode = GetUserSNCode(gsn.UserID);

                sql = string.Format("select jck.f_PDIE_GetProfitCenter({0}, {1})", FormatID(gsn.CustomerID), FormatID(gsn.UserID));
                gsn.ProfitCenter = SQL.GetValue(sql);

                if (gsn.ProfitCenter == "")
                {
                    throw new Exception("利润中心为空 !");
                }
                return gsn;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("app.PrepareGSNFromIncome方法失败: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Keeps two failures apart: no CustomerSystemCode row at all, and a row whose code is
        /// empty, where the message names the customer through App.GetCustomerNameByID.
        /// </summary>
        public static string GetCustomerSNCode(string CustomerID)
        {
            DataTable dt = SQL.GetDataTable(string.Format("select cs_PDFinPDCode from CustomerSystemCode where cs_CustomerID={0}", FormatID(CustomerID)));
            if (dt.Rows.Count == 0)
            {
                throw new Exception("客户不存在 !");
            }

            if (dt.Rows[0][0].ToString() == "")
            {
                throw new Exception(string.Format("{0} 还未设置南北code !", App.GetCustomerNameByID(CustomerID)));
            }

            return dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// Same two checks as GetCustomerSNCode, reading the department code from UserSystemCode
        /// with a generic message.
        /// </summary>
        public static string GetUserSNCode(string UserID)
        {
            DataTable dt = SQL.GetDataTable(string.Format("select uc_PDFinPDDeptCode from UserSystemCode where uc_UserID={0}", FormatID(UserID)));
            if (dt.Rows.Count == 0)
            {
                throw new Exception("用户不存在 !");
            }

            if (dt.Rows[0][0].ToString() == "")
            {
                throw new Exception("用户还未设置南北软件code !");
            }

            return dt.Rows[0][0].ToString();
        }

        #endregion

        /// <summary>
        /// Same rules as the FormatID in VoucherHelper_ExpSaleInvoice: canonical integer text or an
        /// exception.
        /// </summary>
        private static string FormatID(string value)
        {
            long id;
            if (!long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
            {
                throw new Exception(string.Format("ID格式不正确: {0}", value));
            }
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
