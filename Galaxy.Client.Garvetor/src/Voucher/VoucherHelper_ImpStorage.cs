/*
 * Builds an accounting voucher for one confirmed import stock-in record. LoadData turns a numeric
 * ID into an ImpStorageInfo holding the record's tax amounts, contract mapping, currency figures
 * and dates, and adds the USD amount through app.ToUSD. CreateVoucher checks the permission first,
 * then loads the data and adds lines in two balanced groups: tax debits offset by one tax payable
 * credit, then a stock debit offset by duty, excise and contract payable credits. Any exception
 * from the permission check, loading or conversion is shown to the user and returns false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>生成进口入库单凭证</summary>
    class VoucherHelper_ImpStorage
    {
        /// <summary>
        /// Data for one confirmed import stock-in record. The amounts are in CNY unless noted, and
        /// Amount is in the contract currency.
        /// </summary>
        internal class ImpStorageInfo
        {
            /// <summary>
            /// Duty and excise are each booked twice in CreateVoucher, once as a debit in the tax
            /// group and once as a credit against stock, so a zero value drops both lines together
            /// and both groups stay balanced.
            /// </summary>
            public decimal CMDuty, CMVAT, CMExciseDuty;
            public string ContractID = "";
            /// <summary>
            /// The initial instance is only a default, since LoadData replaces it with the mapping
            /// built from the record's contract.
            /// </summary>
            public GalaxyToSN gsn = new GalaxyToSN();
            public string Currency = "";
            /// <summary>
            /// Rate100 and AmountCNY are read straight from the record rather than computed from
            /// Amount, while AmountUSD and ueRate100 are left at zero until app.ToUSD fills them.
            /// </summary>
            public decimal Amount, Rate100, AmountCNY, AmountUSD, ueRate100;
            public string ConfirmDT = "", InputDT = "";
            public bool Confirmed;
            /// <summary>所有的进口增加值税都是出现在1405库存商品-商品采购</summary>
            public string uniqueGood = "9801009000";
        }
        /// <summary>
        /// Loads the record and its contract. It throws when the ID is not numeric, the record is
        /// missing or not unique, or the record is not confirmed.
        /// </summary>
        static ImpStorageInfo LoadData(string id)
        {
            ImpStorageInfo mInfo = new ImpStorageInfo();
            long parsedID;
            if (!long.TryParse(id, out parsedID))
                throw new Exception("数据不存在!");
            // parsedID is a long, so only digits are formatted into the concatenated SQL.
            DataTable dtPrimary = SQL.GetDataTable(string.Format("select * from jck.v_ImpStorageIn where 进口入库单ID={0}", parsedID));
            // Exactly one row is required. Zero rows or duplicates are both treated as missing.
            if (dtPrimary == null || dtPrimary.Rows.Count != 1)
                throw new Exception("数据不存在!");

            DataRow dr = dtPrimary.Rows[0];
            mInfo.ContractID = dr["合同ID"].ToString();
            // The contract mapping is built before the confirmation check, so an unconfirmed
            // record still runs this lookup before LoadData throws.
            mInfo.gsn = pdVoucherHelper.PrepareGSNFromContract(mInfo.ContractID);
            // Convert.ToDecimal throws on a database null, and that error reaches the user through
            // the catch in CreateVoucher.
            mInfo.CMDuty = Convert.ToDecimal(dr["关税"]);
            mInfo.CMVAT = Convert.ToDecimal(dr["增值税"]);
            mInfo.CMExciseDuty = Convert.ToDecimal(dr["消费税"]);

            mInfo.Currency = dr["货币"].ToString();
            mInfo.Amount = Convert.ToDecimal(dr["金额"]);
            mInfo.Rate100 = Convert.ToDecimal(dr["汇率"]);
            mInfo.AmountCNY = Convert.ToDecimal(dr["金额CNY"]);
            mInfo.InputDT = Convert.ToDateTime(dr["录入时间"]).ToString("yyyy-MM-dd");
            // An empty confirmer ID means not confirmed. The confirmation time is read only after
            // this check passes.
            mInfo.Confirmed = dr["确认人ID"].ToString() == "" ? false : true;

            if (!mInfo.Confirmed)
                throw new Exception("进口入库单还未确认 !");

            mInfo.ConfirmDT = Convert.ToDateTime(dr["确认时间"]).ToString("yyyy-MM-dd");

            // The USD amount and its rate are worked out for the input date, not the confirmation
            // date.
            app.ToUSD(mInfo.Currency, mInfo.InputDT, mInfo.Amount, out mInfo.AmountUSD, out mInfo.ueRate100);
            return mInfo;
        }
        /// <summary>  进口入库单 </summary>
        public static bool CreateVoucher(string id)
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Fin.凭证接口.导凭证");
                ImpStorageInfo mInfo = LoadData(id);

                // This voucher uses the 记账凭证 type with its category taken from
                // VoucherCategoryID.impStorageIn.
                NorlaTec_Voucher voucher = new NorlaTec_Voucher(NorlaTec_Voucher.VoucherType.记账凭证, VoucherCategoryID.impStorageIn);

                voucher.HVoucher.vappendix = 2;
                voucher.HVoucher.innercode = id;
                voucher.HVoucher.vexpl = string.Format("进口入库单: #{0}", id);

                NorlaTec_Voucher.iVoucher iv = null, eRow = null;
                //消费税
                if (mInfo.CMExciseDuty != 0)
                {
                    iv = new NorlaTec_Voucher.iVoucher();
                    iv.expl = "消费税";
                    iv.vdc = 1;
                    iv.acode = "217112";
                    iv.bcode = mInfo.gsn.UserSNCode;
                    iv.bname = mInfo.gsn.UserName;
                    iv.hcode = mInfo.gsn.CompanyContractNo;
                    iv.jcode = mInfo.gsn.ProfitCenter;
                    iv.rmb = Convert.ToDecimal(mInfo.CMExciseDuty);
                    voucher.IVouchers.Add(iv);
                }

                //关税
                if (mInfo.CMDuty != 0)
                {
                    iv = new NorlaTec_Voucher.iVoucher();
                    iv.expl = "关税";
                    iv.vdc = 1;
                    iv.acode = "217109";
                    iv.bcode = mInfo.gsn.UserSNCode;
                    iv.bname = mInfo.gsn.UserName;
                    iv.hcode = mInfo.gsn.CompanyContractNo;
                    iv.jcode = mInfo.gsn.ProfitCenter;
                    iv.rmb = Convert.ToDecimal(mInfo.CMDuty);
                    voucher.IVouchers.Add(iv);
                }

                //增值税
                iv = new NorlaTec_Voucher.iVoucher();
                iv.expl = "增值税";
                iv.vdc = 1;
                iv.acode = "2171030501";
                iv.bcode = mInfo.gsn.UserSNCode;
                iv.bname = mInfo.gsn.UserName;
                iv.hcode = mInfo.gsn.CompanyContractNo;
                iv.jcode = mInfo.gsn.ProfitCenter;
                iv.rmb = Convert.ToDecimal(mInfo.CMVAT);
                voucher.IVouchers.Add(iv);
                //应
                eRow = new NorlaTec_Voucher.iVoucher();
                eRow.expl = "增值税/关税/消费税";
                eRow.vdc = -1;
                eRow.acode = "213101";
                eRow.bcode = mInfo.gsn.UserSNCode;
                eRow.bname = mInfo.gsn.UserName;
                eRow.ccode = mInfo.gsn.CustomerSNCode;
                eRow.cname = mInfo.gsn.CustomerName;
                eRow.hcode = mInfo.gsn.CompanyContractNo;
                eRow.jcode = mInfo.gsn.ProfitCenter;
                // For example, duty 10, excise 5 and VAT 20 give a 35.00 credit to 213101, which
                // balances the three debits above.
                eRow.rmb = Math.Round(mInfo.CMDuty + mInfo.CMExciseDuty + mInfo.CMVAT, 2);
                eRow.odate = mInfo.InputDT;
                voucher.IVouchers.Add(eRow);
                
                //借 124302 商品库存
                iv = new NorlaTec_Voucher.iVoucher();
                iv.expl = "商品入库";
                iv.vdc = 1;
                iv.acode = "124302";
                iv.bcode = mInfo.gsn.UserSNCode;
                iv.bname = mInfo.gsn.UserName;
                iv.gcode = mInfo.uniqueGood;
                iv.hcode = mInfo.gsn.CompanyContractNo;
                iv.jcode = mInfo.gsn.ProfitCenter;
                // Stock cost includes duty and excise but not VAT. For example, 1000 + 10 + 5 =
                // 1015.00. The quantity is 0 because only value is tracked on this line.
                iv.rmb = Math.Round(mInfo.CMExciseDuty + mInfo.CMDuty + mInfo.AmountCNY, 2);
                iv.qty = 0;
                iv.odate = mInfo.InputDT;
                // Together with the credits that follow, this debit balances the second group. For
                // example, 1015.00 is matched by excise 5 plus duty 10 plus the contract credit of
                // AmountCNY 1000.
                voucher.IVouchers.Add(iv);

                //贷 217112 消费税
                if (mInfo.CMExciseDuty != 0)
                {
                    eRow = new NorlaTec_Voucher.iVoucher();
                    eRow.expl = "商品入库";
                    eRow.vdc = -1;
                    eRow.acode = "217112";
                    eRow.bcode = mInfo.gsn.UserSNCode;
                    eRow.bname = mInfo.gsn.UserName;
                    eRow.hcode = mInfo.gsn.CompanyContractNo;
                    eRow.jcode = mInfo.gsn.ProfitCenter;
                    eRow.rmb = Convert.ToDecimal(mInfo.CMExciseDuty);
                    voucher.IVouchers.Add(eRow);
                }

                if (mInfo.CMDuty != 0)
                {
                    //贷 217109 关税
                    eRow = new NorlaTec_Voucher.iVoucher();
                    eRow.expl = "商品入库";
                    eRow.vdc = -1;
                    eRow.acode = "217109";
                    eRow.bcode = mInfo.gsn.UserSNCode;
                    eRow.bname = mInfo.gsn.UserName;
                    eRow.hcode = mInfo.gsn.CompanyContractNo;
                    eRow.jcode = mInfo.gsn.ProfitCenter;
                    eRow.rmb = Convert.ToDecimal(mInfo.CMDuty);
                    voucher.IVouchers.Add(eRow);
                }

                //贷 212102 合同金额
                eRow = new NorlaTec_Voucher.iVoucher();
                eRow.expl = "商品入库";
                eRow.vdc = -1;
                eRow.acode = "212102";
                eRow.bcode = mInfo.gsn.UserSNCode;
                eRow.bname = mInfo.gsn.UserName;
                eRow.ccode = mInfo.gsn.CustomerSNCode;
                eRow.cname = mInfo.gsn.CustomerName;
                eRow.fcode = mInfo.Currency;
                eRow.hcode = mInfo.gsn.CompanyContractNo;
                eRow.jcode = mInfo.gsn.ProfitCenter;
                // The second contract-number field is copied from hcode, so both fields carry the
                // same contract number.
                eRow.xcode = eRow.hcode;
                eRow.rmb = mInfo.AmountCNY;
                eRow.fcy = mInfo.Amount;
                eRow.rerate = mInfo.Rate100;
                eRow.usd = mInfo.AmountUSD;
                eRow.uerate = mInfo.ueRate100;
                eRow.odate = mInfo.InputDT;
                voucher.IVouchers.Add(eRow);

                // Show returns a DialogResult, and the method reports success only for OK. Any
                // other result, such as the user closing the voucher dialog, returns false without
                // an error message.
                return voucher.Show() == DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Exception messages are written as user-facing text throughout LoadData, so they
                // can be shown directly here.
                Base.ShowError(ex.Message);
                return false;
            }
        }
    }
}
