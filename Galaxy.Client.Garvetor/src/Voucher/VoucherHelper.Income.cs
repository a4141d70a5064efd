/*
 * Turns one audited income record into a two-line voucher and opens it in the preview form.
 * LoadData reads the record and related codes into an IncomeInfo. CreateVoucher then builds a
 * debit line for the receiving account and a credit line for the customer, both for the same CNY
 * amount.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Garvetor.Voucher;
using Galaxy.Client.Smart;


namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    class VoucherHelper_Income
    {
        /// <summary>
        /// Values taken from one income row and its related lookups. Defaults are empty strings and
        /// zero.
        /// </summary>
        internal class IncomeInfo
        {
            public decimal AmountCNY = 0;
            public GalaxyToSN gsn = null;
            public string BankID = "";
            public string IncomeDT = "";
            public string IncomeCustomerID = "";
            public string IncomeCustomerName = "";
            public string IncomeCustomerSNCode = "";
        }

        /// <summary>
        /// Throws unless the view returns exactly one row and that row has an auditor id, so
        /// unaudited or duplicated records never reach voucher creation.
        /// </summary>
        private static IncomeInfo LoadData(string IncomeID)
        {
            IncomeInfo info = new IncomeInfo();
            DataTable dt = SQL.GetDataTable(string.Format("select * from jck.v_Income where 来款单id='{0}'", NorlaTec_Voucher.EscapeSql(IncomeID)));
            if ((dt == null) || (dt.Rows.Count != 1))
            {
                throw new Exception("来款单不存在!");
            }
            DataRow dr = dt.Rows[0];
            if (dr["审核人ID"].ToString() == "")
            {
                throw new Exception("来款单还未审核!");
            }
            info.BankID = dr["收款银行ID"].ToString();
            info.AmountCNY = Convert.ToDecimal(dr["金额CNY"]);
            info.gsn = pdVoucherHelper.PrepareGSNFromIncome(IncomeID);
            info.IncomeDT = Convert.ToDateTime(dr["来款日期"]).ToString("yyyy-MM-dd");
            info.IncomeCustomerID = dr["来款客户ID"].ToString();
            info.IncomeCustomerName = dr["来款客户名称"].ToString();
            info.IncomeCustomerSNCode = pdVoucherHelper.GetCustomerSNCode(info.IncomeCustomerID);

            return info;
        }

        /// <summary>
        /// Returns true only when the preview closes with OK. This method does not call Insert
        /// itself. Missing permission, load failures and verification errors are all shown to the
        /// user and give false.
        /// </summary>
        public static bool CreateVoucher(string IncomeID)
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");
                IncomeInfo info = LoadData(IncomeID);
                
                // An empty bank id selects a cash voucher, and any other value selects a bank
                // voucher. Category 10 gives gentype 9910.
                NorlaTec_Voucher voucher = new NorlaTec_Voucher(info.BankID == "" ? NorlaTec_Voucher.VoucherType.现金凭证 : NorlaTec_Voucher.VoucherType.银行凭证, 10);
                voucher.HVoucher.vappendix = 1;
                voucher.HVoucher.innercode = IncomeID;
                voucher.HVoucher.vexpl = "预收国内来款";

                NorlaTec_Voucher.iVoucher _iVoucherD = null;
                NorlaTec_Voucher.iVoucher _iVoucherC = null;

                _iVoucherD = new NorlaTec_Voucher.iVoucher();
                _iVoucherD.expl = "预收款";
                _iVoucherD.vdc = 1;  
                // For a cash voucher the debit account is "1001". Otherwise it is the account
                // linked to the receiving bank.
                _iVoucherD.acode = (info.BankID == "" ? "1001" : pdVoucherHelper.GetBankFinAccountCode(info.BankID));
                _iVoucherD.bcode = info.gsn.UserSNCode;
                _iVoucherD.bname = info.gsn.UserName;
                _iVoucherD.odate = info.IncomeDT;
                _iVoucherD.pcode = info.gsn.CustomerName;

                _iVoucherD.rmb = info.AmountCNY;

                _iVoucherC = new NorlaTec_Voucher.iVoucher();
                _iVoucherC.expl =  "预收款";
                _iVoucherC.vdc =   -1;
                _iVoucherC.acode = "213103";
                _iVoucherC.bcode = info.gsn.UserSNCode;
                _iVoucherC.bname = info.gsn.UserName;
                _iVoucherC.ccode = info.IncomeCustomerSNCode;
                _iVoucherC.cname = info.IncomeCustomerName;
                _iVoucherC.jcode = info.gsn.ProfitCenter;
                _iVoucherC.odate = info.IncomeDT;
                _iVoucherC.rmb = info.AmountCNY;



                // Two lines with equal rmb on opposite sides meet both GetXML's two-line minimum
                // and VerifyData's balance check.
                voucher.IVouchers.Add(_iVoucherD);
                voucher.IVouchers.Add(_iVoucherC);
                return voucher.Show() == DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

    }
}
