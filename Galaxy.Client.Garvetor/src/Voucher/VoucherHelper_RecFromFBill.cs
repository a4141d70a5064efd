/*
 * Builds accounting vouchers for a receipt bill (收汇水单) in two modes. In "ys" mode it posts the
 * advance receipt, and in "fp" mode it posts the allocation of that receipt to contracts.
 * LoadDataRecFromFBillVoucher reads the bill from the database, checks the rules for the requested
 * mode and returns a RecFromFBillInfo. CreateVoucher_ys and CreateVoucher_fp then turn that object
 * into SNSoft_Voucher lines and show the voucher dialog. Both entry points check the permission
 * first and report any exception as an error message, returning false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 生成 预收汇/收汇分配的 凭证
    /// </summary>
    class VoucherHelper_RecFromFBill
    {
        /// <summary>
        /// Holds the data for one bill. gsnYS is filled only in "ys" mode. dtContract and
        /// gsnContract are filled only in "fp" mode, and gsnContract[i] always belongs to
        /// dtContract.Rows[i].
        /// </summary>
        internal class RecFromFBillInfo
        {
            public string FBillID = "";
            public string BankID = "";
            public string BankSNCode = "";
            public string 预收凭证号 = "";
            public string 分配凭证号 = "";
            public string Currency = "";
            public string 预收汇合同ID = "";
            public string BusinessDate = "";
            public decimal Amount;
            public decimal AmountCNY;
            public decimal Rate;
            public GalaxyToSN gsnYS;
            public decimal 剩余未分配金额;
            public DataTable dtContract;
            public List<GalaxyToSN> gsnContract = new List<GalaxyToSN>();

            public string 收汇性质确认人ID = "";
            public string 收汇性质确认人 = "";
        }

        /// <summary>
        /// ForWhat must be "ys" or "fp"; any other value throws. The bill-level checks, a missing
        /// bill and an unconfirmed bill, run before the mode is examined.
        /// </summary>
        internal static RecFromFBillInfo LoadDataRecFromFBillVoucher(string BillID, string ForWhat)
        {
            RecFromFBillInfo o = new RecFromFBillInfo();

            o.FBillID = BillID;
            // A null ID becomes empty, and single quotes are doubled so the ID can sit inside the
            // quoted SQL literals below.
            string safeBillID = (BillID ?? "").Replace("'", "''");
            string sql = "";
            sql = string.Format("select * from jck.v_RecFromFBill where 收汇水单ID='{0}'", safeBillID);

            DataTable dt = SQL.GetDataTable(sql);
            // Only the first row of the view is used.
            if (dt.Rows.Count == 0)
            {
                throw new Exception("收汇水单不存在!");
            }
            DataRow dr = dt.Rows[0];

            // An empty 确认人ID means the bill has not been confirmed, so no voucher of either kind
            // may be made.
            if (dr["确认人ID"].ToString() == "")
            {
                throw new Exception("收汇水单还未确认!");
            }

            sql = string.Format(@"SELECT dbo.Income.in_FreezeAmountCNY AS Expr1 FROM jck.RecFromFBill INNER JOIN dbo.Income ON jck.RecFromFBill.rf_IncomeID = dbo.Income.in_IncomeID WHERE jck.RecFromFBill.rf_ID = '{0}'", safeBillID);
            // A frozen amount above 0.01 only shows a notice. Loading continues and the voucher
            // can still be built.
            if (double.Parse(SQL.GetValue(sql)) > 0.01)
            {
                Galaxy.Client.Smart.Base.ShowInfo("当前收汇金额做过冻结操作!");
            }

            o.预收凭证号 = dr["预收凭证号"].ToString();
            o.分配凭证号 = dr["分配凭证号"].ToString();
            o.预收汇合同ID = dr["预收汇合同ID"].ToString();
            // The numeric and date columns are converted directly, so a DBNull in any of them
            // throws here.
            o.剩余未分配金额 = Convert.ToDecimal(dr["剩余未分配金额"]);
            o.收汇性质确认人ID = dr["收汇性质确认人ID"].ToString();
            o.收汇性质确认人 = dr["收汇性质确认人"].ToString();
            o.BankID = dr["收汇帐号ID"].ToString();
            o.BankSNCode = pdVoucherHelper.GetBankFinAccountCode(o.BankID);
            o.BusinessDate = Convert.ToDateTime(dr["收汇日期"]).ToString("yyyy-MM-dd");
            o.Amount = Convert.ToDecimal(dr["收汇金额"]);
            o.AmountCNY = Convert.ToDecimal(dr["收汇金额CNY"]);
            o.Rate = Convert.ToDecimal(dr["结汇汇率"]);
            o.Currency = dr["货币"].ToString();

            // Mode "ys" is refused once an allocation voucher number exists, and it requires a
            // 预收汇合同ID to look up gsnYS.
            if (ForWhat == "ys")
            {
                if (o.分配凭证号 != "")
                {
                    throw new Exception("收汇水单已经生成过分配凭证, 不能再生成预收凭证!");
                }

                if (o.预收汇合同ID == "")
                {
                    throw new Exception("收汇水单未做过预收汇!");
                }

                o.gsnYS = pdVoucherHelper.PrepareGSNFromContract(o.预收汇合同ID);
            }
            else if (ForWhat == "fp")
            {
                // Mode "fp" requires the remaining unallocated amount to be exactly zero, so even
                // 0.01 left over blocks it.
                if (o.剩余未分配金额 != 0)
                {
                    throw new Exception("收汇水单还未分配完毕!");
                }

                if (o.收汇性质确认人ID == "")
                {
                    throw new Exception("收汇分配人为空 !");
                }

                sql = string.Format("select * from [jck].[v_RecFromFBillContract] where 收汇水单ID='{0}'", safeBillID);
                o.dtContract = SQL.GetDataTable(sql);
                if (o.dtContract.Rows.Count == 0)
                {
                    throw new Exception("没有分配到合同的记录 !");
                }

                // Rows are visited in table order, so the gsnContract list stays index-aligned
                // with dtContract for the loop in CreateVoucher_fp.
                for (int i = 0; i < o.dtContract.Rows.Count; i++)
                {
                    GalaxyToSN gsn = pdVoucherHelper.PrepareGSNFromContract(o.dtContract.Rows[i]["合同ID"].ToString());
                    o.gsnContract.Add(gsn);
                }
            }
            else
            {
                throw new Exception("ForWhat参数无效 !");
            }

            return o;

        }

        /// <summary>
        /// Builds a two-line voucher from the bank account to 113104. Both lines carry the same
        /// rmb, fcy, rate and currency, so they offset each other.
        /// </summary>
        public static bool CreateVoucher_ys(string id)
        {
            try
            {
                Galaxy.Client.Smart.App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");

                RecFromFBillInfo b = LoadDataRecFromFBillVoucher(id, "ys");

                //生成凭证数据
                SNSoft_Voucher sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.银行凭证, 21);
                sv.HVoucher.vappendix = 1;
                sv.HVoucher.innercode = id;
                sv.HVoucher.vexpl = "出口预收汇";

                SNSoft_Voucher.iVoucher iv = new SNSoft_Voucher.iVoucher();
                iv.expl = "应收外汇无主款";
                // vdc 1 and vdc -1 mark the two opposite sides of the entry. Every voucher built
                // here has at least one line of each sign.
                iv.vdc = 1;
                iv.acode = b.BankSNCode;
                iv.bcode = b.gsnYS.UserSNCode;
                iv.bname = b.gsnYS.UserName;
                iv.odate = b.BusinessDate;
                iv.rmb = b.AmountCNY;
                iv.fcy = b.Amount;
                iv.rerate = b.Rate;
                iv.fcode = b.Currency;
                sv.IVouchers.Add(iv);

                iv = new SNSoft_Voucher.iVoucher();
                iv.expl = "应收外汇无主款";
                iv.vdc = -1;
                iv.acode = "113104";
                iv.bcode = b.gsnYS.UserSNCode;
                iv.bname = b.gsnYS.UserName;
                iv.ccode = b.gsnYS.CustomerSNCode;
                iv.cname = b.gsnYS.CustomerName;
                iv.jcode = b.gsnYS.ProfitCenter;
                iv.odate = b.BusinessDate;
                iv.rmb = b.AmountCNY;
                iv.fcy = b.Amount;
                iv.rerate = b.Rate;
                iv.fcode = b.Currency;
                sv.IVouchers.Add(iv);

                // Returns true only when the user closes the voucher dialog with OK.
                return sv.Show() == DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds one line with vdc 1 for the full receipt, then one line with vdc -1 per allocated
        /// contract against 113102. The contract lines are adjusted so their rmb total equals
        /// AmountCNY.
        /// </summary>
        public static bool CreateVoucher_fp(string id)
        {
            try
            {
                Galaxy.Client.Smart.App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");

                RecFromFBillInfo b = LoadDataRecFromFBillVoucher(id, "fp");

                //生成凭证数据
                SNSoft_Voucher sv;

                SNSoft_Voucher.iVoucher iv;

                // If an advance voucher already exists, the single line with vdc 1 goes to 113104
                // on a 转帐凭证 with customer data. Otherwise it goes straight to the bank account on
                // a 银行凭证.
                if (b.预收凭证号 != "")
                {
                    sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.转帐凭证, 22);
                    sv.HVoucher.vappendix = 1;
                    sv.HVoucher.innercode = id;
                    sv.HVoucher.vexpl = "出口收汇";

                    iv = new SNSoft_Voucher.iVoucher();
                    iv.expl = "出口收汇";
                    iv.vdc = 1;
                    iv.acode = "113104";
                    iv.bcode = pdVoucherHelper.GetUserSNCode(b.收汇性质确认人ID);
                    iv.bname = b.收汇性质确认人;
                    // gsnContract[0] always exists here because loading throws when no contract
                    // rows are found.
                    iv.ccode = b.gsnContract[0].CustomerSNCode;
                    iv.cname = b.gsnContract[0].CustomerName;
                    iv.rmb = b.AmountCNY;
                    iv.fcy = b.Amount;
                    iv.rerate = b.Rate;
                    iv.fcode = b.Currency;
                    iv.jcode = b.gsnContract[0].ProfitCenter;
                    sv.IVouchers.Add(iv);

                }
                else
                {
                    sv = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.银行凭证, 22);
                    sv.HVoucher.vappendix = 1;
                    sv.HVoucher.innercode = id;
                    sv.HVoucher.vexpl = "出口收汇";

                    iv = new SNSoft_Voucher.iVoucher();
                    iv.expl = "出口收汇";
                    iv.vdc = 1;
                    iv.acode = b.BankSNCode;
                    iv.bcode = pdVoucherHelper.GetUserSNCode(b.收汇性质确认人ID);
                    iv.bname = b.收汇性质确认人;
                    iv.rmb = b.AmountCNY;
                    iv.fcy = b.Amount;
                    iv.rerate = b.Rate;
                    iv.fcode = b.Currency;
                    sv.IVouchers.Add(iv);

                }





                // sum accumulates the rounded rmb of each contract line, so the final line can
                // absorb the rounding difference.
                decimal sum = 0;
                for (int i = 0; i < b.dtContract.Rows.Count; i++)
                {
                    iv = new SNSoft_Voucher.iVoucher();

                    GalaxyToSN gsn = b.gsnContract[i];
                    iv.expl = "出口收汇";
                    iv.vdc = -1;
                    iv.acode = "113102";
                    iv.bcode = gsn.UserSNCode;
                    iv.bname = gsn.UserName;
                    iv.ccode = gsn.CustomerSNCode;
                    iv.cname = gsn.CustomerName;
                    iv.jcode = gsn.ProfitCenter;
                    iv.hcode = gsn.CompanyContractNo;
                    iv.xcode = gsn.CompanyContractNo;
                    iv.fcy = Convert.ToDecimal(b.dtContract.Rows[i]["收汇金额"]);
                    iv.rerate = b.Rate;
                    // The rate is divided by 100. For example, fcy 1000 at rate 710 gives 1000 *
                    // 710 / 100 = 7100.00, rounded to two places.
                    iv.rmb = Math.Round(iv.fcy.Value * b.Rate / 100, 2);
                    iv.fcode = b.Currency;
                    iv.odate = b.BusinessDate;
                    iv.rdate = b.BusinessDate;

                    sum += iv.rmb.Value;

                    // The last line takes the remainder so the contract lines add up to AmountCNY.
                    // With AmountCNY 7000.00 and lines of 2333.35 and 4666.68, sum is 7000.03, so
                    // the last line becomes 4666.68 + 7000.00 - 7000.03 = 4666.65. With one
                    // contract, that line simply equals AmountCNY.
                    if (i == b.dtContract.Rows.Count - 1)
                    {
                        //最后一笔  细分为多个进项时 方正需要
                        sum = Math.Round(sum, 2);
                        iv.rmb = iv.rmb + b.AmountCNY - sum;
                    }

                    sv.IVouchers.Add(iv);
                }

                // Returns true only when the voucher dialog closes with OK; an error anywhere
                // above returns false after showing the message.
                return sv.Show() == DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }
    }
}
