/*
 * Query form for payout slips. QueryData turns the quick-query controls into conditions, loads
 * view v_Payout into the "Payout" table of ds, and the grid displays that table. InitEvent adds
 * toolbar actions: delete, audit and pay-confirm call stored procedures, and the two print actions
 * run local methods. Both print methods copy an embedded Excel template to the temp folder, fill
 * its cells from the selected grid rows and database lookups, and print to the chosen printer.
 * They then close Excel, and on an error they also try to close it before showing the message.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Galaxy.Client.Smart;
using FormBase = Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Aries.PayRec
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmPayout : FormBase.frmQuery
    {
        /// <summary>
        /// Built in the constructor from chkDT and the two date editors. QueryData asks it for the
        /// 录入日期 condition, so it must exist before any query runs.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dateHelper;

        public frmPayout()
        {
            // Creates the grid, the dataset and the filter controls that every later step in this
            // constructor uses.
            InitializeComponent();
            InitForm();
            _formFX.MenuGridOperationButton.Visible = false;

            //Init
            _strPrimaryKey = "付款单ID";
            _strRemarkCategory = "付款单";
            InitEvent();

            //Grid & Data
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言");
            Galaxy.Client.Smart.ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            // The argument is one comma-separated string, and here each column name is followed by
            // 2.
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,金额CNY,2");
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额,金额CNY");
            // These ID columns are only hidden and stay in the table. PayoutPrint reads 所属公司ID and
            // 录入人ID from the row cells for its lookups.
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnHidden(ultGrid, "录入人ID,所属公司ID");

            //Query
            _dateHelper = ultDateHelper.SetDateRange(chkDT, infoDT1, infoDT2, -30);
            // The leading empty entry means no filter. QueryData compares the trimmed Text against
            // these exact strings, so a renamed entry must also be renamed there.
            infoConfirmStatus.DataSource = new string[] { "", "未审核", "已审核" };
            infoVoucher.DataSource = new string[] { "", "未导出", "已导出" };
            infoPayConfirm.DataSource = new string[] { "", "未确认", "已确认" };

            //Combo
            Galaxy.Client.Smart.ultComboEditorHelper.GXToCompany(infoCompany, "财务", true, true);
            Galaxy.Client.Smart.ultComboEditorHelper.GXToRecPayItem_PayOnly(infoRecPayItem);
            Galaxy.Client.Smart.ultComboEditorHelper.GXToPaymentTerm(infoPaymentTerm, true);
        }

        private void InitEvent()
        {
            AddEditButton<frmPayoutEdit>();
            // The delete button is tied to procedure p_Payout_Delete, with its confirmation text
            // and a dotted action string.
            AddDeleteButton("p_Payout_Delete", "删除付款单, 是否继续?", "Aries.PayRec.付款单.删除");

            System.Windows.Forms.ToolStripDropDownButton ConfirmMenu = AddDropDownButton("审核");
            // Audit and undo-audit pass the same dotted action string, and the two pay-confirm
            // buttons below likewise share one.
            AddButton(ConfirmMenu, "审核", "p_Payout_Confirm", "审核付款单, 是否继续?", "Aries.PayRec.付款单.审核", true);
            AddButton(ConfirmMenu, "撤销审核", "p_Payout_ConfirmUndo", "撤销审核付款单, 是否继续?", "Aries.PayRec.付款单.审核", true);

            System.Windows.Forms.ToolStripDropDownButton PayConfirmMenu = AddDropDownButton("付款确认");
            AddButton(PayConfirmMenu, "付款确认", "p_Payout_PayConfirm", "付款确认, 是否继续?", "Aries.PayRec.付款单.付款确认", true);
            AddButton(PayConfirmMenu, "撤销付款确认", "p_Payout_PayConfirmUndo", "撤销付款确认, 是否继续?", "Aries.PayRec.付款单.付款确认", true);

            System.Windows.Forms.ToolStripDropDownButton PrintMenu = AddDropDownButton("打印");
            // The print entries run local delegates rather than stored procedures.
            AddButton(PrintMenu, "打印凭单", delegate { PayoutPrint(); });
            AddButton(PrintMenu, "打印付款单清单", delegate { PayoutPrintBPList(); }); //业务付款
            
            //Event
            ultGridHelper.GXBindCellButtonClick(ultGrid);
        }

        protected override void QueryData(string ActiveRowID)
        {
            // Cleared first so that conditions from an earlier query do not pile up on this one.
            _ConditionList.Clear();
            _ConditionList.Add(_dateHelper.getSQL("录入日期"));
            _ConditionList.AddCompany(infoCompany, "财务");
            _ConditionList.AddCustomer(infoCustomer, new string[] { "收款人名称", "收款人助记码" });
            _ConditionList.AddControl(infoRecPayItem, "费收项目ID");
            _ConditionList.AddControl(infoPaymentTerm, "支付方式ID");
            // Each status combo maps to an is null or is not null test on the matching user-ID
            // column. The blank entry matches neither branch, so no condition is added.
            if (infoConfirmStatus.Text.Trim() == "未审核") { _ConditionList.Add("审核人ID is null"); }
            if (infoConfirmStatus.Text.Trim() == "已审核") { _ConditionList.Add("审核人ID is not null"); }
            if (infoVoucher.Text.Trim() == "未导出") { _ConditionList.Add("凭证导出人ID is null"); }
            if (infoVoucher.Text.Trim() == "已导出") { _ConditionList.Add("凭证导出人ID is not null"); }
            if (infoPayConfirm.Text.Trim() == "未确认") { _ConditionList.Add("付款确认人ID is null"); }
            if (infoPayConfirm.Text.Trim() == "已确认") { _ConditionList.Add("付款确认人ID is not null"); }

            // Rows come back newest ID first and fill the "Payout" table, which the grid shows
            // through its DataMember.
            DoQuery(ds, "Payout", "v_Payout", "付款单ID desc", ActiveRowID);
        }

        #region Menu
        private void PayoutPrint()
        {
            #region 录入检查
            if (ultGrid.ActiveRow != null) { ultGrid.Selected.Rows.Add(ultGrid.ActiveRow); } //自动将当前焦点行添加到已选择集合中按, 兼容老数据多选格式
            if (ultGrid.Selected.Rows.Count == 0) { return; }
            #endregion

            #region 打印Xls
            // A null result returns before Excel is started.
            PrinterSettings ps = Base.SelectPrinter();
            if (ps == null) { return; }

            //xls
            xlsHelper XLS = new xlsHelper();
            try
            {
                string TempExcelFileName = EnvironmentManagement.TempPath + "\\tmpPayout.xls";
                // The template is written out again on every call, so the temp file always starts
                // from the embedded resource.
                System.IO.File.WriteAllBytes(TempExcelFileName, Aries.Properties.Resources.支付凭单);
                XLS.ExcelStart();
                XLS.FileOpen(TempExcelFileName, 1);

                UltraGridRow R;
                string PayoutInfo = "";
                string BuyPayInfo = "";
                string UserInfo = "";
                string DX = "";

                // Each pass fills two vouchers on one sheet and prints it once. The upper block
                // uses rows 1–11 and the lower block rows 14–24, 13 rows lower. The extra i++
                // inside the loop skips the row already used. For example, with 3 selected rows,
                // pass one prints rows 0 and 1, and pass two prints row 2 with the lower block
                // blank, so two sheets are printed.
                for (int i = 0; i < ultGrid.Selected.Rows.Count; i++)
                {
                    R = ultGrid.Selected.Rows[i];
                    // Three scalar lookups per voucher, keyed by company ID, entering user ID and
                    // payout ID. A null ID makes Convert.ToInt32 return 0.
                    BuyPayInfo = SQL.GetValue(string.Format("select dbo.f_GetCompanyName({0})", Convert.ToInt32(R.Cells["所属公司ID"].Value)));
                    UserInfo = SQL.GetValue(string.Format("select dbo.f_GetUserDeptName({0})", Convert.ToInt32(R.Cells["录入人ID"].Value)));
                    PayoutInfo = SQL.GetValue(string.Format("select dbo.f_GetPayoutInfo({0})", Convert.ToInt32(R.Cells["付款单ID"].Value)));
                    // The literal marker "newline" becomes a line break, so the summary spans
                    // several lines inside one cell.
                    PayoutInfo = PayoutInfo.Replace("newline", "\n");
                    // The unboxing cast needs a decimal in 金额CNY. A DBNull value throws, and that
                    // lands in the catch below.
                    DX = Base.GetCurrencyDX((decimal)R.Cells["金额CNY"].Value);
                    XLS.SetCell(1, "A", BuyPayInfo);
                    XLS.SetCell(4, "A", "部门：" + UserInfo);
                    XLS.SetCell(4, "E", "日期：" + R.Cells["录入日期"].Text);
                    XLS.SetCell(6, "B", R.Cells["收款人名称"].Text);
                    XLS.SetCell(6, "J", "#" + R.Cells["付款单ID"].Text);
                    XLS.SetCell(7, "B", PayoutInfo);
                    XLS.SetCell(8, "C", DX);
                    XLS.SetCell(8, "J", R.Cells["金额CNY"].Text);
                    XLS.SetCell(11, "K", R.Cells["录入人"].Text);
                    i++;
                    // With an odd count, the last pass has no second row, so the lower block is
                    // cleared before printing.
                    if (i < ultGrid.Selected.Rows.Count)
                    {
                        R = ultGrid.Selected.Rows[i];
                        BuyPayInfo = SQL.GetValue(string.Format("select dbo.f_GetCompanyName({0})", Convert.ToInt32(R.Cells["所属公司ID"].Value)));
                        UserInfo = SQL.GetValue(string.Format("select dbo.f_GetUserDeptName({0})", Convert.ToInt32(R.Cells["录入人ID"].Value)));
                        PayoutInfo = SQL.GetValue(string.Format("select dbo.f_GetPayoutInfo({0})", Convert.ToInt32(R.Cells["付款单ID"].Value)));
                        PayoutInfo = PayoutInfo.Replace("newline", "\n");
                        DX = Base.GetCurrencyDX((decimal)R.Cells["金额CNY"].Value);
                        XLS.SetCell(14, "A", BuyPayInfo);
                        XLS.SetCell(17, "A", "部门：" + UserInfo);
                        XLS.SetCell(17, "E", "日期：" + R.Cells["录入日期"].Text);
                        XLS.SetCell(19, "B", R.Cells["收款人名称"].Text);
                        XLS.SetCell(19, "J", "#" + R.Cells["付款单ID"].Text);
                        XLS.SetCell(20, "B", PayoutInfo);
                        XLS.SetCell(21, "C", DX);
                        XLS.SetCell(21, "J", R.Cells["金额CNY"].Text);
                        XLS.SetCell(24, "K", R.Cells["录入人"].Text);
                    }
                    else
                    {
                        XLS.SetCell(14, "A", "");
                        XLS.SetCell(17, "A", "");
                        XLS.SetCell(17, "E", "");
                        XLS.SetCell(19, "B", "");
                        XLS.SetCell(19, "J", "");
                        XLS.SetCell(20, "B", "");
                        XLS.SetCell(21, "C", "");
                        XLS.SetCell(21, "J", "");
                        XLS.SetCell(24, "K", "");
                    }
                    XLS.Print(ps);
                }

                // Excel is closed only after every sheet has been printed.
                XLS.FileClose();
                XLS.ExcelQuit();
                XLS = null;
            }
            catch (Exception err)
            {
                // Each cleanup call has its own try, so a failing FileClose still lets ExcelQuit
                // run. Afterwards the original error message is shown.
                if (XLS != null)
                {
                    try { XLS.FileClose(); } catch { }
                    try { XLS.ExcelQuit(); } catch { }
                    XLS = null;
                }
                Base.ShowError(err.Message);
            }
            #endregion
        }

        private void PayoutPrintBPList()
        {
            // Declared outside the try so the catch block can reach it and close Excel.
            xlsHelper XLS = null;
            try
            {
                #region 录入检查
                if (ultGrid.ActiveRow != null) { ultGrid.Selected.Rows.Add(ultGrid.ActiveRow); } //自动将当前焦点行添加到已选择集合中按, 兼容老数据多选格式
                if (ultGrid.Selected.Rows.Count == 0) { return; }
                #endregion

                #region 打印Xls
                PrinterSettings ps = Base.SelectPrinter();
                if (ps == null) { return; }

                //xls
                string TempExcelFileName = EnvironmentManagement.TempPath + "\\tmpPayoutList.xls";
                XLS = new xlsHelper();
                XLS.ExcelStart();

                string pkid; DataTable dt;
                foreach (UltraGridRow R in ultGrid.Selected.Rows)
                {
                    // The template is rewritten and reopened for every row, and each copy is
                    // closed after printing. This way no row's data carries into the next sheet.
                    System.IO.File.WriteAllBytes(TempExcelFileName, Properties.Resources.PayoutList);
                    XLS.FileOpen(TempExcelFileName, 1);

                    // pkid comes from an int conversion, so only digits are formatted into the
                    // query.
                    pkid = Convert.ToInt32(R.Cells[_strPrimaryKey].Value).ToString();
                    dt = SQL.GetDataTable(string.Format("select 付款申请ID,客户名称,应付类别,费收项目,支付方式,金额CNY,申请人 from v_BusinessPay where 付款单ID={0} order by 付款申请ID", pkid));
                    XLS.SetCellByDataTable(3, 1, dt, true);
                    // The total row follows the data. With 4 detail rows, RowMax is 7 and the
                    // formula is =sum(F3:F6). F is the sixth selected column, 金额CNY.
                    int RowMax = 3 + dt.Rows.Count;
                    XLS.SetCell(RowMax, "A", "合计");
                    XLS.SetCell(RowMax, "F", string.Format("=sum(F{0}:F{1})", 3, RowMax - 1));

                    XLS.Print(ps);
                    XLS.FileClose();
                }

                // A single Excel instance serves all rows and quits once, after the loop.
                XLS.ExcelQuit();
                XLS = null;
                #endregion
            }
            catch (Exception err)
            {
                if (XLS != null)
                {
                    try { XLS.FileClose(); } catch { }
                    try { XLS.ExcelQuit(); } catch { }
                    XLS = null;
                }
                Base.ShowError(err.Message);
            }
        }

        #endregion
    }
}
