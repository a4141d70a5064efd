/*
 * A receipt write-off helper form that lists receipts (来款单) which are audited and still have an
 * available amount, filtered by company, date range, customer, input user, customer code and
 * payment channel. LoadData builds a condition string and passes it to a stored procedure that
 * fills the "Income" table of the form's dataset. Clicking the 可用金额 cell button opens frmIncomeHX
 * for that receipt with the date from infoFDate. When that dialog returns OK, the list is reloaded
 * and the same receipt is reselected. InitForm must run before LoadData, because LoadData uses the
 * date helper that InitForm creates.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.PayRec
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 来款核销向导（手工核销）
    /// </summary>
    public partial class frmIncomeHXHelper : frmEdit
    {
        /// <summary>
        /// Created in InitForm and read by LoadData to build the receipt-date condition.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dateHelper = null;

        /// <summary>
        /// 来款核销向导（手工核销）
        /// </summary>
        public frmIncomeHXHelper()
        {
            InitializeComponent();
            InitForm();
            InitEvent();

            this.LoadData();
            infoFDate.Value = DateTime.Now;
        }

        private void InitEvent()
        {
            this.AddButton("查询", () => this.LoadData());

            this.AddButton("导出表格", () => ultGridHelper.GXExportToExcel(this.ultGrid));

            // Keeps both date pickers enabled only while the date filter checkbox is ticked.
            chkDT.CheckedChanged += delegate
            {
                infoDT1.Enabled = chkDT.Checked;
                infoDT2.Enabled = chkDT.Checked;
            };

            // Each channel radio button reloads the list immediately, so the grid follows the
            // selected channel.
            rdbCash.Click += delegate { LoadData(); };

            rdbBank.Click += delegate { LoadData(); };

            rdb370.Click += delegate { LoadData(); };

            ultGridHelper.GXBindCellButtonClick(this.ultGrid);
            this.ultGrid.ClickCellButton += delegate(object sender, CellEventArgs e)
                    {
                        // The receipt ID is read from the grid's active row, not from e.Cell.
                        string IncomeID = this.ultGrid.ActiveRow.Cells["来款单ID"].Text;
                        string key = e.Cell.Column.Key;
                        switch (key)
                        {
                            // Only this column acts; the other button columns set in InitForm do
                            // nothing in this handler.
                            case "可用金额":
                                
                                //有可用金额
                                this.btnIncomeHX_Click(IncomeID);

                                break;
                        }
                    };

            this.Shown += (e, f) => { this.WindowState = FormWindowState.Maximized; };
        }

        private void InitForm()
        {
            this.RemarkCategory = "来款单";
            this.PrimaryKey = "来款单ID";

            ultComboEditorHelper.GXToCompany(this.infoCompany, "财务", false, true);

            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.GXSetColumnNumeric(this.ultGrid, "金额,2,金额CNY,2,未核销金额,2,冻结金额,2,可用金额,2,应收余额,2");
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "来款单ID,附言,来款客户ID,可用金额");

            // The union with a null row adds an empty choice, so the input-user filter can be
            // cleared.
            ultComboEditorHelper.GXFromSql(this.infoInputUser, "select null as 录入人 union " +
                                          " select  distinct 录入人 from v_Income", "录入人", "录入人", false);

            _dateHelper = ultDateHelper.SetDateRange(chkDT, this.infoDT1, this.infoDT2, -60);
            // The date filter starts off, with both pickers disabled to match.
            chkDT.Checked = false;
            this.infoDT1.Enabled = false;
            this.infoDT2.Enabled = false;

            this.WindowState = FormWindowState.Maximized;

        }

        private bool LoadData()
        {
            try
            {
                ConditionHelper cond = new ConditionHelper();

                cond.Add("审核人ID is not null");
                // Keeps receipts with money still free to allocate. For example, 1000 unallocated
                // with 300 frozen leaves 700 and is listed, while 1000 with 1000 frozen is left
                // out.
                cond.Add("未核销金额!=0 and 未核销金额-冻结金额>0");
                cond.Add(App.BuildCompanyCondition("所属公司ID", "财务"));
                object companyID = this.infoCompany.Value;
                if (companyID != null && companyID != DBNull.Value && companyID.ToString().Trim() != "")
                {
                    // A non-numeric company value makes Convert.ToInt64 throw; the catch below
                    // shows that error.
                    companyID = Convert.ToInt64(companyID.ToString().Trim());
                    cond.Add(string.Format("所属公司ID={0}", companyID));
                }
                cond.Add(_dateHelper.getSQL("来款日期"));
                if (this.infoCustomer.Text.Trim() != "")
                {
                    // Single quotes in the typed text are doubled so the text stays inside the SQL
                    // string literal.
                    cond.Add(string.Format("来款客户名称 like '%{0}%' or 来款客户助记码 like '%{0}%'", this.infoCustomer.Text.Trim().Replace("'", "''")));
                }

                if (this.infoInputUser.Text.Trim() != "")
                {
                    cond.Add(string.Format("录入人='{0}'", this.infoInputUser.Text.Trim().Replace("'", "''")));
                }

                if (this.infoCMCode.Text.Trim() != "")
                {
                    cond.Add(string.Format("来款客户编码='{0}' or 协议客户编码='{0}'", this.infoCMCode.Text.Trim().Replace("'", "''")));
                }

                // If no channel button is checked, no channel condition is added.
                if (this.rdbCash.Checked)
                {
                    cond.Add("收款银行ID is null and in_370ID is null");
                }
                if (this.rdbBank.Checked)
                {
                    cond.Add("收款银行ID is not null and in_370ID is null");
                }
                if (this.rdb370.Checked)
                {
                    cond.Add("in_370ID is not null");
                }

                // The whole condition is quoted again because it is passed as a string literal to
                // @con, so its quotes are doubled a second time.
                string strSql = string.Format("exec [dbo].[p_Income_GetFullInfo] @con='{0}'", cond.ConditionString.Replace("'", "''"));

                SQL.QueryData(this.ds, "Income", strSql, true);

                this.ultGrid.Focus();
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        private void btnIncomeHX_Click(string IncomeID)
        {
            // The available amount must be above zero before a write-off is opened.
            if ((decimal)this.ultGrid.ActiveRow.Cells["可用金额"].Value <= 0)
            {
                return;
            }

            // A blank receivable balance is checked by text before the decimal cast below.
            if (this.ultGrid.ActiveRow.Cells["应收余额"].Text == "")
            {
                return;
            }

            if ((decimal)this.ultGrid.ActiveRow.Cells["应收余额"].Value <= 0)
            {
                return;
            }

            using (frmIncomeHX f = new frmIncomeHX())
            {
                // The write-off date is sent as yyyy-MM-dd together with the receipt ID.
                string strDT = ultDateHelper2.GXGetValue(this.infoFDate).ToString("yyyy-MM-dd");

                DialogResult dr = f.ShowForm(new string[] { IncomeID, strDT });

                if (dr == DialogResult.OK)
                {
                    // After a write-off the list is reloaded, and the grid then moves back to the
                    // same receipt ID.
                    this.LoadData();
                    ultGridHelper.GXGotoID(this.ultGrid, "来款单ID", IncomeID);
                }
            }
        }
    }
}
