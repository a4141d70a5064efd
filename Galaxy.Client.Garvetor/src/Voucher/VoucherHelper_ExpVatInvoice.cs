/*
 * Builds two transfer vouchers for a confirmed export purchase VAT invoice. The first books goods
 * into stock against a payable to the seller; the second moves the cost into cost of sales and
 * books refund accounts. LoadData reads the invoice header, goods lines and contracts from
 * database views into an ExpVatInvoiceInfo, choosing a single-contract or multi-contract layout;
 * when several contracts have no allocation yet, it asks the user to allocate them in a form.
 * CreateVoucher and CreateVoucherJZ each check a permission, call LoadData, append debit and
 * credit lines to a NorlaTec_Voucher and show it. Each gsn list is filled in the row order of its
 * table and read by the same index, so the two must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Garvetor.Export;

namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>生成出口进项发票凭证</summary> 
    class VoucherHelper_ExpVatInvoice
    {
        /// <summary>
        /// Holds everything one voucher run needs for one invoice, filled once by LoadData and then
        /// only read; which goods table and which gsn field are populated depends on MultiContract.
        /// </summary>
        internal class ExpVatInvoiceInfo
        {
            /// <summary>
            /// Both dates are stored as "yyyy-MM-dd" text, and InvoiceDT becomes the odate of the
            /// lines that set one.
            /// </summary>
            public string InvoiceNo = "", InvoiceDT = "";
            /// <summary>
            /// True when the invoice's 抵扣联 flag is true; it decides whether stock is booked
            /// excluding tax with a separate tax line, or at the tax-inclusive total.
            /// </summary>
            public bool DKL = true;
            /// <summary>
            /// SellerSNCode is looked up from SellerID and, with SellerName, fills the ccode and
            /// cname of the payable lines.
            /// </summary>
            public string SellerID = "", SellerName = "", SellerSNCode = "";
            public decimal Amount, Tax, Total;
            /// <summary>
            /// True whenever the distinct-contract count is not exactly "1", so a count of zero
            /// also selects the multi-contract layout.
            /// </summary>
            public bool MultiContract = false;
            /// <summary>
            /// Besides the listed columns, the voucher code reads 税率 and 预估退税金额 from these rows.
            /// </summary>
            public DataTable SingleContract_dtGoods; //各行分录: HSNo, 数量, 单位, 金额, 税额, 价税合计, 零税率退税额/预估退税额                        
            /// <summary>
            /// Contract data for the single contract, shared by every goods line in that layout.
            /// </summary>
            public GalaxyToSN SingleContract_gsn;            
            /// <summary>
            /// Besides the listed columns, the voucher code also reads HSNo, 数量, 单位, 价税合计 and 税率
            /// from these rows.
            /// </summary>
            public DataTable MultContracts_dtGoods; //各行分录: 金额, 税额, 退税额,                                   
            /// <summary>
            /// One entry per MultContracts_dtGoods row, in the same order, so row i uses entry i.
            /// </summary>
            public List<GalaxyToSN> MultContracts_gsn = new List<GalaxyToSN>();
            /// <summary>
            /// One row per invoice contract, read in both layouts; 价税合计 drives the payable lines
            /// and 退税额 the refund lines.
            /// </summary>
            public DataTable dtContract;
            /// <summary>
            /// One entry per dtContract row, in the same order, read by index.
            /// </summary>
            public List<GalaxyToSN> Contracts_gsn = new List<GalaxyToSN>();
            public string User = "", UserID = "", UserSNCode = "";
            public string Customer = "", CustomerID = "", CustomerSNCode = "";

            /// <summary>
            /// Set from 确认时间 as "yyyy-MM-dd"; LoadData refuses invoices that have no confirmation
            /// time.
            /// </summary>
            public string ConfirmDT = "";
        }

        /// <summary>
        /// Runs every query for one invoice and returns a filled ExpVatInvoiceInfo, throwing an
        /// Exception with a user-facing message when the invoice is missing, unconfirmed or the
        /// allocation is cancelled. May open a question box and a modal form, so it must run on the
        /// UI thread.
        /// </summary>
        static ExpVatInvoiceInfo LoadData(string InvoiceID)
        {
            ExpVatInvoiceInfo mInfo = new ExpVatInvoiceInfo();
            long parsedID;
            // Only text that parses as a long gets past here, and the reformatted number is what
            // every query below embeds; for example " 42" becomes "42", while "abc" fails with the
            // same not-found message as an unknown id.
            if (!long.TryParse(InvoiceID, out parsedID)) throw new Exception("出口进项发票不存在!");
            InvoiceID = parsedID.ToString();
            string sql = string.Format("select * from jck.v_ExpVATInvoice where 进项发票ID={0}", InvoiceID);
            DataTable dtPrimary = SQL.GetDataTable(sql);
            // The header view is expected to give one row per invoice; only the first row is used.
            if (dtPrimary.Rows.Count == 0) throw new Exception("出口进项发票不存在!");
            DataRow dr = dtPrimary.Rows[0];

            // A null confirmation time reads as "" through ToString, so both null and empty stop
            // the run here.
            if (dr["确认时间"].ToString() == "")
                throw new Exception("进项发票还未确认 !");
            mInfo.ConfirmDT = Convert.ToDateTime(dr["确认时间"]).ToString("yyyy-MM-dd");

            mInfo.InvoiceNo = dr["发票号码"].ToString();
            mInfo.InvoiceDT = Convert.ToDateTime(dr["发票日期"]).ToString("yyyy-MM-dd");
            // The flag is turned into text and parsed, so only "True" or "False" in any case is
            // accepted; any other text throws a FormatException.
            mInfo.DKL = Convert.ToBoolean(dr["抵扣联"].ToString());
            mInfo.SellerID = dr["销货单位ID"].ToString();
            mInfo.SellerName = dr["销货单位"].ToString();
            // The seller code comes from a helper lookup on the seller id, not from the header
            // view.
            mInfo.SellerSNCode = pdVoucherHelper.GetCustomerSNCode(mInfo.SellerID);
            mInfo.Amount = Convert.ToDecimal(dr["金额"]);
            mInfo.Tax = Convert.ToDecimal(dr["税额"]);
            mInfo.Total = Convert.ToDecimal(dr["价税合计"]);

            sql = string.Format("select  count(distinct 合同ID) from [jck].[v_ExpVATInvoiceContract] where 进项发票ID={0}", InvoiceID);
            string CountContractNo = SQL.GetValue(sql);
            // The count comes back as text, so only the exact string "1" selects the
            // single-contract layout.
            mInfo.MultiContract = !(CountContractNo == "1");
            if (!mInfo.MultiContract)//单合同情况
            {
                //准备分录(明细)
                sql = string.Format("select * from [jck].[v_ExpVATInvoiceDetail] where 发票ID={0}", InvoiceID);
                //各行分录: HSNo, 数量, 单位, 金额, 税额, 价税合计, 零税率退税额/预估退税额
                mInfo.SingleContract_dtGoods = SQL.GetDataTable(sql);
                //准备分录(主体部分)
                sql = string.Format("select  top 1 合同ID from [jck].[v_ExpVATInvoiceContract] where 进项发票ID={0}", InvoiceID);
                // With exactly one distinct contract, the first row gives that contract.
                string cID = SQL.GetValue(sql);
                // The returned object supplies user code and name, company contract number and
                // profit center for every line in this layout.
                mInfo.SingleContract_gsn = pdVoucherHelper.PrepareGSNFromContract(cID);
            }
            else //多合同情况
            {
                // Allocation rows split the invoice among its contracts, one voucher block per
                // row.
                sql = string.Format("select * from [jck].[v_ExpVATInvoiceConfig]  where 进项发票ID={0}", InvoiceID);
                //准备分录(明细)
                //各行分录: 金额, 税额, 退税额,
                mInfo.MultContracts_dtGoods = SQL.GetDataTable(sql);
                // Without allocation rows no per-contract amounts exist, so the user must either
                // allocate now or cancel the whole run.
                if (mInfo.MultContracts_dtGoods.Rows.Count == 0)
                {
                    if (!Base.ShowQuestion("该增值税进项发票涉及多个合同, 必须先分配后才能生成凭证, 是否马上分配?"))
                        throw new Exception("操作被取消 !");
                    using (frmExpVatInvoiceConfig fm = new frmExpVatInvoiceConfig())
                    {
                        // The form gets the normalized id; any result other than OK cancels.
                        if (fm.ShowForm(new string[] { InvoiceID }) != DialogResult.OK)
                            throw new Exception("操作被取消 !");
                        // sql still holds the allocation query, so this reloads the rows the form
                        // has just saved.
                        mInfo.MultContracts_dtGoods = SQL.GetDataTable(sql);
                    }
                }

                // Builds one contract object per allocation row, so a contract appearing in two
                // rows is prepared twice; this keeps index i aligned with the rows.
                for (int i = 0; i < mInfo.MultContracts_dtGoods.Rows.Count; i++)
                {
                    string cID = mInfo.MultContracts_dtGoods.Rows[i]["合同ID"].ToString();
                    mInfo.MultContracts_gsn.Add(pdVoucherHelper.PrepareGSNFromContract(cID));
                }
            }

            //准备分录(主体部分)            
            sql = string.Format("select * from [jck].[v_ExpVATInvoiceContract]  where 进项发票ID={0}", InvoiceID);
            // Loaded for both layouts, because both voucher methods post per-contract lines from
            // it.
            mInfo.dtContract = SQL.GetDataTable(sql);
            for (int i = 0; i < mInfo.dtContract.Rows.Count; i++)
            {
                string cID = mInfo.dtContract.Rows[i]["合同ID"].ToString();
                // Filled in row order so Contracts_gsn[i] matches dtContract.Rows[i].
                mInfo.Contracts_gsn.Add(pdVoucherHelper.PrepareGSNFromContract(cID));
            }
            // The caller owns the returned object; nothing here is cached between calls.
            return mInfo;
        }

        /// <summary>
        ///  进项发票  (出口)
        /// </summary>
        public static bool CreateVoucher(string InvoiceID)
        {
            // Posts stock receipt: debits stock (and tax when deductible) per goods row, then
            // credits the seller payable per contract.
            try
            {
                // Throws when the user lacks the permission, which the catch below turns into an
                // error box.
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");
                ExpVatInvoiceInfo mInfo = LoadData(InvoiceID);
                // A transfer voucher, created before any lines are added.
                NorlaTec_Voucher voucher = new NorlaTec_Voucher(NorlaTec_Voucher.VoucherType.转帐凭证, 51);

                voucher.HVoucher.vappendix = 1;
                // Stores the caller's id string as passed, since LoadData's normalized form is not
                // returned.
                voucher.HVoucher.innercode = InvoiceID;
                voucher.HVoucher.vexpl = string.Format("商品入库: #{0}", mInfo.InvoiceNo);

                // iv is rebuilt for every debit line; eRow_212101 is used only for the payable
                // credits at the end.
                NorlaTec_Voucher.iVoucher iv = null, eRow_212101 = null;
                //一些会用到的变量
                if (!mInfo.MultiContract) //单合同情况
                {
                    //各行分录: HSNo, 数量, 单位, 金额, 税额, 价税合计, 零税率退税,预估退税额
                    for (int i = 0; i < mInfo.SingleContract_dtGoods.Rows.Count; i++)
                    {
                        DataRow drGood = mInfo.SingleContract_dtGoods.Rows[i];
                        // Deductible copy: stock is booked excluding tax and the tax gets its own
                        // debit line; for example 金额 1000 and 税额 130 give debits of 1000 and 130.
                        if (mInfo.DKL)//抵
                        {
                            iv = new NorlaTec_Voucher.iVoucher();
                            iv.expl = "商品入库";
                            iv.vdc = 1;
                            iv.acode = "124303";
                            iv.bcode = mInfo.SingleContract_gsn.UserSNCode;
                            iv.bname = mInfo.SingleContract_gsn.UserName;
                            //重要:需要明细
                            iv.gcode = drGood["HSNo"].ToString();
                            iv.hcode = mInfo.SingleContract_gsn.CompanyContractNo;
                            iv.xcode = mInfo.SingleContract_gsn.CompanyContractNo;
                            iv.jcode = mInfo.SingleContract_gsn.ProfitCenter;

                            // Excluding-tax amount, since the tax is posted separately below.
                            iv.rmb = Convert.ToDecimal(drGood["金额"]);
                            iv.qty = Convert.ToDecimal(drGood["数量"]);
                            iv.qtyunit = drGood["单位"].ToString();
                            iv.taxrate = Convert.ToDecimal(drGood["税率"]);
                            iv.odate = mInfo.InvoiceDT;
                            voucher.IVouchers.Add(iv);
                            //增加价差
                            if (Math.Abs(Convert.ToDecimal(drGood["预估退税金额"])) < 0.01M)//零税率
                            {
                                iv = new NorlaTec_Voucher.iVoucher();
                                iv.expl = "商品入库";
                                iv.vdc = 1;
                                iv.acode = "2171030601";
                                iv.bcode = mInfo.SingleContract_gsn.UserSNCode;
                                iv.bname = mInfo.SingleContract_gsn.UserName;
                                //重要:需要明细
                                iv.hcode = mInfo.SingleContract_gsn.CompanyContractNo;
                                iv.jcode = mInfo.SingleContract_gsn.ProfitCenter;

                                iv.rmb = Convert.ToDecimal(drGood["税额"]);
                                voucher.IVouchers.Add(iv);
                            }
                            else
                            {
                                iv = new NorlaTec_Voucher.iVoucher();
                                iv.expl = "商品入库";
                                iv.vdc = 1;
                                iv.acode = "2171030201";
                                iv.bcode = mInfo.SingleContract_gsn.UserSNCode;
                                iv.bname = mInfo.SingleContract_gsn.UserName;
                                //重要:需要明细
                                iv.hcode = mInfo.SingleContract_gsn.CompanyContractNo;
                                iv.jcode = mInfo.SingleContract_gsn.ProfitCenter;

                                iv.rmb = Convert.ToDecimal(drGood["税额"]);
                                voucher.IVouchers.Add(iv);
                            }
                        }
                        else //不抵扣联
                        {
                            // Without the deduction copy, the tax is not split out: one stock line
                            // carries the tax-inclusive total, e.g. 1130 for 1000 plus 130.
                            iv = new NorlaTec_Voucher.iVoucher();
                            iv.expl = "商品入库";
                            iv.vdc = 1;
                            iv.acode = "124303";
                            iv.bcode = mInfo.SingleContract_gsn.UserSNCode;
                            iv.bname = mInfo.SingleContract_gsn.UserName;
                            //重要:需要明细
                            iv.gcode = drGood["HSNo"].ToString();
                            iv.hcode = mInfo.SingleContract_gsn.CompanyContractNo;
                            iv.xcode = mInfo.SingleContract_gsn.CompanyContractNo;
                            iv.jcode = mInfo.SingleContract_gsn.ProfitCenter;

                            iv.rmb = Convert.ToDecimal(drGood["价税合计"]);
                            iv.qty = Convert.ToDecimal(drGood["数量"]);
                            iv.qtyunit = drGood["单位"].ToString();
                            iv.taxrate = Convert.ToDecimal(drGood["税率"]);
                            iv.odate = mInfo.InvoiceDT;
                            voucher.IVouchers.Add(iv);
                        }
                    }
                }
                else //多合同情况
                {
                    // Same postings as the single-contract layout, but each allocation row brings
                    // its own contract through the index-aligned list.
                    for (int i = 0; i < mInfo.MultContracts_dtGoods.Rows.Count; i++)
                    {
                        //各行分录: 金额, 税额, 退税额
                        DataRow drGood = mInfo.MultContracts_dtGoods.Rows[i];
                        // Assumes MultContracts_gsn has exactly one entry per row, which LoadData
                        // ensures.
                        GalaxyToSN gsn = mInfo.MultContracts_gsn[i];
                        if (mInfo.DKL)//抵
                        {
                            iv = new NorlaTec_Voucher.iVoucher();
                            iv.expl = "商品入库";
                            iv.vdc = 1;
                            iv.acode = "124303";
                            iv.bcode = gsn.UserSNCode;
                            iv.bname = gsn.UserName;
                            //重要:需要明细
                            iv.gcode = drGood["HSNo"].ToString();
                            iv.hcode = gsn.CompanyContractNo;
                            iv.xcode = gsn.CompanyContractNo;
                            iv.jcode = gsn.ProfitCenter;

                            iv.rmb = Convert.ToDecimal(drGood["金额"]);
                            iv.qty = Convert.ToDecimal(drGood["数量"]);
                            iv.qtyunit = drGood["单位"].ToString();
                            iv.taxrate = Convert.ToDecimal(drGood["税率"]);
                            iv.odate = mInfo.InvoiceDT;
                            voucher.IVouchers.Add(iv);
                            //增加价差
                            if (Convert.ToDecimal(drGood["退税额"]) < 0.01M)
                            {
                                iv = new NorlaTec_Voucher.iVoucher();
                                iv.expl = "商品入库";
                                iv.vdc = 1;
                                iv.acode = "2171030601";
                                iv.bcode = gsn.UserSNCode;
                                iv.bname = gsn.UserName;
                                //重要:需要明细
                                iv.hcode = gsn.CompanyContractNo;
                                iv.jcode = gsn.ProfitCenter;

                                iv.rmb = Convert.ToDecimal(drGood["税额"]);
                                voucher.IVouchers.Add(iv);
                            }
                            else
                            {
                                iv = new NorlaTec_Voucher.iVoucher();
                                iv.expl = "商品入库";
                                iv.vdc = 1;
                                iv.acode = "2171030201";
                                iv.bcode = gsn.UserSNCode;
                                iv.bname = gsn.UserName;
                                //重要:需要明细
                                iv.hcode = gsn.CompanyContractNo;
                                iv.jcode = gsn.ProfitCenter;

                                iv.rmb = Convert.ToDecimal(drGood["税额"]);
                                voucher.IVouchers.Add(iv);
                            }
                        }
                        else //不抵扣
                        {
                            iv = new NorlaTec_Voucher.iVoucher();
                            iv.expl = "商品入库";
                            iv.vdc = 1;
                            iv.acode = "124303";
                            iv.bcode = gsn.UserSNCode;
                            iv.bname = gsn.UserName;
                            //重要:需要明细
                            iv.gcode = drGood["HSNo"].ToString();
                            iv.hcode = gsn.CompanyContractNo;
                            iv.xcode = gsn.CompanyContractNo;
                            iv.jcode = gsn.ProfitCenter;

                            iv.rmb = Convert.ToDecimal(drGood["价税合计"]);
                            iv.qty = Convert.ToDecimal(drGood["数量"]);
                            iv.qtyunit = drGood["单位"].ToString();
                            iv.taxrate = Convert.ToDecimal(drGood["税率"]);
                            iv.odate = mInfo.InvoiceDT;
                            voucher.IVouchers.Add(iv);
                        }
                    }
                }

                // One credit per contract to the payable account at that contract's tax-inclusive
                // total, tagged with the seller and the invoice number.
                for (int i = 0; i < mInfo.dtContract.Rows.Count; i++)
                {
                    DataRow drContractInfo = mInfo.dtContract.Rows[i];
                    GalaxyToSN gsn = mInfo.Contracts_gsn[i];
                    eRow_212101 = new NorlaTec_Voucher.iVoucher();
                    eRow_212101.expl = "商品入库";
                    eRow_212101.vdc = -1;
                    eRow_212101.acode = "212101";
                    eRow_212101.bcode = gsn.UserSNCode;
                    eRow_212101.bname = gsn.UserName;
                    // Seller code and name come from the invoice header, so every payable line
                    // names the same seller.
                    eRow_212101.ccode = mInfo.SellerSNCode;
                    eRow_212101.cname = mInfo.SellerName;

                    eRow_212101.hcode = gsn.CompanyContractNo;
                    eRow_212101.jcode = gsn.ProfitCenter;
                    eRow_212101.icode = mInfo.InvoiceNo;

                    // The credit comes from each contract's own row, not from the invoice total in
                    // mInfo.Total.
                    eRow_212101.rmb = Convert.ToDecimal(drContractInfo["价税合计"]);
                    eRow_212101.odate = mInfo.InvoiceDT;
                    voucher.IVouchers.Add(eRow_212101);
                }

                // Opens the voucher dialog; only OK counts as success, any other result returns
                // false.
                return voucher.Show() == DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Every failure, including LoadData's cancel messages, ends here as an error box
                // with a false result.
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 进项发票 (出口) 结转成本
        /// </summary>
        public static bool CreateVoucherJZ(string InvoiceID)
        {
            // Posts cost carry-forward: debits cost of sales per goods row, credits stock and the
            // tax difference, then, for deductible invoices, books each contract's receivable
            // refund.
            try
            {
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");
                ExpVatInvoiceInfo mInfo = LoadData(InvoiceID);
                // Same voucher kind as CreateVoucher but with a different numeric argument and no
                // attachment count.
                NorlaTec_Voucher voucher = new NorlaTec_Voucher(NorlaTec_Voucher.VoucherType.转帐凭证, 52);

                voucher.HVoucher.vappendix = 0;
                voucher.HVoucher.innercode = InvoiceID;
                voucher.HVoucher.vexpl = string.Format("结转成本: #{0}", mInfo.InvoiceNo);

                NorlaTec_Voucher.iVoucher iv = null;
                //一些会用到的变量
                if (!mInfo.MultiContract) //单合同情况
                {
                    //各行分录: HSNo, 数量, 单位, 金额, 税额, 价税合计, 零税率退税,预估退税额
                    for (int i = 0; i < mInfo.SingleContract_dtGoods.Rows.Count; i++)
                    {
                        DataRow drGood = mInfo.SingleContract_dtGoods.Rows[i];
                        // Values are read once per row because several lines below combine them.
                        var 金额 = Convert.ToDecimal(drGood["金额"]);
                        var 税额 = Convert.ToDecimal(drGood["税额"]);
                        var 价税合计 = Convert.ToDecimal(drGood["价税合计"]);
                        // Zero here is treated as the zero-rate case in the branches below.
                        var 预估退税金额 = Convert.ToDecimal(drGood["预估退税金额"]);//零税率情况
                        //借 主营业务成本
                        iv = new NorlaTec_Voucher.iVoucher();
                        iv.expl = "结转成本";
                        iv.vdc = 1;
                        iv.acode = "540103";
                        iv.bcode = mInfo.SingleContract_gsn.UserSNCode;
                        iv.bname = mInfo.SingleContract_gsn.UserName;
                        //重要:需要明细
                        iv.gcode = drGood["HSNo"].ToString();
                        iv.hcode = mInfo.SingleContract_gsn.CompanyContractNo;
                        iv.jcode = mInfo.SingleContract_gsn.ProfitCenter;

                        // Cost is the tax-inclusive total less the expected refund; e.g. 价税合计 1130
                        // and 预估退税金额 90 give 1040. This line sets no odate.
                        iv.rmb = 价税合计 - 预估退税金额;
                        iv.qty = Convert.ToDecimal(drGood["数量"]);
                        iv.qtyunit = drGood["单位"].ToString();
                        iv.taxrate = Convert.ToDecimal(drGood["税率"]);
                        voucher.IVouchers.Add(iv);

                        // Deductible copy: the debit is offset by stock at the excluding-tax
                        // amount plus a tax line, so with the figures above the credits are 1000
                        // and 40.
                        if (mInfo.DKL)//抵
                        {
                            //贷 采购 - 不含税价
                            iv = new NorlaTec_Voucher.iVoucher();
                            iv.expl = "结转成本";
                            iv.vdc = -1;
                            iv.acode = "124303";
                            iv.bcode = mInfo.SingleContract_gsn.UserSNCode;
                            iv.bname = mInfo.SingleContract_gsn.UserName;
                            //重要:需要明细
                            iv.gcode = drGood["HSNo"].ToString();
                            iv.hcode = mInfo.SingleContract_gsn.CompanyContractNo;
                            iv.xcode = mInfo.SingleContract_gsn.CompanyContractNo;
                            iv.jcode = mInfo.SingleContract_gsn.ProfitCenter;

                            iv.rmb = 金额;
                            iv.qty = Convert.ToDecimal(drGood["数量"]);
                            iv.qtyunit = drGood["单位"].ToString();

                            // Unit price to ten decimals from amount and quantity; a zero quantity
                            // throws here and the run ends in the catch.
                            iv.upric = Math.Round(iv.rmb.Value / iv.qty.Value, 10);

                            iv.taxrate = Convert.ToDecimal(drGood["税率"]);
                            iv.odate = mInfo.InvoiceDT;
                            voucher.IVouchers.Add(iv);

                            //增加价差
                            if (预估退税金额 != 0M)
                            {
                                //针对预估退税额  尾差
                                var iTemp = Math.Round(税额 - 预估退税金额, 2);
                                // With tax 130 and an estimate of 90 the line is 40; a result that
                                // rounds to zero adds no line, unlike the multi-contract block
                                // below.
                                if (iTemp != 0)
                                {
                                    //贷 不可抵扣税额 (可抵- 预估额)
                                    iv = new NorlaTec_Voucher.iVoucher();
                                    iv.expl = "结转成本";
                                    iv.vdc = -1;
                                    iv.acode = "2171030205";
                                    iv.bcode = mInfo.SingleContract_gsn.UserSNCode;
                                    iv.bname = mInfo.SingleContract_gsn.UserName;
                                    //重要:需要明细
                                    iv.hcode = mInfo.SingleContract_gsn.CompanyContractNo;
                                    iv.jcode = mInfo.SingleContract_gsn.ProfitCenter;

                                    iv.rmb = iTemp;
                                    voucher.IVouchers.Add(iv);
                                }
                            }
                            else
                            {
                                //贷 不可抵扣税额(可抵税额)
                                iv = new NorlaTec_Voucher.iVoucher();
                                // Zero-rate case: with no refund expected, the whole tax 130 moves
                                // to 2171030603, so credits of 1000 and 130 offset the 1130 debit.
                                iv.expl = "结转成本";
                                iv.vdc = -1;
                                iv.acode = "2171030603";
                                iv.bcode = mInfo.SingleContract_gsn.UserSNCode;
                                iv.bname = mInfo.SingleContract_gsn.UserName;
                                //重要:需要明细
                                iv.hcode = mInfo.SingleContract_gsn.CompanyContractNo;
                                iv.jcode = mInfo.SingleContract_gsn.ProfitCenter;

                                // Uses the row's unrounded tax amount.
                                iv.rmb = 税额;
                                voucher.IVouchers.Add(iv);
                            }
                        }
                        else //不抵扣联
                        {
                            // Non-deductible copy: stock was booked at the tax-inclusive total, so
                            // it is credited at that total with no tax line.
                            iv = new NorlaTec_Voucher.iVoucher();
                            iv.expl = "结转成本";
                            iv.vdc = -1;
                            iv.acode = "124303";
                            iv.bcode = mInfo.SingleContract_gsn.UserSNCode;
                            iv.bname = mInfo.SingleContract_gsn.UserName;
                            //重要:需要明细
                            iv.gcode = drGood["HSNo"].ToString();
                            iv.hcode = mInfo.SingleContract_gsn.CompanyContractNo;
                            iv.xcode = mInfo.SingleContract_gsn.CompanyContractNo;
                            iv.jcode = mInfo.SingleContract_gsn.ProfitCenter;

                            iv.rmb = 价税合计;
                            iv.qty = Convert.ToDecimal(drGood["数量"]);
                            iv.qtyunit = drGood["单位"].ToString();

                            // Same division as the deductible branch, here on the tax-inclusive
                            // amount.
                            iv.upric = Math.Round(iv.rmb.Value / iv.qty.Value, 10);

                            iv.taxrate = Convert.ToDecimal(drGood["税率"]);
                            iv.odate = mInfo.InvoiceDT;
                            voucher.IVouchers.Add(iv);
                        }
                    }
                }
                else //多合同情况
                {
                    // Per allocation row, always three lines: cost debit, stock credit and
                    // tax-difference credit, though the last is added only for the deductible
                    // copy.
                    for (int i = 0; i < mInfo.MultContracts_dtGoods.Rows.Count; i++)
                    {
                        //各行分录: 金额, 税额, 退税额
                        DataRow drGood = mInfo.MultContracts_dtGoods.Rows[i];
                        // Relies on the same index alignment as in CreateVoucher.
                        GalaxyToSN gsn = mInfo.MultContracts_gsn[i];
                        var 金额 = Convert.ToDecimal(drGood["金额"]);
                        var 税额 = Convert.ToDecimal(drGood["税额"]);
                        var 退税额 = Convert.ToDecimal(drGood["退税额"]);
                        //借 主营业务成本
                        iv = new NorlaTec_Voucher.iVoucher();
                        iv.expl = "结转成本";
                        iv.vdc = 1;
                        iv.acode = "540103";
                        iv.bcode = gsn.UserSNCode;
                        iv.bname = gsn.UserName;
                        //重要:需要明细
                        iv.gcode = drGood["HSNo"].ToString();
                        iv.hcode = gsn.CompanyContractNo;
                        iv.jcode = gsn.ProfitCenter;

                        // Cost is rounded to two decimals: 金额 1000, 税额 130 and 退税额 90 give 1040.
                        iv.rmb = Math.Round(金额 + 税额 - 退税额, 2);
                        iv.qty = Convert.ToDecimal(drGood["数量"]);
                        iv.qtyunit = drGood["单位"].ToString();
                        iv.taxrate = Convert.ToDecimal(drGood["税率"]);
                        voucher.IVouchers.Add(iv);

                        //贷 采购 - 不含税价
                        iv = new NorlaTec_Voucher.iVoucher();
                        iv.expl = "结转成本";
                        iv.vdc = -1;
                        iv.acode = "124303";
                        iv.bcode = gsn.UserSNCode;
                        iv.bname = gsn.UserName;
                        //重要:需要明细
                        iv.gcode = drGood["HSNo"].ToString();
                        iv.hcode = gsn.CompanyContractNo;
                        iv.xcode = gsn.CompanyContractNo;
                        iv.jcode = gsn.ProfitCenter;

                        // Deductible copy credits stock excluding tax; otherwise at the row's
                        // tax-inclusive total, matching how CreateVoucher booked it.
                        iv.rmb = mInfo.DKL ? 金额 : Convert.ToDecimal(drGood["价税合计"]);
                        iv.qty = Convert.ToDecimal(drGood["数量"]);
                        iv.qtyunit = drGood["单位"].ToString();

                        // A zero quantity throws here as in the single-contract block.
                        iv.upric = Math.Round(iv.rmb.Value / iv.qty.Value, 10);

                        iv.taxrate = Convert.ToDecimal(drGood["税率"]);
                        iv.odate = mInfo.InvoiceDT;
                        voucher.IVouchers.Add(iv);

                        //贷 不可抵扣税额
                        iv = new NorlaTec_Voucher.iVoucher();
                        iv.expl = "结转成本";
                        iv.vdc = -1;
                        // Only this account is used in this layout, with no separate zero-rate
                        // account as in the single-contract block.
                        iv.acode = "2171030205";
                        iv.bcode = gsn.UserSNCode;
                        iv.bname = gsn.UserName;
                        //重要:需要明细
                        iv.hcode = gsn.CompanyContractNo;
                        iv.jcode = gsn.ProfitCenter;

                        // With the deduction copy, this line is added even when tax equals refund,
                        // which gives a zero amount.
                        iv.rmb = Math.Round(税额 - 退税额, 2);
                        // Without the deduction copy the line is built but not added to the
                        // voucher.
                        if (mInfo.DKL) voucher.IVouchers.Add(iv);
                    }
                }

                //借应收退税
                if (mInfo.DKL)//抵
                {
                    // Receivable refund lines are posted per contract from dtContract in both
                    // layouts, but only for the deductible copy.
                    for (int i = 0; i < mInfo.dtContract.Rows.Count; i++)
                    {
                        DataRow drContract = mInfo.dtContract.Rows[i];
                        var 退税额 = Convert.ToDecimal(drContract["退税额"]);

                        // Contracts with a refund below 0.01 get no lines; the index still
                        // advances, so Contracts_gsn stays aligned.
                        if (退税额 < 0.01M) continue;

                        // Read after the skip test, using the same index as the row.
                        GalaxyToSN gsn = mInfo.Contracts_gsn[i];

                        iv = new NorlaTec_Voucher.iVoucher();
                        iv.expl = "应收退税";
                        iv.vdc = 1;
                        iv.acode = "11610103";
                        iv.bcode = gsn.UserSNCode;
                        iv.bname = gsn.UserName;
                        //重要:需要明细
                        iv.hcode = gsn.CompanyContractNo;
                        iv.jcode = gsn.ProfitCenter;

                        // Debit and credit take the same refund amount, so each pair balances on
                        // its own; e.g. a refund of 90 gives a 90 debit to 11610103 and a 90
                        // credit to 2171030204.
                        iv.rmb = Convert.ToDecimal(drContract["退税额"]);
                        iv.odate = mInfo.InvoiceDT;
                        voucher.IVouchers.Add(iv);

                        iv = new NorlaTec_Voucher.iVoucher();
                        iv.expl = "应收退税";
                        iv.vdc = -1;
                        iv.acode = "2171030204";
                        iv.bcode = gsn.UserSNCode;
                        iv.bname = gsn.UserName;
                        //重要:需要明细
                        iv.hcode = gsn.CompanyContractNo;
                        iv.jcode = gsn.ProfitCenter;

                        iv.rmb = Convert.ToDecimal(drContract["退税额"]);
                        voucher.IVouchers.Add(iv);
                    }
                }

                // Success only when the voucher dialog closes with OK.
                return voucher.Show() == DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Failures from LoadData, the permission check or a zero quantity all end here
                // with a false result.
                Base.ShowError(ex.Message);
                return false;
            }
        }
    }
}
