/*
 * Shows the settlement of one import contract in a modal dialog and saves, deletes, confirms or
 * revokes it through stored procedures. ShowForm parses the contract ID, InitForm sets up the
 * editors and grid, and InitEvent wires the handlers. LoadData then reads the contract header and
 * fills the form from either the stored settlement or freshly computed figures, and finishes with
 * Calc and LoadFinance. The three settlement strings and the "Settle" table in ds are shared
 * across these methods. The strings decide which buttons exist and which LoadFinance branch runs,
 * and the table feeds the grid, Calc and Save. Each successful action sets DialogResult to OK,
 * which closes the dialog.
 */
namespace Galaxy.Client.Garvetor.Others
{
    using Galaxy.Client.Garvetor.Finance;
    using Galaxy.Client.Garvetor.Import;
    using Galaxy.Client.Garvetor.RecPay;
    using Galaxy.Client.Smart;
    using static Galaxy.Client.Smart.DBPisces;
    using Galaxy.Client.Smart.FormBase;
    using Galaxy.Client.Smart.frmSelect;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Builds on frmEdit, which supplies panel1, statusBar, infoStatus1, infoStatus2 and AddButton,
    /// all used here without being declared.
    /// </summary>
    public class frmSettlementEdit : frmEdit
    {
        /// <summary>
        /// Set once in ShowForm from args[0]. Being an int, it is inlined directly into the SELECT
        /// statements and also passed as a string to the procedures.
        /// </summary>
        private int _ContractID;
        /// <summary>
        /// Non-empty once the settlement is confirmed. That turns on the revoke button and turns
        /// off delete and confirm.
        /// </summary>
        private string _SettleConfirmUserID = "";
        private string _SettleUserID = "";
        /// <summary>
        /// Read only in LoadFinance, to choose whether the accrued expense and 汇差 adjustments are
        /// applied.
        /// </summary>
        private string _SettleVoucherNo = "";
        /// <summary>
        /// Set inside Calc on its first run and never reset afterwards.
        /// </summary>
        private bool _DetailEventsBound;
        private IContainer components;
        private DataColumn dataColumn1;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        /// <summary>
        /// Holds the single "Settle" table that ultGrid binds to. LoadDataSettled or
        /// LoadDataUnSettle fills it, Calc sums it, and Save reads it back through the grid.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox gpbZYHuiCha;
        private Label label1;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label18;
        private Label label19;
        private Label label2;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        /// <summary>
        /// This is the one figure the user is expected to type. Its ValueChanged handler reruns
        /// Calc, so final profit follows every edit.
        /// </summary>
        private UltraNumericEditor infoAccruedExpense;
        private UltraTextEditor infoAgreementID;
        private UltraTextEditor infoCompany;
        private TextBox infoCompanyContractNo;
        private UltraTextEditor infoContractID;
        private UltraTextEditor infoCustomer;
        private TextBox infoCustomerContractNo;
        /// <summary>
        /// The info* editors without Fin hold the settlement's own figures, either stored or
        /// returned by the finance procedure. The infoFin* editors next to them hold the voucher
        /// totals from LoadFinance for side-by-side comparison.
        /// </summary>
        private UltraNumericEditor infoCWFY;
        private UltraNumericEditor infoFinCWFY;
        private UltraNumericEditor infoFinSJFJ;
        private UltraNumericEditor infoFinJYFY;
        private UltraNumericEditor infoFinML;
        private UltraNumericEditor infoFinQTSR;
        private UltraNumericEditor infoFinSSCB;
        private UltraNumericEditor infoFinSSSR;
        private UltraNumericEditor infoGLFY;
        private UltraNumericEditor infoFinGLFY;
        private UltraNumericEditor infoSJFJ;
        private UltraNumericEditor infoJYFY;
        private UltraNumericEditor infoML;
        private UltraNumericEditor infoQTSR;
        private UltraNumericEditor infoSSCB;
        private UltraNumericEditor infoSSSR;
        private TextBox infoSettleRemark;
        /// <summary>
        /// Only assigned for business type 6. It is still read unconditionally by LoadFinance's
        /// settled-without-voucher branch.
        /// </summary>
        private UltraNumericEditor infoZYHuiCha;
        /// <summary>
        /// The agreed profit. Calc and Save both compare final profit against it using the same
        /// -0.01 threshold.
        /// </summary>
        private UltraNumericEditor infoProfitAmt;
        private UltraNumericEditor infoProfitFinalAmt;
        /// <summary>
        /// Text shows the business type name. Tag holds its ID as a string, which is compared with
        /// "6" in three places.
        /// </summary>
        private TextBox infoBC;
        private UltraGrid ultGrid;

        /// <summary>
        /// Builds the controls only. Nothing is loaded until ShowForm runs.
        /// </summary>
        public frmSettlementEdit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Recomputes final profit from the detail rows and the accrued expense, recolours it, and
        /// attaches the figure-detail handlers on the first call. It runs from LoadData and from
        /// every accrued-expense change.
        /// </summary>
        private void Calc()
        {
            // Starts at zero, so an empty detail table gives a final profit of minus the accrued
            // expense.
            double num = 0.0;
            foreach (DataRow row in this.ds.Tables["Settle"].Rows)
            {
                // Rows whose 收支类型ID is 1 are left out of the final profit. The grid shows these
                // rows in blue. Final profit is the sum of the other rows' 金额CNY minus the accrued
                // expense. For example, rows of 1000 (type 2), -200 (type 3) and 500 (type 1) with
                // an accrued expense of 50 give 1000 - 200 - 50 = 750.
                if (int.Parse(row["收支类型ID"].ToString()) != 1)
                {
                    // The amount goes through ToString and double.Parse. A DBNull amount becomes
                    // an empty string, and double.Parse throws on it.
                    num += double.Parse(row["金额CNY"].ToString());
                }
            }
            // Rounds to two decimals. For example, a sum of 1000.004 with an accrued expense of 0
            // shows as 1000.
            this.infoProfitFinalAmt.Value = Math.Round(num - this.infoAccruedExpense.GXValue(), 2);
            // Final profit turns red only when it falls more than 0.01 below the agreed profit, so
            // a rounding difference of a cent does not flag it. Save uses the same threshold
            // before it asks for confirmation.
            if ((double.Parse(this.infoProfitFinalAmt.Value.ToString()) - double.Parse(this.infoProfitAmt.Value.ToString())) < -0.01)
            {
                this.infoProfitFinalAmt.Appearance.ForeColor = Color.Red;
            }
            else
            {
                this.infoProfitFinalAmt.Appearance.ForeColor = Color.Black;
            }
            // Calc runs again every time the accrued expense changes. This flag makes sure the
            // double-click handlers are attached only once. Without it, each recalculation would
            // add another handler, and one double-click would open the same detail dialog several
            // times.
            if (!this._DetailEventsBound)
            {
                this._DetailEventsBound = true;
                this.infoSSSR.DoubleClick += (dd, ee) => ShowGalaxySettlementFinanceDetail("sssr");
                this.infoSSCB.DoubleClick += ((dd_, ee_) => ShowGalaxySettlementFinanceDetail("sscb"));
                this.infoQTSR.DoubleClick += ((dd__, ee__) => ShowGalaxySettlementFinanceDetail("qtsr"));
                this.infoJYFY.DoubleClick += ((dd___, ee___) => ShowGalaxySettlementFinanceDetail("jyfy"));
                this.infoGLFY.DoubleClick += ((dd____, ee____) => ShowGalaxySettlementFinanceDetail("glfy"));
                this.infoCWFY.DoubleClick += ((dd_____, ee_____) => ShowGalaxySettlementFinanceDetail("cwfy"));
                this.infoSJFJ.DoubleClick += ((dd______, ee______) => ShowGalaxySettlementFinanceDetail("sjfj"));
            }
        }

