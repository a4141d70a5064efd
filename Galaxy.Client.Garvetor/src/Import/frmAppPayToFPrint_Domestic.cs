/*
 * Fills and prints the domestic remittance application form for one payout record. ShowForm takes
 * the payout ID, then InitForm sets field limits and the saved print offsets, and InitEvent wires
 * the print button and the two customer-type boxes. LoadData then fills the form from v_Payout and
 * related tables, and the dialog is shown only if that succeeds. PrintAppBill sends each field's
 * text, or a tick mark for each selected option, to a fixed position on the printed sheet, shifted
 * by the two offsets. Those offsets are stored in shared settings when the form closes and read
 * back the next time it opens.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// 境内汇款申请书
    /// </summary>
    public partial class frmAppPayToFPrint_Domestic : frmEdit
    {
        /// <summary>
        /// Holds the payout ID string passed to ShowForm; LoadData checks it and puts it into its
        /// queries as is.
        /// </summary>
        private string PayoutID = "";
        /// <summary>
        /// Shared-setting keys under which the left/right and up/down print offsets are kept
        /// between sessions.
        /// </summary>
        private string SavedX = "境内汇款申请书调整位置.X";
        private string SavedY = "境内汇款申请书调整位置.Y";

        /// <summary>
        /// These controls are declared here, not with the other fields, but InitializeComponent
        /// still creates them and adds them to panel9.
        /// </summary>
        private Label label38;
        private Panel panel9;
        private NumericUpDown infoAdjust2;
        private Label label41;
        private NumericUpDown infoAdjust1;
        private Label label40;
        private Label label39;

        public frmAppPayToFPrint_Domestic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args[0] must be present, or indexing it throws before anything else runs.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            PayoutID = args[0];
            // InitForm and InitEvent both run before LoadData. The chk11/chk12 defaults and the
            // MaxLength values are therefore in place before any data is written to the controls.
            InitForm();
            InitEvent();
            // If loading fails, LoadData has already shown the error and the dialog is never
            // opened, so the caller gets Cancel.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return base.ShowDialog();
        } 

        private void InitEvent()
        {
            base.AddButton("打印", delegate { PrintAppBill(); });
            // chk11 and chk12 behave as a pair of mutually exclusive boxes. By the time Click
            // runs, the clicked box has already toggled, so the other box is set to its opposite.
            // The resident/non-resident options and the ID field are enabled only while chk12 is
            // checked.
            chk11.Click += new EventHandler(delegate
                {
                    chk12.Checked = !chk11.Checked;
                    opt31.Enabled = chk12.Checked;
                    opt32.Enabled = chk12.Checked;
                    infoPersonID.Enabled = chk12.Checked;
                });
            chk12.Click += new EventHandler(delegate
                {
                    chk11.Checked = !chk12.Checked;
                    opt31.Enabled = chk12.Checked;
                    opt32.Enabled = chk12.Checked;
                    infoPersonID.Enabled = chk12.Checked;
                });

            // Saves the two offsets on every close, whether or not anything was printed. The
            // values are truncated to int to match how InitForm reads them back.
            this.FormClosed += new FormClosedEventHandler(delegate
            {
                EnvironmentManagement.SharedSetting.SetValue(SavedX, (int)infoAdjust1.Value);
                EnvironmentManagement.SharedSetting.SetValue(SavedY, (int)infoAdjust2.Value);
            });
        }

        private void InitForm()
        {
            // Each MaxLength matches the number of character cells PrintAppBill prints for that
            // field: 22, 8, 6, 6 and 3.
            infoReportNo.MaxLength = 22;
            infoUnitCode1.MaxLength = 8;
            infoBOP1_No.MaxLength = 6;
            infoBOP2_No.MaxLength = 6;
            infoCountryCode.MaxLength = 3;

            // Matches the Checked state set in the designer, so the personal-customer controls
            // start disabled. Click handlers do not fire for this assignment, so the enabling is
            // done by hand here.
            chk11.Checked = true;
            chk12.Checked = false;
            opt31.Enabled = false;
            opt32.Enabled = false;
            infoPersonID.Enabled = false;


            infoUnitCode1.MaxLength = 8;
            infoUnitCode2.MaxLength = 1;
            infoCountryCode.MaxLength = 3;
            infoBOP1_No.MaxLength = 6;
            infoBOP2_No.MaxLength = 6;

            // Without a saved value the default 0 gives no offset. A stored value must stay within
            // the -200..200 range the designer sets, because assigning Value outside
            // Minimum/Maximum throws.
            infoAdjust1.Value = (int)EnvironmentManagement.SharedSetting.GetValue(SavedX, 0);
            infoAdjust2.Value = (int)EnvironmentManagement.SharedSetting.GetValue(SavedY, 0);
        }

        /// <summary>
        /// Returns true only when every lookup succeeds. Each failure is raised as an exception
        /// with a message, and the single catch turns any of them, including database errors, into
        /// an error box and false.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                if (PayoutID == "")
                {
                    throw new Exception("必须传入付款单ID参数!");
                }
                long payoutNo;
                // The parsed number itself is not used. The check only ensures the ID is numeric
                // before it is placed unquoted into the SQL text.
                if (!long.TryParse(PayoutID, out payoutNo))
                {
                    throw new Exception("付款单ID参数无效!");
                }

                string sql = string.Format("select * from v_Payout where 付款单ID={0}", PayoutID);
                DataTable tmp = SQL.GetDataTable(sql);
                // Exactly one row must match. Both zero rows and duplicate rows are reported as a
                // missing payout.
                if (tmp == null || tmp.Rows.Count != 1)
                {
                    throw new Exception("付款单不存在!");
                }
                DataRow row = tmp.Rows[0];

                // Both account IDs are needed later for the BankAccount lookups. An empty value
                // would produce invalid SQL there, so it is rejected here.
                if (row["付款帐号ID"].ToString() == "")
                {
                    throw new Exception("付款单缺少付款账号信息!");
                }
                if (row["收款帐号ID"].ToString() == "")
                {
                    throw new Exception("付款单缺少收款账号信息!");
                }

                //付款单上的基本信息
                infoCurrency.Text = row["币种"].ToString().Trim();
                infoAmount.Text = row["金额"].ToString();
                // The currency name plus the amount in words from GetCurrencyDX. The unboxing cast
                // requires the 金额 column to come back as decimal.
                infoAmountInWords.Text = row["币名"].ToString().Trim() + " " + Galaxy.Client.Smart.Base.GetCurrencyDX((decimal)row["金额"]);
                infoAmountFX.Text = "";
                infoBankNoFX.Text = "";
                // The whole amount goes to the purchased-currency line with the paying account
                // number. The spot and other amount lines are left blank for the user to fill in.
                infoAmountPur.Text = row["金额"].ToString();
                infoBankNoPur.Text = row["付款帐号"].ToString();
                infoAmountOthers.Text = "";
                infoBankNoOthers.Text = "";

                //付款单上的付款账户信息
                sql = string.Format("select ba_CustomerID from [dbo].[BankAccount] where ba_AccountID={0}", row["付款帐号ID"].ToString());
                // The remitter is found through the customer that owns the paying account. That
                // customer's full name and registered address then fill the remitter fields.
                string custID = SQL.GetValue(sql);
                if (custID == null || custID == "")
                {
                    throw new Exception("根据付款账号ID取客户ID失败!");
                }

                sql = string.Format("select cm_FullName from Customer where cm_CustomerID={0}", custID);
                infoRemitterName.Text = SQL.GetValue(sql);

                sql = string.Format("select ci_RegAddress from CustomerInfo where ci_CustomerID={0}", custID);
                infoRemitterAddress.Text = SQL.GetValue(sql);

                // These fixed values are filled in on every load and are not read from the payout;
                // the user can still edit them before printing.
                infoUnitCode1.Text = "13351547";
                infoUnitCode2.Text = "0";
                infoCorBank_Name.Text = "";
                infoCorBank_Address.Text = "";
                infoCorBank_No.Text = "";

                //付款单上的收款账户信息
                infoBeneBank_Name.Text = row["收款银行"].ToString();
                // The beneficiary bank address comes from the receiving account's BankAccount row.
                // The bank name comes straight from the payout view.
                sql = string.Format("select ba_BankAddress from [dbo].[BankAccount] where ba_AccountID={0}", row["收款帐号ID"].ToString());
                infoBeneBank_Address.Text = SQL.GetValue(sql);

                infoBene_No.Text = row["收款帐号"].ToString();
                infoBene_Name.Text = row["收款人名称"].ToString();

                // The beneficiary address comes from the registered address of the customer that
                // owns the receiving account.
                sql = string.Format("select ba_CustomerID from [dbo].[BankAccount] where ba_AccountID={0}", row["收款帐号ID"].ToString());
                string custID2 = SQL.GetValue(sql);
                if (custID2 == "")
                {
                    throw new Exception("根据收款账号ID取客户ID失败!");
                }
                sql = string.Format("select ci_RegAddress from CustomerInfo where ci_CustomerID={0}", custID2);
                infoBene_Address.Text = SQL.GetValue(sql);

                infoRemark.Text = "";

                infoCountryName.Text = "中国";
                infoCountryCode.Text = "156";
                infoBOP1_No.Text = "121010";
                infoBOP1_Currency.Text = row["币种"].ToString().Trim();
                infoBOP1_Amount.Text = row["金额"].ToString();

                // The contract number is reached in three hops. The first BusinessPay row for this
                // payout leads to the first BusinessPayDetail row of that payment, whose business
                // ID is the contract ID.
                sql = string.Format("select top 1 [bp_BusinessPayID] from [dbo].[BusinessPay] where [bp_PayoutID]={0}", PayoutID);
                string payid = SQL.GetValue(sql);
                if (payid == "")
                {
                    throw new Exception("根据付款单ID取付款申请ID失败!");
                }
                sql = string.Format("select top 1 [pd_BusinessID] from [dbo].[BusinessPayDetail] where [pd_BusinessPayID]={0}", payid);
                string contractid = SQL.GetValue(sql);
                if (contractid == "")
                {
                    throw new Exception("根据付款申请ID取合同ID失败!");
                }

                sql = string.Format("select [ct_CompanyContractNo] from [jck].[Contract] where [ct_ID]={0}", contractid);
                infoContractNo.Text = SQL.GetValue(sql);

                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Prints onto a preprinted form by placing text at fixed coordinates. Fixed-width fields
        /// are padded and printed one character per box, and each selected option is printed as a
        /// tick.
        /// </summary>
        private void PrintAppBill()
        {
            //打印机
            PrinterSettings sets = null;
            // The chosen printer is cached in RuntimeValue under this key with a lifetime of 600.
            // Only the first print in that period opens a free printer choice; later prints pass
            // the cached printer name to SelectPrinter.
            string printKey = "汇款申请书打印机";
            if (!EnvironmentManagement.RuntimeValue.ValueList.ContainsKey(printKey))
            {
                sets = Galaxy.Client.Smart.Base.SelectPrinter();
                if (sets != null)
                {
                    EnvironmentManagement.RuntimeValue.SetValue<PrinterSettings>(printKey, sets, 600);
                }
            }
            else
            {
                sets = Galaxy.Client.Smart.Base.SelectPrinter(EnvironmentManagement.RuntimeValue.GetValue<PrinterSettings>(printKey).PrinterName);
            }
            // A cancelled printer choice gives null, and nothing is printed.
            if (sets == null)
            {
                return;
            }

            // The two offsets shift the whole layout. The sheet is given as 210 by 297, the A4
            // size in millimetres, and every position below falls within that range.
            PrintHelper helper = new PrintHelper(sets, (int)infoAdjust1.Value, (int)infoAdjust2.Value, 210, 297);
            // infoData.Value is unboxed to DateTime and printed in the yyyy-MM-dd format.
            helper.AddInfo(((DateTime)infoData.Value).ToString("yyyy-MM-dd"), 168, 21, 0, 0, 0, 9, false);
            // Each option group is an else-if chain, so at most one tick prints per group. This
            // matters most where several options share one line of the form.
            if (opt11.Checked)
            {
                helper.AddInfo("√", 81, 28, 0, 0, 0, 12, false);
            }
            else if (opt12.Checked)
            {
                helper.AddInfo("√", 98, 28, 0, 0, 0, 12, false);
            }
            else if (opt13.Checked)
            {
                helper.AddInfo("√", 117, 28, 0, 0, 0, 12, false);
            }
            if (opt21.Checked)
            {
                helper.AddInfo("√", 155, 28, 0, 0, 0, 12, false);
            }
            else if (opt22.Checked)
            {
                helper.AddInfo("√", 177, 28, 0, 0, 0, 12, false);
            }

            // Padding to 22 makes every Substring below valid. For example, "ABC" becomes "ABC"
            // followed by 19 spaces, so cells 3 to 21 print blank instead of throwing. The padded
            // text is also written back into the text box.
            infoReportNo.Text = infoReportNo.Text.PadRight(22, ' ');
            helper.AddInfo(infoReportNo.Text.Substring(0, 1), 63, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(1, 1), 67.5f, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(2, 1), 72, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(3, 1), 77, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(4, 1), 81.5f, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(5, 1), 86, 37, 0, 0, 0, 9, false);

            // The wider jumps in X split the 22 characters into groups of 6, 4, 2, 6 and 4 cells:
            // indexes 0–5, 6–9, 10–11, 12–17 and 18–21.
            helper.AddInfo(infoReportNo.Text.Substring(6, 1), 98.5f, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(7, 1), 103, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(8, 1), 108, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(9, 1), 113, 37, 0, 0, 0, 9, false);

            helper.AddInfo(infoReportNo.Text.Substring(10, 1), 124.5f, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(11, 1), 129, 37, 0, 0, 0, 9, false);

            helper.AddInfo(infoReportNo.Text.Substring(12, 1), 141.5f, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(13, 1), 146, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(14, 1), 151, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(15, 1), 155.5f, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(16, 1), 160, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(17, 1), 165, 37, 0, 0, 0, 9, false);

            helper.AddInfo(infoReportNo.Text.Substring(18, 1), 177, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(19, 1), 181.5f, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(20, 1), 186, 37, 0, 0, 0, 9, false);
            helper.AddInfo(infoReportNo.Text.Substring(21, 1), 191, 37, 0, 0, 0, 9, false);

            // Free-text fields print whole, starting at the given X. Their length is not limited
            // here, so long text runs on past the box.
            helper.AddInfo(infoBankTNo.Text, 58, 43, 0, 0, 0, 9, false);
            helper.AddInfo(infoRecDrawn.Text, 139, 43, 0, 0, 0, 9, false);
            helper.AddInfo(infoCurrency.Text + " " + infoAmount.Text, 58, 52, 0, 0, 0, 9, false);
            helper.AddInfo(infoAmountInWords.Text, 139, 52, 0, 0, 0, 9, false);
            // The currency code prints even when the amount box is empty, so a blank spot line
            // still shows something like "USD ".
            helper.AddInfo(infoCurrency.Text + " " + infoAmountFX.Text, 58, 61, 0, 0, 0, 9, false);
            helper.AddInfo(infoBankNoFX.Text, 139, 61, 0, 0, 0, 9, false);
            helper.AddInfo(infoCurrency.Text + " " + infoAmountPur.Text, 58, 66.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBankNoPur.Text, 139, 66.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoCurrency.Text + " " + infoAmountOthers.Text, 58, 72, 0, 0, 0, 9, false);
            helper.AddInfo(infoBankNoOthers.Text, 139, 72, 0, 0, 0, 9, false);
            helper.AddInfo(infoRemitterName.Text, 58, 79, 0, 0, 0, 9, false);
            helper.AddInfo(infoRemitterAddress.Text, 58, 84, 0, 0, 0, 9, false);

            // The organisation code cells are printed only for corporate customers. It is padded
            // to 8 like the report number, and the one-character suffix prints after it.
            if (chk11.Checked)
            {
                helper.AddInfo("√", 12, 90, 0, 0, 0, 12, false);

                infoUnitCode1.Text = infoUnitCode1.Text.PadRight(8, ' ');
                helper.AddInfo(infoUnitCode1.Text.Substring(0, 1), 54, 90, 0, 0, 0, 9, false);
                helper.AddInfo(infoUnitCode1.Text.Substring(1, 1), 58.5f, 90, 0, 0, 0, 9, false);
                helper.AddInfo(infoUnitCode1.Text.Substring(2, 1), 62.5f, 90, 0, 0, 0, 9, false);
                helper.AddInfo(infoUnitCode1.Text.Substring(3, 1), 67, 90, 0, 0, 0, 9, false);
                helper.AddInfo(infoUnitCode1.Text.Substring(4, 1), 71, 90, 0, 0, 0, 9, false);
                helper.AddInfo(infoUnitCode1.Text.Substring(5, 1), 75, 90, 0, 0, 0, 9, false);
                helper.AddInfo(infoUnitCode1.Text.Substring(6, 1), 79.5f, 90, 0, 0, 0, 9, false);
                helper.AddInfo(infoUnitCode1.Text.Substring(7, 1), 84, 90, 0, 0, 0, 9, false);

                helper.AddInfo(infoUnitCode2.Text, 92, 90, 0, 0, 0, 9, false);
            }
            if (chk12.Checked)
            {
                helper.AddInfo("√", 97, 89, 0, 0, 12, 9, false);
            }

            helper.AddInfo(infoCorBank_Name.Text, 54, 97, 0, 0, 0, 9, false);
            helper.AddInfo(infoCorBank_Address.Text, 54, 105, 0, 0, 0, 9, false);
            helper.AddInfo(infoCorBank_No.Text, 120, 112, 0, 0, 0, 9, false);
            helper.AddInfo(infoBeneBank_Name.Text, 54, 117, 0, 0, 0, 9, false);
            helper.AddInfo(infoBeneBank_Address.Text, 54, 120, 0, 0, 0, 9, false);
            helper.AddInfo(infoBene_No.Text, 90, 124, 0, 0, 0, 9, false);
            helper.AddInfo(infoBene_Name.Text, 54, 129, 0, 0, 0, 9, false);
            helper.AddInfo(infoBene_Address.Text, 54, 133, 0, 0, 0, 9, false);
            helper.AddInfo(infoRemark.Text, 54, 142, 0, 0, 0, 9, false);
            // Unlike the other groups, this one ends in a plain else. When neither of the first
            // two options is checked, the third box is always ticked.
            if (opt41.Checked)
            {
                helper.AddInfo("√", 145, 146, 0, 0, 0, 12, false);
            }
            else if (opt42.Checked)
            {
                helper.AddInfo("√", 165, 146, 0, 0, 0, 12, false);
            }
            else
            {
                helper.AddInfo("√", 185, 146, 0, 0, 0, 12, false);
            }

            helper.AddInfo(infoCountryName.Text, 110, 154, 0, 0, 0, 9, false);

            // The country code is padded to 3 and split into three cells, just as the report
            // number is.
            infoCountryCode.Text = infoCountryCode.Text.PadRight(3, ' ');
            helper.AddInfo(infoCountryCode.Text.Substring(0, 1), 179, 154, 0, 0, 0, 9, false);
            helper.AddInfo(infoCountryCode.Text.Substring(1, 1), 184, 154, 0, 0, 0, 9, false);
            helper.AddInfo(infoCountryCode.Text.Substring(2, 1), 189, 154, 0, 0, 0, 9, false);

            // These are two separate ifs. The two buttons share one panel, so only one of them can
            // be checked.
            if (opt51.Checked)
            {
                helper.AddInfo("√", 73, 158, 0, 0, 0, 12, false);
            }
            if (opt52.Checked)
            {
                helper.AddInfo("√", 104, 158, 0, 0, 0, 12, false);
            }

            if (opt61.Checked)
            {
                helper.AddInfo("√", 35, 165, 0, 0, 0, 12, false);
            }
            else if (opt62.Checked)
            {
                helper.AddInfo("√", 78, 165, 0, 0, 0, 12, false);
            }
            else if (opt63.Checked)
            {
                helper.AddInfo("√", 133, 165, 0, 0, 0, 12, false);
            }
            else if (opt64.Checked)
            {
                helper.AddInfo("√", 163, 165, 0, 0, 0, 12, false);
            }

            if (opt71.Checked)
            {
                helper.AddInfo("√", 38, 170, 0, 0, 0, 12, false);
            }
            else if (opt72.Checked)
            {
                helper.AddInfo("√", 71, 170, 0, 0, 0, 12, false);
            }
            else if (opt73.Checked)
            {
                helper.AddInfo("√", 104, 170, 0, 0, 0, 12, false);
            }
            else if (opt74.Checked)
            {
                helper.AddInfo("√", 133, 170, 0, 0, 0, 12, false);
            }
            else if (opt75.Checked)
            {
                helper.AddInfo("√", 166, 170, 0, 0, 0, 12, false);
            }
            else if (opt76.Checked)
            {
                helper.AddInfo("√", 190, 170, 0, 0, 0, 12, false);
            }

            // Both transaction-code rows use the same six cell positions and differ only in Y. The
            // second row is often empty, and padding turns it into six blank cells.
            infoBOP1_No.Text = infoBOP1_No.Text.PadRight(6, ' ');
            helper.AddInfo(infoBOP1_No.Text.Substring(0, 1), 29.5f, 176.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBOP1_No.Text.Substring(1, 1), 34, 176.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBOP1_No.Text.Substring(2, 1), 39, 176.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBOP1_No.Text.Substring(3, 1), 44, 176.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBOP1_No.Text.Substring(4, 1), 49, 176.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBOP1_No.Text.Substring(5, 1), 54, 176.5f, 0, 0, 0, 9, false);

            helper.AddInfo(infoBOP1_Currency.Text + " " + infoBOP1_Amount.Text, 86, 176, 0, 0, 0, 9, false);

            infoBOP2_No.Text = infoBOP2_No.Text.PadRight(6, ' ');
            helper.AddInfo(infoBOP2_No.Text.Substring(0, 1), 29.5f, 182.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBOP2_No.Text.Substring(1, 1), 34, 182.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBOP2_No.Text.Substring(2, 1), 39, 182.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBOP2_No.Text.Substring(3, 1), 44, 182.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBOP2_No.Text.Substring(4, 1), 49, 182.5f, 0, 0, 0, 9, false);
            helper.AddInfo(infoBOP2_No.Text.Substring(5, 1), 54, 182.5f, 0, 0, 0, 9, false);

            helper.AddInfo(infoBOP2_Currency.Text + " " + infoBOP2_Amount.Text, 86, 181.5f, 0, 0, 0, 9, false);

            helper.AddInfo(infoContractNo.Text, 140, 176, 0, 0, 0, 9, false);
            helper.AddInfo(infoInvoiceNo.Text, 140, 182, 0, 0, 0, 9, false);
            helper.AddInfo(infoPJH.Text, 60, 188, 0, 0, 0, 9, false);

            // Nothing is printed until this call; every AddInfo before it only queues text and its
            // position.
            helper.StartPrint();
        }
    }
}
