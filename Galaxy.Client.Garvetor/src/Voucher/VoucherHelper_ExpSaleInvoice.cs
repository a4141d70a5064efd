/*
 * Builds and shows a transfer voucher for one confirmed export sales invoice. LoadData reads the
 * invoice header, the confirmed contract receipts when a CNY difference exists, the goods lines,
 * and the customer, salesperson and profit-center codes from
 * pdVoucherHelper.PrepareGSNFromContract, together with USD conversions, into an
 * ExpSaleInvoiceInfo. CreateVoucher turns that object into entry lines in a fixed order: the
 * opening 113102 side (one line, or one per receipt plus a deduction line), then a sales line per
 * goods row with an extra tax line for rows without refund, then an optional attached-amount line.
 * The voucher dialog then opens, and any exception along the way becomes an error message and a
 * false result.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using System.Data.SqlClient;
using static Galaxy.Client.Smart.DBPisces;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    public class VoucherHelper_ExpSaleInvoice
    {
        #region inner class

        /// <summary>
        /// Carries what LoadData reads for one invoice into CreateVoucher; the dates are already
        /// text in yyyy-MM-dd form, and dtContractRec stays null unless DiffAmount is at least
        /// 0.01.
        /// </summary>
        internal class ExpSaleInvoiceInfo
        {
            public string InvoiceNo = "";
            public string InvoiceDT = "";
            public string ContractID = "";
            public string ContractNo = "";
            public string ConfirmDT = "";
            public string Currency = "";
            public decimal Amount = default(decimal);
            public decimal AmountCNY = default(decimal);
            public decimal AmountUSD = default(decimal);
            public decimal AttAmountCNY = default(decimal);
            public decimal AttAmount = default(decimal);
            public decimal AttAmountUSD = default(decimal);
            /// <summary>
            /// Rate100 comes from 记账汇率 and fills rerate on the single opening line, every goods
            /// line and the attached line; per-receipt lines take rf_Rate instead, and the
            /// deduction and tax lines set none.
            /// </summary>
            public decimal Rate100 = default(decimal);
            /// <summary>
            /// Both ToUSD calls in LoadData write this field, so it holds the rate returned for
            /// AttAmount; goods and attached lines copy it into uerate.
            /// </summary>
            public decimal ueRate100 = default(decimal);
            public GalaxyToSN gsn = null;
            public DataTable dtGoods;

            /// <summary>
            /// Zero when 结汇CNY is NULL; CreateVoucher treats any absolute value under 0.01 as
            /// nothing received.
            /// </summary>
            public decimal recAmountCNY = default(decimal);
            public decimal DiffAmount = default(decimal);
            public DataTable dtContractRec;
        }

        #endregion

        #region private method

        /// <summary>
        /// Throws on a missing or unconfirmed invoice, and failures from PrepareGSNFromContract or
        /// the conversions propagate unchanged to CreateVoucher's catch.
        /// </summary>
        private static ExpSaleInvoiceInfo LoadData(string InvoiceID)
        {
            ExpSaleInvoiceInfo ess = new ExpSaleInvoiceInfo();
            string sql = string.Format("select * from [jck].[v_ExpSaleInvoice] where 销售发票ID={0}", FormatID(InvoiceID));
            DataTable dt = SQL.GetDataTable(sql);
            if (dt.Rows.Count == 0)
            {
                throw new Exception("出口销售发票不存在!");
            }

            DataRow dr = dt.Rows[0];
            // A NULL confirm time also reads as empty text here, so this check keeps
            // Convert.ToDateTime below from failing on it; the confirm date later dates every
            // entry and every USD conversion.
            if (dr["确认时间"].ToString() == "")
            {
                throw new Exception("发票还未确认 !");
            }

            ess.ContractID = dr["销售合同ID"].ToString();
            ess.ContractNo = dr["公司合同号"].ToString();
            ess.ConfirmDT = Convert.ToDateTime(dr["确认时间"]).ToString("yyyy-MM-dd");
            ess.InvoiceNo = dr["发票号码"].ToString();
            ess.InvoiceDT = Convert.ToDateTime(dr["发票日期"]).ToString("yyyy-MM-dd");
            ess.Currency = dr["货币"].ToString();
            ess.Amount = Convert.ToDecimal(dr["金额"]);
            ess.AmountCNY = Convert.ToDecimal(dr["金额CNY"]);
            ess.AttAmount = Convert.ToDecimal(dr["附加金额"]);
            ess.AttAmountCNY = Convert.ToDecimal(dr["附加金额CNY"]);

            ess.Rate100 = Convert.ToDecimal(dr["记账汇率"]);

            // Receipts may be NULL when nothing has been settled, so zero is used instead of
            // letting Convert.ToDecimal fail.
            if (dr["结汇CNY"] == DBNull.Value)
            {
                ess.recAmountCNY = 0;
            }
            else
            {
                ess.recAmountCNY = Convert.ToDecimal(dr["结汇CNY"]);
            }
            ess.DiffAmount = Convert.ToDecimal(dr["差额CNY"]);

            // Receipts are read only when the difference is at least 0.01; each confirmed receipt
            // row carries its foreign amount, rate and a CNY value computed in SQL as amount ×
            // rate / 100 rounded to 2 places, e.g. 1000 at rate 650 gives 6500.00.
            if (ess.DiffAmount >= 0.01M)
            {
                sql = string.Format(@" SELECT        jck.RecFromFBill.rf_Currency, jck.RecFromFBillContract.rc_Amount, jck.RecFromFBill.rf_Rate, 
                         ROUND(jck.RecFromFBillContract.rc_Amount * jck.RecFromFBill.rf_Rate / 100, 
                         2) AS RecAmtCNY
FROM            jck.RecFromFBillContract INNER JOIN
                         jck.RecFromFBill ON jck.RecFromFBillContract.rc_RFID = jck.RecFromFBill.rf_ID
WHERE        (jck.RecFromFBill.rf_ConfirmUserID IS NOT NULL) AND (jck.RecFromFBillContract.rc_ContractID = {0})", FormatID(ess.ContractID));

                ess.dtContractRec = SQL.GetDataTable(sql);
            }

            // Customer, salesperson and profit-center codes are all required; a missing one throws
            // here and aborts the whole voucher.
            ess.gsn = pdVoucherHelper.PrepareGSNFromContract(ess.ContractID);

            sql = string.Format("select * from [jck].[v_ExpSaleInvoiceDetail] where 销售发票ID={0}", FormatID(InvoiceID));
            ess.dtGoods = SQL.GetDataTable(sql);

            //转成美金
            app.ToUSD(ess.Currency, ess.ConfirmDT, ess.Amount, out ess.AmountUSD, out ess.ueRate100);
            // Both conversions use the confirm date; the second writes ueRate100 after the first,
            // so the stored rate is the one returned for AttAmount.
            app.ToUSD(ess.Currency, ess.ConfirmDT, ess.AttAmount, out ess.AttAmountUSD, out ess.ueRate100);

            return ess;
        }

        /// <summary>
        /// Returns true only when the voucher dialog closes with OK; any exception from the
        /// permission check, loading or building is shown through Base.ShowError and yields false
        /// without opening the dialog.
        /// </summary>
        public static bool CreateVoucher(string InvoiceID)
        {
            // Quantity written on the attached-amount line.
            int ds = 1;

            try
            {
                // Checked before LoadData, so the permission test comes ahead of any invoice
                // reads.
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");
                ExpSaleInvoiceInfo ess = LoadData(InvoiceID);

                SNSoft_Voucher v = new SNSoft_Voucher(SNSoft_Voucher.VoucherType.转帐凭证, 40);
                v.HVoucher.vappendix = 2;
                // The invoice ID is kept as innercode, tying the voucher to its source invoice.
                v.HVoucher.innercode = InvoiceID;
                v.HVoucher.vexpl = "出口销售";

                // Ordered by 总价 descending, so the leading row is the highest-priced goods line;
                // its HSNo becomes gcode on the deduction line.
                string hsno = SQL.GetValue(string.Format(
                    @"SELECT TOP (1) PERCENT HSNo FROM jck.v_ExpSaleInvoiceDetail
                                WHERE 销售发票ID ={0} ORDER BY 总价 DESC", FormatID(InvoiceID)));

                double otherCNY = 0.0;
                double taxCNY = 0.0;

                SNSoft_Voucher.iVoucher Istmpv = null;
                SNSoft_Voucher.iVoucher tmpv = null;

                #region sale
                // One line for the full invoice amount is used when there is no positive
                // difference or nothing was received; otherwise the amount is split per receipt.
                // Example: DiffAmount 0 gives a single line with rmb = AmountCNY, while DiffAmount
                // 120 with recAmountCNY 6500 gives the receipt lines plus a deduction line.
                if (ess.DiffAmount <= decimal.Zero || Math.Abs(ess.recAmountCNY) < 0.01M)
                {
                    Istmpv = new SNSoft_Voucher.iVoucher();
                    Istmpv.expl = "销售";
                    Istmpv.vdc = 1;
                    Istmpv.acode = "113102";
                    Istmpv.bcode = ess.gsn.UserSNCode;
                    Istmpv.bname = ess.gsn.UserName;
                    Istmpv.ccode = ess.gsn.CustomerSNCode;
                    Istmpv.cname = ess.gsn.CustomerName;
                    Istmpv.fcode = ess.Currency;
                    Istmpv.hcode = ess.ContractNo;
                    Istmpv.jcode = ess.gsn.ProfitCenter;
                    Istmpv.xcode = ess.ContractNo;
                    Istmpv.rmb = ess.AmountCNY;
                    Istmpv.fcy = ess.Amount;
                    Istmpv.rerate = ess.Rate100;
                    Istmpv.odate = ess.ConfirmDT;

                    v.IVouchers.Add(Istmpv);
                }
                else
                {
                    // One entry per confirmed receipt, each with that receipt's CNY value, foreign
                    // amount and rate, so these lines together carry the received amounts instead
                    // of AmountCNY.
                    for (int ik = 0; ik < ess.dtContractRec.Rows.Count; ik++)
                    {
                        Istmpv = new SNSoft_Voucher.iVoucher();
                        Istmpv.expl = "销售";
                        Istmpv.vdc = 1;
                        Istmpv.acode = "113102";
                        Istmpv.bcode = ess.gsn.UserSNCode;
                        Istmpv.bname = ess.gsn.UserName;
                        Istmpv.ccode = ess.gsn.CustomerSNCode;
                        Istmpv.cname = ess.gsn.CustomerName;
                        Istmpv.fcode = ess.Currency;
                        Istmpv.hcode = ess.ContractNo;
                        Istmpv.jcode = ess.gsn.ProfitCenter;
                        Istmpv.xcode = ess.ContractNo;
                        Istmpv.rmb = Convert.ToDecimal(ess.dtContractRec.Rows[ik]["RecAmtCNY"]);
                        Istmpv.fcy = Convert.ToDecimal(ess.dtContractRec.Rows[ik]["rc_Amount"]);
                        Istmpv.rerate = Convert.ToDecimal(ess.dtContractRec.Rows[ik]["rf_Rate"]);
                        Istmpv.odate = ess.ConfirmDT;
                        v.IVouchers.Add(Istmpv);
                    }

                    Istmpv = new SNSoft_Voucher.iVoucher();
                    Istmpv.expl = "国外扣费";
                    // The difference is booked by size: up to 3000 it goes to 550303 with vdc 1
                    // and a positive amount, above that to 510103 with vdc -1 and the amount
                    // negated. Example: 120 gives rmb 120, 5000 gives rmb -5000.
                    if (ess.DiffAmount <= 3000)
                    {
                        Istmpv.vdc = 1;
                        Istmpv.acode = "550303";
                        Istmpv.rmb = ess.DiffAmount;
                        Istmpv.gcode = hsno;
                    }
                    else
                    {
                        Istmpv.acode = "510103";
                        Istmpv.vdc = -1;
                        Istmpv.rmb = ess.DiffAmount * (-1);
                        Istmpv.gcode = hsno;
                    }

                    Istmpv.bcode = ess.gsn.UserSNCode;
                    Istmpv.bname = ess.gsn.UserName;
                    Istmpv.hcode = ess.ContractNo;
                    Istmpv.jcode = ess.gsn.ProfitCenter;
                    Istmpv.xcode = ess.ContractNo;
                    Istmpv.odate = ess.ConfirmDT;
                    v.IVouchers.Add(Istmpv);
                }
                #endregion

                // Each goods row yields a sales line; rows flagged 退税 keep their whole CNY total
                // on it, while other rows have the tax split off into a second line.
                for (int intSel = 0; intSel < ess.dtGoods.Rows.Count; intSel++)
                {
                    DataRow dr = ess.dtGoods.Rows[intSel];
                    if (Convert.ToBoolean(dr["退税"]))
                    {
                        tmpv = new SNSoft_Voucher.iVoucher();
                        tmpv.expl = "销售";
                        tmpv.vdc = -1;
                        tmpv.acode = "510103";
                        tmpv.bcode = ess.gsn.UserSNCode;
                        tmpv.bname = ess.gsn.UserName;
                        tmpv.fcode = ess.Currency;
                        tmpv.gcode = dr["HSNo"].ToString();
                        tmpv.hcode = ess.ContractNo;
                        tmpv.jcode = ess.gsn.ProfitCenter;
                        tmpv.rmb = Convert.ToDecimal(dr["总价CNY"]);
                        tmpv.fcy = Convert.ToDecimal(dr["总价"]);
                        decimal lineUSD, lineRate100;
                        // Each line gets its own USD value from its foreign total at the confirm
                        // date; the rate returned here is dropped and ess.ueRate100 is used for
                        // uerate.
                        app.ToUSD(ess.Currency, ess.ConfirmDT, tmpv.fcy.Value, out lineUSD, out lineRate100);
                        tmpv.usd = lineUSD;
                        tmpv.qty = Convert.ToDecimal(dr["数量"]);
                        tmpv.rerate = ess.Rate100;
                        tmpv.uerate = ess.ueRate100;
                        tmpv.qtyunit = dr["单位"].ToString();
                        tmpv.taxrate = 0.17m;
                        tmpv.odate = ess.ConfirmDT;
                        v.IVouchers.Add(tmpv);
                    }
                    else
                    {
                        // Treats 总价CNY as including 17% tax: for 1170.00, tax is 1170 / 1.17 ×
                        // 0.17 = 170.00 and the remaining 1000.00 goes on the sales line, so the
                        // two lines add back to the row total.
                        taxCNY = Math.Round(Convert.ToDouble(dr["总价CNY"]) / 1.17 * 0.17, 2);
                        otherCNY = Math.Round(Convert.ToDouble(dr["总价CNY"]) - taxCNY, 2);

                        tmpv = new SNSoft_Voucher.iVoucher();
                        tmpv.expl = "销售";
                        tmpv.vdc = -1;
                        tmpv.acode = "510103";
                        tmpv.bcode = ess.gsn.UserSNCode;
                        tmpv.bname = ess.gsn.UserName;
                        tmpv.fcode = ess.Currency;
                        tmpv.gcode = dr["HSNo"].ToString();
                        tmpv.hcode = ess.ContractNo;
                        tmpv.jcode = ess.gsn.ProfitCenter;
                        tmpv.rmb = Convert.ToDecimal(otherCNY);
                        tmpv.fcy = Convert.ToDecimal(dr["总价"]);
                        decimal lineUSD, lineRate100;
                        app.ToUSD(ess.Currency, ess.ConfirmDT, tmpv.fcy.Value, out lineUSD, out lineRate100);
                        tmpv.usd = lineUSD;
                        tmpv.qty = Convert.ToDecimal(dr["数量"]);
                        tmpv.rerate = ess.Rate100;
                        tmpv.uerate = ess.ueRate100;
                        tmpv.qtyunit = dr["单位"].ToString();
                        tmpv.taxrate = 0.17m;
                        tmpv.odate = ess.ConfirmDT;
                        v.IVouchers.Add(tmpv);

                        // The tax portion gets its own line with no currency, foreign amount,
                        // quantity or rate set.
                        tmpv = new SNSoft_Voucher.iVoucher();
                        tmpv.expl = "不退税征税";
                        tmpv.vdc = -1;
                        tmpv.acode = "2171030603";
                        tmpv.bcode = ess.gsn.UserSNCode;
                        tmpv.bname = ess.gsn.UserName;
                        tmpv.hcode = ess.ContractNo;
                        tmpv.jcode = ess.gsn.ProfitCenter;
                        tmpv.rmb = Convert.ToDecimal(taxCNY);
                        v.IVouchers.Add(tmpv);
                    }
                }

                // Only a positive attached amount adds a line; zero or negative adds nothing. The
                // line uses a fixed gcode, quantity ds and unit 件.
                if (ess.AttAmount > 0)
                {
                    tmpv = new SNSoft_Voucher.iVoucher();
                    tmpv.expl = "附加销售";
                    tmpv.vdc = -1; ;
                    tmpv.acode = "510103";
                    tmpv.bcode = ess.gsn.UserSNCode;
                    tmpv.bname = ess.gsn.UserName;
                    tmpv.fcode = ess.Currency;
                    tmpv.gcode = "9801009000";
                    tmpv.hcode = ess.ContractNo;
                    tmpv.jcode = ess.gsn.ProfitCenter;
                    tmpv.rmb = ess.AttAmountCNY;
                    tmpv.fcy = ess.AttAmount;
                    tmpv.usd = ess.AttAmountUSD;
                    tmpv.qty = ds;
                    tmpv.rerate = ess.Rate100;
                    tmpv.uerate = ess.ueRate100;
                    tmpv.qtyunit = "件";
                    tmpv.taxrate = 0.17m;
                    tmpv.odate = ess.ConfirmDT;
                    v.IVouchers.Add(tmpv);
                }

                return v.Show() == DialogResult.OK;
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Accepts only text that parses as a 64-bit integer under NumberStyles.Integer, where
        /// surrounding whitespace and a leading sign are allowed, and returns its canonical form: "
        /// 42 " becomes "42", "+007" becomes "7". Empty, null, non-numeric or out-of-range text
        /// throws, so only digits and an optional minus sign reach the SQL strings built with it.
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
        #endregion
    }
}