        /// <summary>
        /// Reads the contract header from the settle view, sets up the action buttons, and
        /// dispatches to the settled or unsettled loader. Returns false after showing the error
        /// when any step throws, and ShowForm then skips the dialog.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                // Later procedure calls read infoContractID.Text rather than _ContractID, so this
                // has to be set first.
                this.infoContractID.Value = this._ContractID;
                string commandText = $"SELECT * FROM jck.v_ContractImport_Settle WHERE [合同ID]={this._ContractID}";
                DataTable dataTable = SQL.GetDataTable(commandText);
                if (dataTable.Rows.Count == 0)
                {
                    // An unknown contract ID ends the load here. The catch shows the error and
                    // LoadData returns false.
                    throw new Exception("记录不存在 !");
                }
                // Only the first row of the view is used.
                DataRow row = dataTable.Rows[0];
                // Display controls keep the name in Value and the ID in Tag.
                this.infoCompany.Value = row["所属公司"];
                this.infoCompany.Tag = row["所属公司ID"];
                this.infoCustomer.Value = row["客户名称"];
                this.infoCustomer.Tag = row["客户ID"];
                this.infoCompanyContractNo.Text = row["公司合同号"].ToString();
                this.infoCustomerContractNo.Text = row["客户合同号"].ToString();
                this.infoBC.Text = row["业务类型"].ToString();
                this.infoBC.Tag = row["业务类型ID"].ToString();
                this.infoAgreementID.Value = row["协议ID"].ToString();
                // Empty strings mean "not settled", "not confirmed" and "no voucher". Button
                // visibility and the LoadFinance branches rely on these defaults.
                if (row["结算人ID"] != DBNull.Value)
                {
                    this._SettleUserID = row["结算人ID"].ToString();
                }
                if (row["确认人ID"] != DBNull.Value)
                {
                    this._SettleConfirmUserID = row["确认人ID"].ToString();
                }
                if (row["凭证编号"] != DBNull.Value)
                {
                    this._SettleVoucherNo = row["凭证编号"].ToString();
                }
                // The status bar shows who settled and confirmed, and when. For an unsettled
                // contract these parts print empty after the labels.
                this.statusBar.Visible = true;
                this.infoStatus1.Text = $"结算: {row["结算人"]} {row["结算时间"]}";
                this.infoStatus2.Text = $"确认: {row["确认人"]} {row["确认时间"]}";
                if (string.IsNullOrWhiteSpace(this._SettleUserID))
                {
                    // AddButton takes a caption and a callback. Buttons are added in the order
                    // written, so their order on the form follows these checks.
                    base.AddButton("保存结算", () => this.Save());
                }
                // Delete and Confirm are offered only when a settlement exists and has not yet
                // been confirmed. Save is offered only while there is no settlement. Revoke is
                // offered only once the settlement is confirmed.
                if (!(string.IsNullOrWhiteSpace(this._SettleUserID) || !string.IsNullOrWhiteSpace(this._SettleConfirmUserID)))
                {
                    base.AddButton("删除结算", () => this.Delete());
                    base.AddButton("确认", () => this.DoAction(1));
                }
                if (!string.IsNullOrWhiteSpace(this._SettleConfirmUserID))
                {
                    base.AddButton("撤销确认", () => this.DoAction(2));
                }
                // Always offered. It refreshes only the on-screen figures, and nothing is stored
                // until Save runs. It does not rerun Calc, because final profit does not depend on
                // these figures.
                base.AddButton("重新计算Galaxy财务利润", () => this.LoadGalaxySettleFinance());
                if (string.IsNullOrWhiteSpace(this._SettleUserID))
                {
                    this.LoadDataUnSettle();
                }
                else
                {
                    this.LoadDataSettled();
                }
                // This call must come after the detail rows are loaded. In the settled path,
                // setting infoAccruedExpense fires Calc before the detail query has run, and this
                // call recomputes with the real rows. It also replaces the stored 最终利润, or the
                // agreed profit copied in the unsettled path, with the value worked out from the
                // rows.
                this.Calc();
                // LoadFinance reads infoAccruedExpense and infoZYHuiCha, so it has to run after
                // the load methods have filled them.
                this.LoadFinance();
                return true;
            }
            catch (Exception exception)
            {
                Galaxy.Client.Smart.Base.ShowError(exception);
                return false;
            }
        }

        /// <summary>
        /// Fills the form from the stored settlement. It queries the same view LoadData already
        /// read, then loads the saved detail rows into the grid's table.
        /// </summary>
        private void LoadDataSettled()
        {
            string str = $"SELECT * FROM jck.v_ContractImport_Settle WHERE [合同ID]={this._ContractID}";
            DataTable dataTable = SQL.GetDataTable(str);
            this.infoProfitAmt.Value = dataTable.Rows[0]["利润"];
            this.infoAccruedExpense.Value = dataTable.Rows[0]["预提金额"];
            // The stored final profit shows only briefly. LoadData's Calc, run next, replaces it
            // with the value computed from the loaded rows.
            this.infoProfitFinalAmt.Value = dataTable.Rows[0]["最终利润"];
            this.infoSSSR.Value = dataTable.Rows[0]["销售收入"];
            this.infoSSCB.Value = dataTable.Rows[0]["销售成本"];
            this.infoQTSR.Value = dataTable.Rows[0]["其他收入"];
            this.infoJYFY.Value = dataTable.Rows[0]["经营费用"];
            this.infoGLFY.Value = dataTable.Rows[0]["管理费用"];
            this.infoCWFY.Value = dataTable.Rows[0]["财务费用"];
            this.infoSJFJ.Value = dataTable.Rows[0]["税金附加"];
            this.infoML.Value = dataTable.Rows[0]["毛利"];
            this.infoSettleRemark.Text = dataTable.Rows[0]["结算备注"].ToString();
            // Only business type 6 carries a 自营汇差 value. For any other type the group is hidden
            // and the value is not loaded.
            if (this.infoBC.Tag.ToString() == "6")
            {
                this.gpbZYHuiCha.Visible = true;
                this.infoZYHuiCha.Value = dataTable.Rows[0]["自营汇差"];
            }
            else
            {
                this.gpbZYHuiCha.Visible = false;
            }
            str = $"SELECT * FROM jck.v_ContractImport_SettleDetail WHERE [合同ID]={this._ContractID}";
            // Loads into the designer's "Settle" table, which the grid is bound to.
            SQL.QueryData(this.ds, "Settle", str, true);
        }

        /// <summary>
        /// Fills the form for a contract that has no settlement yet. The detail rows come from a
        /// procedure, the agreed profit from a database function, and the Galaxy figures from
        /// LoadGalaxySettleFinance.
        /// </summary>
        private void LoadDataUnSettle()
        {
            // The name "settle" differs in case from the designer's "Settle" table. DataSet table
            // lookup falls back to a case-insensitive match when only one table fits, so this
            // fills the table that the grid is bound to.
            DB.ProcFillDataTable(this.ds, "settle", "[jck].[p_ContractOther_Settle_QueryDetail]", new string[] { "@contractid" }, new string[] { this.infoContractID.Text });
            // The scalar result of the function goes straight into the numeric editor.
            this.infoProfitAmt.Value = SQL.GetValue($"SELECT jck.f_ContractImport_GetAgentFee({this._ContractID})");
            // This is the starting value before Calc runs. Calc then recomputes it from the detail
            // rows and the accrued expense.
            this.infoProfitFinalAmt.Value = this.infoProfitAmt.Value;
            if (this.infoBC.Tag.ToString() == "6")
            {
                this.gpbZYHuiCha.Visible = true;
                string str = SQL.GetValue($"SELECT jck.f_GetZYContractImportHuiCha({this._ContractID})");
                // If the function's result does not parse as a number, the exception ends LoadData
                // and the dialog does not open.
                this.infoZYHuiCha.Value = double.Parse(str);
            }
            else
            {
                this.gpbZYHuiCha.Visible = false;
            }
            // In the unsettled path the Galaxy figures are always recomputed on load. In the
            // settled path the stored values are shown instead.
            this.LoadGalaxySettleFinance();
        }

        /// <summary>
        /// Reads the accounting system's voucher totals for the contract over a separate
        /// connection, and writes them into the infoFin* editors. An error is shown but does not
        /// stop the dialog from opening.
        /// </summary>
        private void LoadFinance()
        {
            try
            {
                // A contract number shorter than two characters makes Substring throw. The catch
                // then shows the error, and every infoFin* editor stays unset.
                string hcode = this.infoCompanyContractNo.Text;
                // Contract numbers are looked up with a PD prefix, so "1234" becomes "PD1234". A
                // number that already starts with PD is left as it is.
                if (hcode.Substring(0, 2) != "PD")
                {
                    hcode = "PD" + hcode;
                }
                // Single quotes are doubled because the number is inlined into the SQL literal.
                // Any voucher that has a line under 3131 is left out completely. Only the first
                // row of the grouped result is used below.
                string str2 = $"SELECT\r\n                    sum(case when left(a.acode,4) = '5101' then rmb*vdc*(-1) else 0 end) as ckrmb,\r\n                    sum(case when left(a.acode,4) = '5401' then rmb*vdc else 0 end) as ckcost,\r\n                    SUM(case when left(a.acode,4) = '2171' then rmb*vdc else 0 end) as sjfj,\r\n                    sum(case when left(a.acode,4) = '5103' then rmb*vdc*(-1) else 0 end) as qtrmb,\r\n                    sum(case when left(a.acode,4) = '5501' then rmb*vdc else 0 end) as ssfy,\r\n                    sum(case when left(a.acode,4) = '5502' then rmb*vdc else 0 end) as glfy,\r\n                    sum(case when left(a.acode,4) = '5503' then rmb*vdc else 0 end) as cwfy, \r\n                    sum(case when left(a.acode,1) = '5' then rmb*vdc*(-1) else 0 end) as jl \r\n                    FROM ivoucher a INNER JOIN hvoucher b ON a.hid=b.id WHERE   (a.hid not in (select distinct hid from ivoucher where acode like '3131%' )) AND (a.acode like '5%') AND a.hcode='{hcode.Replace("'", "''")}' group by a.bcode,a.hcode ";
                DataTable table = Galaxy.Client.Smart.DBPDSN.DB.SqlForDataTable(str2, false);
                // When no voucher matches, every infoFin* editor keeps its earlier value.
                if ((table != null) && (table.Rows.Count > 0))
                {
                    // There are three cases. Unsettled, or settled with a voucher number: the
                    // accounting figures are shown as they are. Settled without a voucher number:
                    // the accrued expense is added to 经营费用, the accrued expense and 自营汇差 are taken
                    // off 毛利, and 自营汇差 is added to 财务费用. For example, ssfy 100, jl 500, accrued 20
                    // and 汇差 5 give 120 and 475.
                    this.infoFinCWFY.Value = table.Rows[0]["cwfy"];
                    if (string.IsNullOrWhiteSpace(this._SettleUserID))
                    {
                        this.infoFinJYFY.Value = table.Rows[0]["ssfy"];
                        this.infoFinML.Value = table.Rows[0]["jl"];
                    }
                    else if (string.IsNullOrWhiteSpace(this._SettleVoucherNo))
                    {
                        this.infoFinJYFY.Value = Convert.ToDouble(table.Rows[0]["ssfy"]) + this.infoAccruedExpense.GXValue();
                        this.infoFinML.Value = (Convert.ToDouble(table.Rows[0]["jl"]) - this.infoAccruedExpense.GXValue()) - this.infoZYHuiCha.GXValue();
                        this.infoFinCWFY.Value = Convert.ToDouble(table.Rows[0]["cwfy"]) + this.infoZYHuiCha.GXValue();
                    }
                    else
                    {
                        this.infoFinJYFY.Value = table.Rows[0]["ssfy"];
                        this.infoFinML.Value = table.Rows[0]["jl"];
                    }
                    this.infoFinSSSR.Value = table.Rows[0]["ckrmb"];
                    this.infoFinSSCB.Value = table.Rows[0]["ckcost"];
                    this.infoFinQTSR.Value = table.Rows[0]["qtrmb"];
                    this.infoFinGLFY.Value = table.Rows[0]["glfy"];
                    this.infoFinSJFJ.Value = table.Rows[0]["sjfj"];
                }
            }
            catch (Exception exception)
            {
                Galaxy.Client.Smart.Base.ShowError(exception);
            }
        }

        /// <summary>
        /// Runs the Galaxy finance procedure with the contract ID and the current user, and copies
        /// its output parameters into the eight Galaxy editors. It touches neither ds nor final
        /// profit.
        /// </summary>
        private void LoadGalaxySettleFinance()
        {
            try
            {
                string[] names = new string[] { "@contractid", "@userid" };
                string[] strs2 = new string[] { this.infoContractID.Text, App.GetUserID().ToString() };
                // The output parameter names read below must match the procedure's OUTPUT
                // parameters. A missing key throws and is reported by the catch.
                Dictionary<string, string> dictionary = DB.ProcForNonQueryWithOutParams("[jck].[p_Contract_Settle_Finance_other]", names, strs2);
                // The editors are assigned one at a time. If a later key is missing, the earlier
                // editors have already changed when the catch runs.
                this.infoSSSR.Value = dictionary["@sssr"];
                this.infoSSCB.Value = dictionary["@sscb"];
                this.infoQTSR.Value = dictionary["@qtsr"];
                this.infoJYFY.Value = dictionary["@jyfy"];
                this.infoGLFY.Value = dictionary["@glfy"];
                this.infoCWFY.Value = dictionary["@cwfy"];
                this.infoSJFJ.Value = dictionary["@sjfj"];
                this.infoML.Value = dictionary["@ml"];
            }
            catch (Exception exception)
            {
                Galaxy.Client.Smart.Base.ShowError(exception);
            }
        }

        /// <summary>
        /// Checks permission, asks for confirmation when final profit is below agreed profit, then
        /// sends the header figures and every grid row as one XML document to the settle procedure.
        /// </summary>
        private void Save()
        {
            try
            {
                // Throws when the user lacks the permission. The catch shows it and nothing is
                // saved.
                App.HasPermissionWithException("Garvetor.Others.结算.确认");
                if ((double.Parse(this.infoProfitFinalAmt.Value.ToString()) - double.Parse(this.infoProfitAmt.Value.ToString())) < -0.01)
                {
                    if (!Galaxy.Client.Smart.Base.ShowQuestion("合同结算的最终利润小于协议利润,是否继续保存结算结果?"))
                    {
                        return;
                    }
                }
                // Start and Finish bracket the document. Each detail row is opened with
                // ElementStart and closed with ElementFinish, so the calls must stay paired.
                xmlHelper helper = new xmlHelper();
                helper.Start();
                helper.WriteElementString("协议利润", this.infoProfitAmt.GXValue(), false);
                helper.WriteElementString("最终利润", this.infoProfitFinalAmt.GXValue(), false);
                helper.WriteElementString("预提金额", this.infoAccruedExpense.GXValue(), false);
                // The remark is the only free-text header value written, and it is passed without
                // the extra false argument.
                helper.WriteElementString("结算备注", this.infoSettleRemark.Text);
                helper.WriteElementString("销售收入", this.infoSSSR.GXValue(), false);
                helper.WriteElementString("销售成本", this.infoSSCB.GXValue(), false);
                helper.WriteElementString("其他收入", this.infoQTSR.GXValue(), false);
                helper.WriteElementString("经营费用", this.infoJYFY.GXValue(), false);
                helper.WriteElementString("管理费用", this.infoGLFY.GXValue(), false);
                helper.WriteElementString("财务费用", this.infoCWFY.GXValue(), false);
                helper.WriteElementString("税金附加", this.infoSJFJ.GXValue(), false);
                helper.WriteElementString("毛利", this.infoML.GXValue(), false);
                // This matches the load methods, so 自营汇差 is sent only for business type 6.
                if (this.infoBC.Tag.ToString() == "6")
                {
                    helper.WriteElementString("自营汇差", this.infoZYHuiCha.GXValue(), false);
                }
                // Rows are read from the grid, not from the DataTable, so they follow the grid's
                // current sort order. Each 序号 is taken from its cell, not from the loop index.
                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    UltraGridRow row = this.ultGrid.Rows[i];
                    helper.ElementStart("结算明细");
                    helper.WriteElementString("序号", row.Cells["序号"].Text);
                    helper.WriteElementString("项目", row.Cells["项目"].Text);
                    helper.WriteElementString("描述", row.Cells["描述"].Text);
                    helper.WriteElementString("关联ID", row.Cells["关联ID"].Text);
                    helper.WriteElementString("货币", row.Cells["货币"].Text);
                    helper.WriteElementString("汇率", row.Cells["汇率"].Value, false);
                    helper.WriteElementString("金额", row.Cells["金额"].Value, false);
                    helper.WriteElementString("金额CNY", row.Cells["金额CNY"].Value, false);
                    helper.WriteElementString("未核销金额CNY", row.Cells["未核销金额CNY"].Value, false);
                    helper.WriteElementString("收支类型ID", row.Cells["收支类型ID"].Text);
                    helper.ElementFinish();
                }
                helper.Finish();
                string xml = helper.GetXml();
                // Setting DialogResult closes the modal dialog, and the caller sees OK and can
                // refresh. On failure the dialog stays open.
                SQL.ExecProc2("jck.p_ContractImport_Settle", this._ContractID.ToString(), xml);
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                Galaxy.Client.Smart.Base.ShowError(exception);
            }
        }

        /// <summary>
        /// Removes the settlement through its procedure after the same permission check. It asks no
        /// confirmation question first.
        /// </summary>
        private void Delete()
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Others.结算.确认");
                SQL.ExecProc2("jck.p_ContractImport_Settle_Delete", this._ContractID.ToString());
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                Galaxy.Client.Smart.Base.ShowError(exception);
            }
        }

        /// <summary>
        /// actionid 1 is passed by the confirm button and 2 by the revoke button, and the procedure
        /// receives it unchanged along with the contract and current user.
        /// </summary>
        private void DoAction(int actionid)
        {
            try
            {
                // Confirm and revoke check the same permission string that Save uses.
                App.HasPermissionWithException("Garvetor.Others.结算.确认");
                string[] names = new string[] { "@id", "@action", "@userid" };
                string[] strs2 = new string[] { this._ContractID.ToString(), actionid.ToString(), App.GetUserID().ToString() };
                SQL.ExecProc2("jck.p_ContractImport_Settle_Action", names, strs2);
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                Galaxy.Client.Smart.Base.ShowError(exception);
            }
        }

        /// <summary>
        /// Fetches the rows behind one Galaxy figure and shows them in a read-only selection
        /// dialog. The using block disposes the dialog when it closes.
        /// </summary>
        private void ShowGalaxySettlementFinanceDetail(string category)
        {
            try
            {
                string[] names = new string[] { "@id", "@category" };
                string[] strs2 = new string[] { this.infoContractID.Text, category };
                // The category strings passed by the double-click handlers in Calc are sssr, sscb,
                // qtsr, jyfy, glfy, cwfy and sjfj.
                DataTable dt = DB.ProcForDataTableWithUserIDCompanyID("jck.p_Contract_Settle_FinanceDetail", names, strs2);
                using (Galaxy.Client.Smart.frmSelect.frmSelect select = new Galaxy.Client.Smart.frmSelect.frmSelect("显示明细", dt, false, "", false))
                {
                    select.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                Galaxy.Client.Smart.Base.ShowError(exception);
            }
        }

        public DialogResult ShowForm(params string[] args)
        {
            // args[0] must be the numeric contract ID; anything else throws here before the form
            // is shown. InitForm and InitEvent must run before LoadData, because LoadData depends
            // on the numeric editor setup and the accrued-expense handler.
            this._ContractID = int.Parse(args[0]);
            this.InitForm();
            this.InitEvent();
            if (!this.LoadData())
            {
                // When loading fails, the error has already been shown and the dialog never opens.
                return DialogResult.Cancel;
            }
            // The OK result comes from Save, Delete or DoAction setting DialogResult. Closing the
            // dialog any other way returns the usual ShowDialog result.
            return base.ShowDialog();
        }

        /// <summary>
        /// Wires the handlers that need the numeric setup from InitForm. Each handler that opens
        /// another editor ignores that editor's result, and this form is not reloaded afterwards.
        /// </summary>
        private void InitEvent()
        {
            // Attached after InitForm, so the zero that InitForm puts in the accrued expense does
            // not trigger Calc. The value LoadDataSettled assigns does trigger it.
            this.infoAccruedExpense.ValueChanged += ((d, e) => this.Calc());
            this.infoAgreementID.EditorButtonClick += (d, e) =>
            {
                using (frmAgreementNeimaoEdit edit = new frmAgreementNeimaoEdit())
                {
                    edit.ShowForm(new string[] { this.infoAgreementID.Text });
                }
            };
            this.infoContractID.EditorButtonClick += (d, e) =>
            {
                using (frmContractEdit edit = new frmContractEdit())
                {
                    edit.ShowForm(new string[] { this.infoContractID.Text });
                }
            };
            // Runs as each bound row is set up. The hidden 收支类型ID text is parsed as an int, so it
            // must hold a number.
            this.ultGrid.InitializeRow += ((sender, e) =>
            {
                // Colours match the Calc rule. Type 1 rows, which are excluded from profit, are
                // blue. Other negative amounts are red. An unwritten-off amount of 0.01 or more is
                // highlighted in yellow.
                if (int.Parse(e.Row.Cells["收支类型ID"].Text) == 1)
                {
                    e.Row.Appearance.ForeColor = Color.Blue;
                }
                else if (Convert.ToDouble(e.Row.Cells["金额CNY"].Value) < 0.0)
                {
                    e.Row.Appearance.ForeColor = Color.Red;
                }
                // Checked separately from the colour rule above, so a blue or red row can also get
                // a yellow cell.
                if (Convert.ToDouble(e.Row.Cells["未核销金额CNY"].Value) >= 0.01)
                {
                    e.Row.Cells["未核销金额CNY"].Appearance.BackColor = Color.Yellow;
                }
            });
            this.ultGrid.ClickCellButton += ((sender, e) =>
            {
                // The cell text is passed as the ID of the record to open. Which editor opens
                // depends on the row's 项目, and any unlisted item falls back to the payment view.
                string str = e.Cell.Text;
                string xm = e.Cell.Row.Cells["项目"].Text;
                switch (xm)
                {
                    case "代理业务开票":
                        {
                            new frmInvoiceEdit().ShowForm(new string[] { str });
                            break;
                        }
                    case "自营业务开票":
                    case "计提附加税":
                    case "销项税减进项税":
                        {
                            new frmInvoiceCreateHelperImpZYMulti().ShowForm(new string[] { str });
                            break;
                        }
                    case "冲减附加税":
                        {
                            new frmPayInvoiceEditVAT().ShowForm(new string[] { str });
                            break;
                        }
                    default:
                        {
                            new frmBusinessPayView().ShowForm(new string[] { str });
                            break;
                        }
                }
            });
        }

        /// <summary>
        /// Prepares every numeric editor with GXToDouble and styles the grid. It must run before
        /// InitEvent and LoadData.
        /// </summary>
        private void InitForm()
        {
            this.infoAccruedExpense.GXToDouble();
            // The accrued expense starts at 0, so an unsettled contract's final profit starts as
            // the plain sum of its rows.
            this.infoAccruedExpense.Value = 0;
            this.infoProfitAmt.GXToDouble();
            this.infoProfitFinalAmt.GXToDouble();
            this.infoZYHuiCha.GXToDouble();
            this.infoSSSR.GXToDouble();
            this.infoSSCB.GXToDouble();
            this.infoQTSR.GXToDouble();
            this.infoJYFY.GXToDouble();
            this.infoGLFY.GXToDouble();
            this.infoCWFY.GXToDouble();
            this.infoSJFJ.GXToDouble();
            this.infoML.GXToDouble();
            this.infoFinSSSR.GXToDouble();
            this.infoFinSSCB.GXToDouble();
            this.infoFinQTSR.GXToDouble();
            this.infoFinJYFY.GXToDouble();
            this.infoFinGLFY.GXToDouble();
            this.infoFinCWFY.GXToDouble();
            this.infoFinSJFJ.GXToDouble();
            this.infoFinML.GXToDouble();
            this.ultGrid.GXSetGridNormalStyle(false, false);
            this.ultGrid.GXSetColumnSummary(true, "金额CNY,未核销金额CNY");
            // The string gives each column name followed by a number: 2 for the amount columns and
            // 4 for 汇率.
            this.ultGrid.GXSetColumnNumeric("金额,2,金额CNY,2,汇率,4,未核销金额CNY,2");
            this.ultGrid.GXSetColumnAligmentToCenter("序号,关联ID,货币");
            // Adds the cell button that the ClickCellButton handler in InitEvent responds to.
            this.ultGrid.GXSetColumnButtonBig("关联ID");
        }

        /// <summary>
        /// Disposes the designer components container, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three group boxes and the grid inside panel1, and defines the "Settle" table
        /// with typed columns (序号, 关联ID and 收支类型ID as int; 汇率 and the amount columns as double).
        /// 收支类型ID is hidden in the grid but is still read by Calc, the row colouring and Save.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton button = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton button2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("Settle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("未核销金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收支类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收支类型");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoBC = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.infoAgreementID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoCustomerContractNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.infoCompanyContractNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.infoContractID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gpbZYHuiCha = new System.Windows.Forms.GroupBox();
            this.infoZYHuiCha = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoProfitFinalAmt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAccruedExpense = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoProfitAmt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoSettleRemark = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.infoSSSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoFinSSSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoFinSSCB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoSSCB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoQTSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinQTSR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.infoJYFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinJYFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoCWFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinCWFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.infoGLFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinGLFY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.infoSJFJ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinSJFJ = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoML = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoFinML = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.gpbZYHuiCha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoZYHuiCha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitFinalAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAccruedExpense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitAmt)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQTSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinQTSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJYFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinJYFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCWFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinCWFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGLFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinGLFY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSJFJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSJFJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinML)).BeginInit();
            this.groupBox3.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Size = new System.Drawing.Size(895, 665);
            this.panel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            this.groupBox1.Controls.Add(this.infoBC);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.infoAgreementID);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.infoCustomerContractNo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.infoCompany);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.infoCompanyContractNo);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.infoContractID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(11, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(871, 0x51);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "进口合同信息";
            this.infoBC.AcceptsReturn = true;
            this.infoBC.Location = new System.Drawing.Point(0x23b, 50);
            this.infoBC.Name = "infoBC";
            this.infoBC.ReadOnly = true;
            this.infoBC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoBC.Size = new System.Drawing.Size(0x8a, 0x15);
            this.infoBC.TabIndex = 160;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0x1fb, 0x35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x37, 13);
            this.label7.TabIndex = 0xa1;
            this.label7.Tag = "";
            this.label7.Text = "业务类型";
            appearance.TextHAlignAsString = "Center";
            this.infoAgreementID.Appearance = appearance;
            button.Text = "...";
            this.infoAgreementID.ButtonsRight.Add(button);
            this.infoAgreementID.Location = new System.Drawing.Point(763, 0x30);
            this.infoAgreementID.Name = "infoAgreementID";
            this.infoAgreementID.ReadOnly = true;
            this.infoAgreementID.Size = new System.Drawing.Size(0x66, 0x16);
            this.infoAgreementID.TabIndex = 0x9e;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0x2cb, 0x35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0x2a, 13);
            this.label12.TabIndex = 0x9f;
            this.label12.Text = "协议ID";
            this.infoCustomerContractNo.AcceptsReturn = true;
            this.infoCustomerContractNo.Location = new System.Drawing.Point(0x137, 0x30);
            this.infoCustomerContractNo.Name = "infoCustomerContractNo";
            this.infoCustomerContractNo.ReadOnly = true;
            this.infoCustomerContractNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoCustomerContractNo.Size = new System.Drawing.Size(0xb7, 0x15);
            this.infoCustomerContractNo.TabIndex = 0x92;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0xee, 0x33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x43, 13);
            this.label2.TabIndex = 0x93;
            this.label2.Tag = "";
            this.label2.Text = "客户合同号";
            this.infoCompany.Location = new System.Drawing.Point(0x137, 0x12);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(0xb7, 0x16);
            this.infoCompany.TabIndex = 0x91;
            this.infoCustomer.Location = new System.Drawing.Point(0x23b, 0x12);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(0x126, 0x16);
            this.infoCustomer.TabIndex = 0x90;
            this.label14.ForeColor = Color.Black;
            this.label14.Location = new System.Drawing.Point(500, 0x16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0x44, 0x10);
            this.label14.TabIndex = 0x8e;
            this.label14.Text = "客户名称";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label15.ForeColor = Color.Black;
            this.label15.Location = new System.Drawing.Point(0xef, 0x16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0x44, 0x10);
            this.label15.TabIndex = 0x8f;
            this.label15.Text = " 所属公司";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.infoCompanyContractNo.AcceptsReturn = true;
            this.infoCompanyContractNo.Location = new System.Drawing.Point(0x55, 50);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.ReadOnly = true;
            this.infoCompanyContractNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoCompanyContractNo.Size = new System.Drawing.Size(0x89, 0x15);
            this.infoCompanyContractNo.TabIndex = 0x8c;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 0x35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x43, 13);
            this.label13.TabIndex = 0x8d;
            this.label13.Tag = "";
            this.label13.Text = "公司合同号";
            appearance2.TextHAlignAsString = "Center";
            this.infoContractID.Appearance = appearance2;
            button2.Text = "...";
            this.infoContractID.ButtonsRight.Add(button2);
            this.infoContractID.Location = new System.Drawing.Point(0x55, 0x12);
            this.infoContractID.Name = "infoContractID";
            this.infoContractID.ReadOnly = true;
            this.infoContractID.Size = new System.Drawing.Size(0x89, 0x16);
            this.infoContractID.TabIndex = 138;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 0x18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x42, 13);
            this.label1.TabIndex = 0x8b;
            this.label1.Text = "进口合同ID";
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.dataColumn11 });
            this.dataTable1.TableName = "Settle";
            this.dataColumn1.ColumnName = "序号";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "项目";
            this.dataColumn3.ColumnName = "描述";
            this.dataColumn4.ColumnName = "关联ID";
            this.dataColumn4.DataType = typeof(int);
            this.dataColumn5.ColumnName = "货币";
            this.dataColumn6.ColumnName = "汇率";
            this.dataColumn6.DataType = typeof(double);
            this.dataColumn7.ColumnName = "金额";
            this.dataColumn7.DataType = typeof(double);
            this.dataColumn8.ColumnName = "金额CNY";
            this.dataColumn8.DataType = typeof(double);
            this.dataColumn9.ColumnName = "未核销金额CNY";
            this.dataColumn9.DataType = typeof(double);
            this.dataColumn10.ColumnName = "收支类型ID";
            this.dataColumn10.DataType = typeof(int);
            this.dataColumn11.ColumnName = "收支类型";
            this.ultGrid.DataMember = "Settle";
            this.ultGrid.DataSource = this.ds;
            appearance4.BackColor = SystemColors.Window;
            appearance4.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance4;
            column.Header.VisiblePosition = 0;
            column.Width = 38;
            column2.Header.VisiblePosition = 1;
            column2.Width = 85;
            column3.Header.VisiblePosition = 3;
            column3.Width = 185;
            column4.Header.VisiblePosition = 4;
            column4.Width = 59;
            column5.Header.VisiblePosition = 5;
            column5.Width = 49;
            column6.Header.VisiblePosition = 6;
            column6.Width = 56;
            column7.Header.VisiblePosition = 7;
            column7.Width = 79;
            column8.Header.VisiblePosition = 8;
            column8.Width = 86;
            column9.Header.VisiblePosition = 9;
            column10.Header.VisiblePosition = 10;
            column10.Hidden = true;
            column11.Header.VisiblePosition = 2;
            column11.Width = 118;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = SystemColors.ActiveBorder;
            appearance5.BackColor2 = SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = SystemColors.ControlLightLight;
            appearance7.BackColor2 = SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = SystemColors.Window;
            appearance8.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = SystemColors.Highlight;
            appearance9.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = SystemColors.Control;
            appearance12.BackColor2 = SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = SystemColors.Window;
            appearance14.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance14;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(9, 0x57);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(0x368, 0x16b);
            this.ultGrid.TabIndex = 3;
            this.ultGrid.Text = "ultraGrid1";
            this.gpbZYHuiCha.Controls.Add(this.infoZYHuiCha);
            this.gpbZYHuiCha.Location = new System.Drawing.Point(0x252, 15);
            this.gpbZYHuiCha.Name = "gpbZYHuiCha";
            this.gpbZYHuiCha.Size = new System.Drawing.Size(0x8d, 0x38);
            this.gpbZYHuiCha.TabIndex = 0x94;
            this.gpbZYHuiCha.TabStop = false;
            this.gpbZYHuiCha.Text = "自营汇差";
            this.infoZYHuiCha.Location = new System.Drawing.Point(11, 20);
            this.infoZYHuiCha.Name = "infoZYHuiCha";
            this.infoZYHuiCha.ReadOnly = true;
            this.infoZYHuiCha.Size = new System.Drawing.Size(0x75, 0x16);
            this.infoZYHuiCha.TabIndex = 0x94;
            this.infoProfitFinalAmt.Location = new System.Drawing.Point(0x1d7, 15);
            this.infoProfitFinalAmt.Name = "infoProfitFinalAmt";
            this.infoProfitFinalAmt.Size = new System.Drawing.Size(0x75, 0x16);
            this.infoProfitFinalAmt.TabIndex = 0x93;
            this.infoAccruedExpense.Location = new System.Drawing.Point(0x4c, 15);
            this.infoAccruedExpense.Name = "infoAccruedExpense";
            this.infoAccruedExpense.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAccruedExpense.Size = new System.Drawing.Size(0x75, 0x16);
            this.infoAccruedExpense.TabIndex = 1;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(400, 0x13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x37, 13);
            this.label6.TabIndex = 0x92;
            this.label6.Text = "最终利润";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 0x13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x37, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "预提金额";
            this.infoProfitAmt.Location = new System.Drawing.Point(0x115, 15);
            this.infoProfitAmt.Name = "infoProfitAmt";
            this.infoProfitAmt.ReadOnly = true;
            this.infoProfitAmt.Size = new System.Drawing.Size(0x75, 0x16);
            this.infoProfitAmt.TabIndex = 0x91;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 0x31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x37, 13);
            this.label4.TabIndex = 0x8f;
            this.label4.Tag = "";
            this.label4.Text = "结算备注";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0xce, 0x13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x37, 13);
            this.label5.TabIndex = 0x90;
            this.label5.Text = "协议利润";
            this.infoSettleRemark.AcceptsReturn = true;
            this.infoSettleRemark.Location = new System.Drawing.Point(0x4c, 0x2d);
            this.infoSettleRemark.Multiline = true;
            this.infoSettleRemark.Name = "infoSettleRemark";
            this.infoSettleRemark.Size = new System.Drawing.Size(0x200, 0x1a);
            this.infoSettleRemark.TabIndex = 0x8e;
            this.groupBox2.Controls.Add(this.gpbZYHuiCha);
            this.groupBox2.Controls.Add(this.infoProfitFinalAmt);
            this.groupBox2.Controls.Add(this.infoSettleRemark);
            this.groupBox2.Controls.Add(this.infoAccruedExpense);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.infoProfitAmt);
            this.groupBox2.Location = new System.Drawing.Point(8, 456);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0x368, 0x4f);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "结算结果";
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0x5b, 0x2d);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0x37, 13);
            this.label18.TabIndex = 0x1c;
            this.label18.Text = "销售收入";
            this.infoSSSR.Location = new System.Drawing.Point(0x42, 20);
            this.infoSSSR.Name = "infoSSSR";
            this.infoSSSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSSSR.ReadOnly = true;
            this.infoSSSR.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoSSSR.TabIndex = 0x1d;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0xba, 0x2b);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0x37, 13);
            this.label19.TabIndex = 30;
            this.label19.Text = "销售成本";
            this.infoFinSSSR.Location = new System.Drawing.Point(0x42, 0x3a);
            this.infoFinSSSR.Name = "infoFinSSSR";
            this.infoFinSSSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinSSSR.ReadOnly = true;
            this.infoFinSSSR.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoFinSSSR.TabIndex = 0x1f;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(0x11d, 0x2b);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0x37, 13);
            this.label20.TabIndex = 0x20;
            this.label20.Text = "其他收入";
            this.infoFinSSCB.Location = new System.Drawing.Point(0xa6, 0x3a);
            this.infoFinSSCB.Name = "infoFinSSCB";
            this.infoFinSSCB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinSSCB.ReadOnly = true;
            this.infoFinSSCB.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoFinSSCB.TabIndex = 0x21;
            this.infoSSCB.Location = new System.Drawing.Point(0xa6, 20);
            this.infoSSCB.Name = "infoSSCB";
            this.infoSSCB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSSCB.ReadOnly = true;
            this.infoSSCB.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoSSCB.TabIndex = 0x22;
            this.infoQTSR.Location = new System.Drawing.Point(0x10d, 20);
            this.infoQTSR.Name = "infoQTSR";
            this.infoQTSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoQTSR.ReadOnly = true;
            this.infoQTSR.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoQTSR.TabIndex = 0x23;
            this.infoFinQTSR.Location = new System.Drawing.Point(0x10d, 0x3a);
            this.infoFinQTSR.Name = "infoFinQTSR";
            this.infoFinQTSR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinQTSR.ReadOnly = true;
            this.infoFinQTSR.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoFinQTSR.TabIndex = 0x24;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(0x189, 0x2a);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0x37, 13);
            this.label21.TabIndex = 0x25;
            this.label21.Text = "经营费用";
            appearance16.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoJYFY.Appearance = appearance16;
            this.infoJYFY.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoJYFY.Location = new System.Drawing.Point(0x175, 20);
            this.infoJYFY.Name = "infoJYFY";
            this.infoJYFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoJYFY.ReadOnly = true;
            this.infoJYFY.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoJYFY.TabIndex = 0x26;
            appearance17.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoFinJYFY.Appearance = appearance17;
            this.infoFinJYFY.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoFinJYFY.Location = new System.Drawing.Point(0x175, 0x3a);
            this.infoFinJYFY.Name = "infoFinJYFY";
            this.infoFinJYFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinJYFY.ReadOnly = true;
            this.infoFinJYFY.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoFinJYFY.TabIndex = 0x27;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(0x257, 0x2a);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0x37, 13);
            this.label22.TabIndex = 40;
            this.label22.Text = "财务费用";
            appearance18.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoCWFY.Appearance = appearance18;
            this.infoCWFY.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoCWFY.Location = new System.Drawing.Point(578, 20);
            this.infoCWFY.Name = "infoCWFY";
            this.infoCWFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCWFY.ReadOnly = true;
            this.infoCWFY.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoCWFY.TabIndex = 0x29;
            appearance19.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoFinCWFY.Appearance = appearance19;
            this.infoFinCWFY.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoFinCWFY.Location = new System.Drawing.Point(0x242, 0x3a);
            this.infoFinCWFY.Name = "infoFinCWFY";
            this.infoFinCWFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinCWFY.ReadOnly = true;
            this.infoFinCWFY.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoFinCWFY.TabIndex = 0x2a;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0x1f0, 0x2a);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(0x37, 13);
            this.label23.TabIndex = 0x2b;
            this.label23.Text = "管理费用";
            appearance20.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoGLFY.Appearance = appearance20;
            this.infoGLFY.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoGLFY.Location = new System.Drawing.Point(0x1dc, 20);
            this.infoGLFY.Name = "infoGLFY";
            this.infoGLFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoGLFY.ReadOnly = true;
            this.infoGLFY.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoGLFY.TabIndex = 0x2c;
            appearance21.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoFinGLFY.Appearance = appearance21;
            this.infoFinGLFY.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoFinGLFY.Location = new System.Drawing.Point(0x1dc, 0x3a);
            this.infoFinGLFY.Name = "infoFinGLFY";
            this.infoFinGLFY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinGLFY.ReadOnly = true;
            this.infoFinGLFY.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoFinGLFY.TabIndex = 0x2d;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(0x2ba, 0x2a);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(0x37, 13);
            this.label24.TabIndex = 0x2e;
            this.label24.Text = "税金付加";
            appearance22.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoSJFJ.Appearance = appearance22;
            this.infoSJFJ.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoSJFJ.Location = new System.Drawing.Point(0x2a5, 20);
            this.infoSJFJ.Name = "infoSJFJ";
            this.infoSJFJ.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoSJFJ.ReadOnly = true;
            this.infoSJFJ.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoSJFJ.TabIndex = 0x2f;
            appearance23.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoFinSJFJ.Appearance = appearance23;
            this.infoFinSJFJ.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.infoFinSJFJ.Location = new System.Drawing.Point(0x2a5, 0x3a);
            this.infoFinSJFJ.Name = "infoFinSJFJ";
            this.infoFinSJFJ.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinSJFJ.ReadOnly = true;
            this.infoFinSJFJ.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoFinSJFJ.TabIndex = 0x30;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(0x31c, 0x2a);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(0x1f, 13);
            this.label25.TabIndex = 0x31;
            this.label25.Text = "毛利";
            this.infoML.Location = new System.Drawing.Point(0x307, 20);
            this.infoML.Name = "infoML";
            this.infoML.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoML.ReadOnly = true;
            this.infoML.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoML.TabIndex = 50;
            this.infoFinML.Location = new System.Drawing.Point(0x307, 0x3a);
            this.infoFinML.Name = "infoFinML";
            this.infoFinML.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoFinML.ReadOnly = true;
            this.infoFinML.Size = new System.Drawing.Size(0x5d, 0x16);
            this.infoFinML.TabIndex = 0x33;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 0x1a);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(0x28, 13);
            this.label26.TabIndex = 0x34;
            this.label26.Text = "Galaxy";
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 0x3e);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(0x37, 13);
            this.label27.TabIndex = 0x35;
            this.label27.Text = "财务系统";
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.infoSSSR);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.infoFinML);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.infoML);
            this.groupBox3.Controls.Add(this.infoFinSSSR);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.infoFinSJFJ);
            this.groupBox3.Controls.Add(this.infoFinSSCB);
            this.groupBox3.Controls.Add(this.infoSJFJ);
            this.groupBox3.Controls.Add(this.infoSSCB);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.infoQTSR);
            this.groupBox3.Controls.Add(this.infoFinGLFY);
            this.groupBox3.Controls.Add(this.infoFinQTSR);
            this.groupBox3.Controls.Add(this.infoGLFY);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.infoJYFY);
            this.groupBox3.Controls.Add(this.infoFinCWFY);
            this.groupBox3.Controls.Add(this.infoFinJYFY);
            this.groupBox3.Controls.Add(this.infoCWFY);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Location = new System.Drawing.Point(8, 0x21d);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(0x36a, 0x59);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "财务分析";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(895, 0x2b9);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            base.Name = "frmSettlementEdit";
            this.Text = "其他合同结算";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.gpbZYHuiCha.ResumeLayout(false);
            this.gpbZYHuiCha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoZYHuiCha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitFinalAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAccruedExpense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitAmt)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSSCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSSCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQTSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinQTSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJYFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinJYFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCWFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinCWFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGLFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinGLFY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSJFJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinSJFJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFinML)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
