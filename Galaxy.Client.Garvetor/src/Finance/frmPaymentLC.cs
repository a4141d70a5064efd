/*
 * Lists letters of credit with their negotiation detail rows, filtered by date, customer, company,
 * LC number, contract number and LC type, and lets users edit single fields through grid cell
 * buttons. The constructor sets up the grid and filter controls, then QueryData builds one
 * condition list that drives both the master and the detail query. A cell button opens an input
 * box, and PaymentLC_Action sends the new value to a stored procedure, then reloads the affected
 * row. PrintPaymentLC copies the active row into a fresh report table and shows it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Galaxy.Client.Smart;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Environment.InputBox;

namespace Galaxy.Client.Garvetor.Finance
{
    public partial class frmPaymentLC : Smart.FormBase.frmQuery
    {

        /// <summary>
        /// Created in the constructor from chkDT, dtFrom and dtTo; QueryData reads it to add the
        /// date-range condition.
        /// </summary>
        private Galaxy.Client.Smart.ultDateHelper.DateTimeHelper _dateHelper;

        public frmPaymentLC()
        {
            // The controls created here must exist before the grid and filter setup below touches
            // them.
            InitializeComponent();
            base.InitForm();
            InitEvent();

            // UltGrid_ClickCellButton reads this column to get the id of the active row.
            _strPrimaryKey = "LCID";
            _strRemarkCategory = "";

            ultGrid.GXSetGridNormalStyle(true, true);
            ultGrid.GXSetColumnSummary(true);
            ultGrid.GXSetColumnHidden("所属公司ID,客户ID,合同ID,申请人ID,保证金来款ID,确认人ID,客户助记码");
            // Each column given a button here, including the larger 银行费用 button, needs a matching
            // branch in UltGrid_ClickCellButton.
            ultGrid.GXSetColumnButton("未议付金额,LC号码,未解冻保证金CNY,有效期,开证日期");
            ultGrid.GXSetColumnButtonBig("银行费用");
            ultGrid.GXSetColumnNumeric("银行费用,2");
            // Parameter table 51 feeds both this value list and cboLCCategory, so the grid and the
            // filter show the same LC types.
            ultGrid.GXSetColumnValueList("LC类型", SQL.GetParaTable(51));

            _dateHelper = chkDT.SetDateRange(dtFrom, dtTo, -30);
            cboCompany.GXToCompany("garvetor");
            cboLCCategory.GXFromParamID(51, false);
        }

        private void InitEvent()
        {
            // The column key arrives as the first element of the callback argument.
            ultGrid.GXBindCellButtonClick(col => UltGrid_ClickCellButton(col[0]));
            AddNewButton<frmPaymentLCEdit>();
            AddDeleteButton("jck.p_PaymentLC_Delete", "删除选中的信用证, 是否继续?", "Garvetor.Import.LCDP.开立信用证申请");
            AddButton("打印开证申请单", () => PrintPaymentLC());
        }

        protected override void QueryData(string id)
        {
            // Cleared on every query so earlier filters never carry over; rdoApp is checked by
            // default, so the date condition applies to 申请时间 unless the user switches.
            _ConditionList.Clear();
            if (rdoApp.Checked)
                _ConditionList.AddDate(_dateHelper, "申请时间");
            else if (rdoIssue.Checked)
                _ConditionList.AddDate(_dateHelper, "开证日期");

            _ConditionList.AddCustomer(txtCustomer);
            _ConditionList.AddCompany(cboCompany, "garvetor");
            _ConditionList.AddControl(txtLCNo, "LC号码", false);
            _ConditionList.AddControl(txtCompanyContractNo, "公司合同号", false);
            _ConditionList.AddControl(cboLCCategory, "LC类型");

            DoQuery(ds, "v_PaymentLC", "jck.v_PaymentLC", "LCID desc", id);
            // Reusing the master's condition string on the joined master view keeps the detail
            // rows limited to the filtered LCs; "where" is added only when a condition exists.
            string condition = "";
            if (!string.IsNullOrWhiteSpace(_ConditionList.ConditionString))
                condition = " where " + _ConditionList.ConditionString;
            DoQuery(ds, "v_PaymentLCDetail", "select lcd.* from jck.v_PaymentLCDetail lcd inner join jck.v_PaymentLC lc on lcd.LCID=lc.LCID " + condition, id);
        }

        private void UltGrid_ClickCellButton(string ColumnKey)
        {
            string id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
            // A null cell becomes an empty string, which the branches below turn into 0 or
            // DateTime.MinValue.
            string val = ultGrid.ActiveCell.Value == null ? "" : ultGrid.ActiveCell.Value.ToString();
            if (ColumnKey == "未议付金额")
            {
                // A non-empty value must parse as a decimal, or decimal.Parse throws; action codes
                // pair with columns as 1 negotiation amount, 2 released deposit, 3 LC number, 4
                // expiry date and 5 issue date.
                InputBoxResult<decimal> r = InputBoxCollection.ShowDecimalBox("输入议付金额", string.IsNullOrEmpty(val) ? 0 : decimal.Parse(val), 2);
                if (r.OK)
                    PaymentLC_Action(id, 1, amount: r.GetValue(0));
            }
            else if (ColumnKey == "LC号码")
            {
                InputBoxResult<string> r = InputBoxCollection.ShowStringBox("输入LC号码", false, val);
                if (r.OK)
                    PaymentLC_Action(id, 3, text: r.GetValue(0));
            }
            else if (ColumnKey == "未解冻保证金CNY")
            {
                InputBoxResult<decimal> r = InputBoxCollection.ShowDecimalBox("输入解冻金额", string.IsNullOrEmpty(val) ? 0 : decimal.Parse(val), 2);
                if (r.OK)
                    PaymentLC_Action(id, 2, amount: r.GetValue(0));
            }
            else if (ColumnKey == "有效期")
            {
                InputBoxResult<DateTime> r = InputBoxCollection.ShowDateTimeBox("输入有效期", DateTimeBoxType.Date, string.IsNullOrEmpty(val) ? DateTime.MinValue : DateTime.Parse(val));
                if (r.OK)
                    PaymentLC_Action(id, 4, dt: r.GetValue(0));
            }
            else if (ColumnKey == "开证日期")
            {
                InputBoxResult<DateTime> r = InputBoxCollection.ShowDateTimeBox("输入开证日期", DateTimeBoxType.Date, string.IsNullOrEmpty(val) ? DateTime.MinValue : DateTime.Parse(val));
                if (r.OK)
                    PaymentLC_Action(id, 5, dt: r.GetValue(0));
            }
            else if (ColumnKey == "银行费用")
            {
                using (var frm = new frmBankFeeEdit())
                {
                    // On OK the grid reloads through QueryData with no id.
                    if (DialogResult.OK == frm.ShowForm("", "58", id))
                        QueryData();
                }
            }
        }

        private void PaymentLC_Action(string id, int action, decimal? amount = null, DateTime? dt = null, string text = null)
        {
            // Names and values are built as parallel comma-separated lists and split into arrays;
            // only the first non-null optional argument is added. For id "12", action 1 and amount
            // 500.5, the call sends "@id,@action,@amount" with "12,1,500.5".
            string paras = "@id,@action";
            string vals = string.Format("{0},{1}", id, action);
            if (amount != null)
            {
                paras += ",@amount";
                vals += "," + amount;
            }
            else if (dt != null)
            {
                paras += ",@dt";
                vals += "," + dt;
            }
            else if (text != null)
            {
                paras += ",@text";
                vals += "," + text;
            }

            // On success the row is reloaded by its id.
            if (DocExecProc("", "jck.p_PaymentLC_Action", "Garvetor.Import.LCDP.确认开证申请", paras.Split(','), vals.Split(',')))
                QueryData(id);
        }

        private void PrintPaymentLC()
        {
            try
            {
                if (ultGrid.ActiveRow == null)
                    return;
                // A new dataset is used here, so the report never touches the grid's bound data.
                dsFinance ds = new dsFinance();
                dsFinance.rp_PaymentLCRow r = ds.rp_PaymentLC.Newrp_PaymentLCRow();
                r.LCID = ultGrid.ActiveRow.Cells["LCID"].Text;
                r.LC类型 = ultGrid.ActiveRow.Cells["LC类型"].Text;
                // Empty or non-numeric cells make these parses throw, and the catch below reports
                // that.
                r.保证金来款ID = int.Parse(ultGrid.ActiveRow.Cells["保证金来款ID"].Text);
                r.备注 = ultGrid.ActiveRow.Cells["备注"].Text;
                r.冻结保证金CNY = decimal.Parse(ultGrid.ActiveRow.Cells["冻结保证金CNY"].Text);
                r.公司合同号 = ultGrid.ActiveRow.Cells["公司合同号"].Text;
                r.合同ID = int.Parse(ultGrid.ActiveRow.Cells["合同ID"].Text);
                r.汇率 = decimal.Parse(ultGrid.ActiveRow.Cells["汇率"].Text);
                r.货币 = ultGrid.ActiveRow.Cells["货币"].Text;
                r.开证金额 = decimal.Parse(ultGrid.ActiveRow.Cells["开证金额"].Text);
                r.开证金额CNY = decimal.Parse(ultGrid.ActiveRow.Cells["开证金额CNY"].Text);
                // For example, 30000 frozen against 200000 issued gives 0.15, shown to one decimal
                // place as 15.0 percent; a zero issue amount throws a divide-by-zero error and
                // reaches the catch.
                r.冻结百分比 = (r.冻结保证金CNY / r.开证金额CNY).ToString("P1");
                r.客户名称 = ultGrid.ActiveRow.Cells["客户名称"].Text;
                r.申请人 = ultGrid.ActiveRow.Cells["申请人"].Text;
                r.申请时间 = DateTime.Parse(ultGrid.ActiveRow.Cells["申请时间"].Text);
                r.受益人 = ultGrid.ActiveRow.Cells["受益人"].Text;
                r.所属公司 = ultGrid.ActiveRow.Cells["所属公司"].Text;
                r.银行名称 = ultGrid.ActiveRow.Cells["银行名称"].Text;
                ds.rp_PaymentLC.Addrp_PaymentLCRow(r);

                // The report definition is an embedded resource bound to the single row added
                // above.
                using (var frm = new frmReport("Galaxy.Client.Garvetor.Finance.Template.rpPaymentLC.rdlc", ds.rp_PaymentLC, "rp_PaymentLC", true))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Smart.Base.ShowError("打印时出错:" + ex.Message);
            }
        }
    }
}
