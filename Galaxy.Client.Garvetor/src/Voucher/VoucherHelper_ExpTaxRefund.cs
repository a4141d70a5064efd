/*
 * Builds the two export tax refund vouchers from stored-procedure rows keyed by a refund id. Each
 * method checks permission, fetches its rows, fills an SNSoft_Voucher header, then adds lines per
 * row, looking up salesperson codes through pdVoucherHelper.PrepareGSNFromContract with the row's
 * ContractID. The difference voucher is a transfer voucher with two lines per row. The income
 * voucher is a bank voucher with one total bank line followed by one credit per row. Both return
 * true only when the user confirms the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using System.Data.SqlClient;
using Galaxy.Client.Environment;
using static Galaxy.Client.Smart.DBPisces;

namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Export tax refund vouchers. Rows come from stored procedures; null or empty results return
    /// false without showing a dialog.
    /// </summary>
    class VoucherHelper_ExpTaxRefund
    {
        //退税差额凭证 ............................................................................................................
        public static bool CreateVoucherDifference(string trid, string BatchNo = "")
        {
            try
            {
                // Any exception in this block, from the permission check through the per-row
                // lookups, ends in the catch, which shows the message and returns false.
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");

                DataTable dtb = DB.ProcForDataTable("jck.p_ExpTaxRefund_Voucher_Difference",
                    new string[] { "@id" }, new string[] { trid });

                if (dtb == null)
                { return false; }

                if (dtb.Rows.Count == 0)
                {
                    return false;
                }

                SNSoft_Voucher v = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.转帐凭证, VoucherCategoryID.expTaxRefundDifference);
                v.HVoucher.vappendix = 1;
                v.HVoucher.innercode = trid;
                // With the default empty BatchNo the description still ends with the separator, as
                // "退税差异: ".
                v.HVoucher.vexpl = "退税差异: " + BatchNo;

                SNSoft_Voucher.iVoucher Istmpv = null;
                SNSoft_Voucher.iVoucher tmpv = null;

                // Every row gives two lines with the same amount, so the voucher grows by two
                // lines per row and balances row by row.
                foreach (DataRow dr in dtb.Rows)
                {
                    string ProfitCenter = dr["ProfitCenter"].ToString();
                    string cNo = dr["ContractNo"].ToString();
                    string ContractID = dr["ContractID"].ToString();
                    decimal amt = Convert.ToDecimal(dr["Amt"]);
                    // Called only for the salesperson codes. The profit center comes from the
                    // procedure row, and this call still throws if the contract lacks a customer
                    // or agreement mapping.
                    GalaxyToSN gsn = pdVoucherHelper.PrepareGSNFromContract(ContractID);

                    Istmpv = new SNSoft_Voucher.iVoucher();
                    Istmpv.expl = "退税差额";
                    Istmpv.vdc = 1;
                    Istmpv.acode = "540103";
                    Istmpv.bcode = gsn.UserSNCode;
                    Istmpv.bname = gsn.UserName;
                    Istmpv.gcode = "9801009000";
                    Istmpv.hcode = cNo;
                    Istmpv.jcode = ProfitCenter;
                    Istmpv.rmb = amt;
                    v.IVouchers.Add(Istmpv);

                    tmpv = new SNSoft_Voucher.iVoucher();
                    tmpv.expl = "退税差额";
                    tmpv.vdc = 1; ;
                    tmpv.acode = "11610103";
                    tmpv.bcode = gsn.UserSNCode;
                    tmpv.bname = gsn.UserName;
                    tmpv.hcode = cNo;
                    tmpv.jcode = ProfitCenter;
                    // Both lines use vdc 1, so the offset comes from negating the amount rather
                    // than flipping the side: amt 250 gives 250 on 540103 and -250 on 11610103.
                    tmpv.rmb = -amt;
                    v.IVouchers.Add(tmpv);
                }

                // A cancelled dialog returns false, the same result as an error, so callers cannot
                // tell the two apart.
                return v.Show() == DialogResult.OK;
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
                return false;
            }
        }

        //到账凭证 .......................................................................................................
        public static bool CreateVoucherIncome(string trid, string BatchNo = "")
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");

                DataTable dtb = DB.ProcForDataTable("jck.p_ExpTaxRefund_Voucher_Income",
                    new string[] { "@id" }, new string[] { trid });

                if (dtb == null)
                { return false; }

                if (dtb.Rows.Count == 0)
                {
                    return false;
                }

                // This one is a bank voucher, unlike the transfer voucher used for the difference.
                SNSoft_Voucher v = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.银行凭证, VoucherCategoryID.expTaxRefundIncome);
                v.HVoucher.vappendix = 1;
                v.HVoucher.innercode = trid;
                v.HVoucher.vexpl = "收退税款: " + BatchNo;

                SNSoft_Voucher.iVoucher Istmpv = null;
                SNSoft_Voucher.iVoucher tmpv = null;

                // The total is summed in a first pass so that the bank line comes before the
                // per-contract credits. It equals the sum of their amounts.
                decimal amt = 0;
                foreach (DataRow dr in dtb.Rows)
                {
                    amt += Convert.ToDecimal(dr["tn_Amount"]);
                }
                // The bank line carries a fixed account and sub code with no contract or profit
                // center. For rows of 100 and 250 it is debited 350, and the loop below credits
                // 100 and 250.
                Istmpv = new SNSoft_Voucher.iVoucher();
                Istmpv.expl = "收退税款";
                Istmpv.vdc = 1;
                Istmpv.acode = "100202";
                Istmpv.bcode = "11069999";
                Istmpv.bname = "";

                Istmpv.rmb = amt;
                v.IVouchers.Add(Istmpv);

                foreach (DataRow dr in dtb.Rows)
                {
                    string ProfitCenter = dr["ProfitCenter"].ToString();
                    string cNo = dr["ContractNo"].ToString();
                    string ContractID = dr["ContractID"].ToString();
                    decimal tn_Amount = Convert.ToDecimal(dr["tn_Amount"]);
                    // If any contract lacks a customer, salesperson or agreement mapping, this
                    // throws and the whole voucher is dropped, even though the bank total is
                    // already added.
                    GalaxyToSN gsn = pdVoucherHelper.PrepareGSNFromContract(ContractID);

                    tmpv = new SNSoft_Voucher.iVoucher();
                    tmpv.expl = "收退税款: " + cNo;
                    // vdc -1 with a positive amount puts each contract's share on the credit side,
                    // against the single debit above.
                    tmpv.vdc = -1; ;
                    tmpv.acode = "11610103";
                    tmpv.bcode = gsn.UserSNCode;
                    tmpv.bname = gsn.UserName;
                    tmpv.hcode = cNo;
                    tmpv.jcode = ProfitCenter;
                    tmpv.rmb = tn_Amount;
                    v.IVouchers.Add(tmpv);
                }

                // The voucher is only built in memory until here, so nothing is kept from the
                // lines above unless the user confirms.
                return v.Show() == DialogResult.OK;
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
                return false;
            }
        }
    }
}
