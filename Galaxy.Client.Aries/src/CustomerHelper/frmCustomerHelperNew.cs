/*
 * Lets staff pick a customer and a year and month, settle that customer's fees of four kinds
 * through stored procedures, and then delete or invoice the settlement rows that result. Each
 * settle handler checks the customer, builds either a clsXML parameter or an exec string, runs it
 * through SQL, shows a message and calls LoadBR. LoadBR is the one place the grid is filled: it
 * queries a view into the 结算清单 table of ds for the chosen customer and then clears every 选择 tick.
 * The delete and invoice handlers first rebuild the grid's Selected rows from those ticks, act on
 * their 结算ID values and reload. Changing the customer zeroes the trade inputs and reloads, and the
 * amount cell button opens an adjustment and reloads as well.
 */
namespace Galaxy.Client.Aries.CustomerHelper
{
    using Galaxy.Client.Aries.BusinessRec;
    using Galaxy.Client.Aries.Receivables;
    using Galaxy.Client.Pisces.Agreement.Market;
    using Galaxy.Client.Pisces.Customer;
    using Galaxy.Client.Smart;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;

    /// <summary>
    /// Billing screen for one customer and one month. Each settle button inserts the settlements
    /// for the chosen 年月 through a stored procedure and then reloads the grid of settlements not
    /// yet invoiced. From that grid, checked rows can be deleted or turned into invoices.
    /// </summary>
    public class frmCustomerHelperNew : Form
    {
        /// <summary>
        /// Holds components created against a container, here ultraCalcManager1; Dispose releases
        /// them when the form is disposed.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Backs ultGrid. Its single table, 结算清单, is defined in InitializeComponent with the same
        /// thirteen columns as the grid band, and LoadBR passes ds with that table name to
        /// SQL.QueryData.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn11;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private Button btnBR;
        private Button btnBR_CreateIssueInvoice;
        private Button btnBR_Delete;
        private Button btnClose;
        private Button btnCustomerAgreement;
        private Button btnCustomerInfo;
        private Button btnES_CreateBR;
        private Button btnES_CreateBR2;
        private Button btnIssueInvoice;
        private Button btnSelectAll;
        private Button btnShowReceivables;
        private Button btnTrade_BRCreate;
        private Button btnTradeData;
        private Button btnUnselectAll;
        private Button btnZH_CreateBR;
        private Button btnZL_CreateBR;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        /// <summary>
        /// Free text sent as Desc by the manual extended-service settlement; nothing on this form
        /// clears it after a settle.
        /// </summary>
        private TextBox infoESDesc;
        /// <summary>
        /// Evaluates the formulas set on the four read-only editors, each the total minus its 6%
        /// part; ultGrid is linked to it too.
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        /// <summary>
        /// Both combo editors hold int items from the arrays set as DataSource in the constructor.
        /// The trade handler checks them for null, while the other settle handlers cast Value
        /// straight to int and rely on the defaults set there.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMonth;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear;
        /// <summary>
        /// The ZP editors sit under 专票 labels and the PP editors under 普票 labels on the first tab;
        /// each row of editors shows a total, a 6% part and the computed remainder.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountPP;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountPP6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountTotalPP;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountTotalZP;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountZP;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountZP6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoESAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxPP;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxPP6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxTotalPP;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxTotalZP;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxZP;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxZP6;
        /// <summary>
        /// Read-only. Text shows the user's company name and Tag its ID, both set in the
        /// constructor.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        /// <summary>
        /// Configured by FormatControl.SetCustomerSelectControl. Handlers read Text to test that a
        /// customer is chosen and Tag for the customer ID that goes to the database.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        /// <summary>
        /// Bound to ds, so each LoadBR query replaces what it shows.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;

        /// <summary>
        /// The grid helpers run after InitializeComponent, because the band and columns they name
        /// are created there.
        /// </summary>
        public frmCustomerHelperNew()
        {
            this.InitializeComponent();
            FormatControl.SetCustomerSelectControl(this.infoCustomer, true, false);
            this.infoCompany.Text = App.GetUserCompanyName();
            this.infoCompany.Tag = App.GetUserCompanyID();
            Grid.SetGridNormalStyle(this.ultGrid, true, true);
            // Every grid column is locked except the 选择 check box, so staff can tick rows but not
            // edit the amounts in place. Amounts are changed only through the 调整后金额 cell button.
            Grid.SetColumnLockedExcept(this.ultGrid, "选择");
            // The string alternates a column name and a number, 2 for each of the three amount
            // columns.
            Grid.SetColumnNumeric(this.ultGrid, "结算金额,2,调整后金额,2,已开票金额,2");
            // Totals appear under the same three amount columns, so the sum of the listed open
            // settlements is visible at a glance.
            Grid.SetColumnSummary(this.ultGrid, true, "结算金额,调整后金额,已开票金额");
            // 协议ID and 业务分类ID stay in the table for the queries but are not shown to staff.
            Grid.SetColumnHidden(this.ultGrid, "协议ID,业务分类ID");
            // The button in this cell raises ClickCellButton, which runs the adjustment dialog in
            // ultGrid_ClickCellButton.
            Grid.SetColumnButtonBig(this.ultGrid, "调整后金额");
            // From 2009 to next year, so that the months the settlement wizard settles (last year to
            // next year) can be picked.
            int[] value = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(0x7d9, DateTime.Now.Year - 0x7d7));
            // Months are fixed at 1 to 12. With the year list above, a run in 2024 gives a count
            // of 2024 - 2007 = 17, so the years offered are 2009 through 2025.
            int[] numArray2 = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
            // A year outside the list cannot be picked, because the editor uses DropDownList style.
            this.infoYear.DataSource = value;
            this.infoMonth.DataSource = numArray2;
            int month = DateTime.Now.Month;
            int year = DateTime.Now.Year;
            // The default is the previous month, since fees are settled after the month closes.
            // January rolls back to December of the prior year, so a January date gives 12 and the
            // year minus one.
            if (month == 1)
            {
                month = 12;
                year--;
            }
            else
            {
                month--;
            }
            // Value is set after DataSource, so the default picks an item that already exists in
            // each list.
            this.infoYear.Value = year;
            this.infoMonth.Value = month;
            base.WindowState = FormWindowState.Maximized;
            // Tab order runs through the eight editable inputs only: total, then 6% part, for each
            // amount and tax. The other four editors are read-only and are computed by
            // ultraCalcManager1 as total minus 6% part. For example, a total of 1000 with a 6%
            // part of 300 shows 700.
            this.infoAmountTotalZP.TabIndex = 0;
            this.infoAmountZP6.TabIndex = 1;
            this.infoTaxTotalZP.TabIndex = 2;
            this.infoTaxZP6.TabIndex = 3;
            this.infoAmountTotalPP.TabIndex = 4;
            this.infoAmountPP6.TabIndex = 5;
            this.infoTaxTotalPP.TabIndex = 6;
            this.infoTaxPP6.TabIndex = 7;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Saves the typed trade figures for the customer and month, settles the trade fees for
        /// that month, and reloads the grid. An exception from any check or either database call is
        /// shown as a message and stops every later step.
        /// </summary>
        private void btnTrade_BRCreate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.infoCustomer.Text == "")
                {
                    throw new Exception("客户不能为空!");
                }
                // infoCompany is read-only and filled in the constructor, so this check fails only
                // when the user's company name is empty.
                if (this.infoCompany.Text == "")
                {
                    throw new Exception("所属公司不能为空!");
                }
                // A null year or month would make the int casts further down fail, so each is
                // rejected here with its own message.
                if (this.infoYear.Value == null)
                {
                    throw new Exception("所属年月不能为空!");
                }
                if (this.infoMonth.Value == null)
                {
                    throw new Exception("所属月份不能为空!");
                }
                // The calls run in the order Start, ElementStart, the values, ElementFinish,
                // Finish, and only then GetXml; every handler that builds XML keeps this order.
                clsXML _xml = new clsXML();
                _xml.Start();
                _xml.ElementStart("交易额");
                _xml.WriteElementString("客户ID", this.infoCustomer.Tag);
                _xml.WriteElementString("所属年份", this.infoYear.Text);
                _xml.WriteElementString("所属月份", this.infoMonth.Text);
                // These first values are the computed remainders (total minus 6%), not the totals
                // the user typed. The 6% parts are sent separately below.
                _xml.WriteElementString("增票金额", this.infoAmountZP);
                _xml.WriteElementString("增票税额", this.infoTaxZP);
                _xml.WriteElementString("增票金额6", this.infoAmountZP6);
                _xml.WriteElementString("增票税额6", this.infoTaxZP6);
                _xml.WriteElementString("普票金额", this.infoAmountPP);
                _xml.WriteElementString("普票税额", this.infoTaxPP);
                _xml.WriteElementString("普票金额6", this.infoAmountPP6);
                _xml.WriteElementString("普票税额6", this.infoTaxPP6);
                _xml.ElementFinish();
                _xml.Finish();
                string parameters = _xml.GetXml();
                // The trade data is stored first. If this call throws, the catch skips the
                // settlement call below, so no settlement is written for an unsaved month.
                SQL.ExecProc("", parameters, "p_MarketTradeData_Insert_AAA");
                // The company ID comes from App rather than infoCompany.Tag, although the
                // constructor filled that Tag from the same call.
                string userCompanyID = App.GetUserCompanyID().ToString();
                string userID = App.GetUserID().ToString();
                string documentID = this.infoCustomer.Tag.ToString();
                // The year and month are packed as YYYYMM. For example, 2023 and 5 give 2023*100+5
                // = 202305. The same packing is used by every settle button.
                int yyyymm = (((int) this.infoYear.Value) * 100) + ((int) this.infoMonth.Value);
                // The string values are quoted through ToSqlString. yyyymm is an int, so it is
                // written bare.
                string s = string.Format("exec p_BusinessRec_Insert_Trade_AAA {0},{1},{2},{3}", new object[] { ToSqlString(userCompanyID), ToSqlString(userID), ToSqlString(documentID), yyyymm });
                // ExecDDL runs the built text as it stands, so every value placed in it must
                // already be quoted through ToSqlString or be a number.
                SQL.ExecDDL(s);
                Base.ShowInfo("交易额保存完毕, 交易费结算完毕!");
                this.LoadBR();
            }
            catch (Exception exception)
            {
                Base.ShowInfo(exception.Message);
            }
        }

        private void btnBR_Click(object sender, EventArgs e)
        {
            this.LoadBR();
        }

        /// <summary>
        /// Fills the grid with the chosen customer's open settlements. The filter parts are joined
        /// by Base.BuildConditionString and the rows sorted by 所属月份, then 结算ID. With no customer it
        /// shows a message and leaves the grid as it was.
        /// </summary>
        private void LoadBR()
        {
            try
            {
                if (this.infoCustomer.Text == "")
                {
                    throw new Exception("请选择一个客户!");
                }
                List<string> list = new List<string>();
                // Only rows with nothing invoiced and a positive adjusted amount are shown. A
                // settlement adjusted to zero therefore drops out of the list.
                list.Add("已开票金额=0 and 调整后金额>0");
                // The customer ID goes in as a Unicode literal: an ID of 42 becomes 客户ID=N'42'.
                list.Add(string.Format("客户ID={0}", ToSqlString(this.infoCustomer.Tag.ToString())));
                string condition = Base.BuildConditionString(list);
                // The year and month chosen on the form play no part in this filter, so open
                // settlements of every month are listed.
                SQL.QueryData(this.ds, "结算清单", "v_BusinessRec_Base", condition, "所属月份, 结算ID");
                this.ultGrid.Focus();
                // Every reload clears all check boxes, so a tick made before a refresh is never
                // carried onto new rows.
                this.btnUnselectAll_Click(null, null);
            }
            catch (Exception exception)
            {
                Base.ShowInfo(exception.Message);
            }
        }

        /// <summary>
        /// Turns the ticked settlements into invoices in one procedure call, reloads, and opens the
        /// customer's invoice list. An empty grid returns quietly, while a grid with no ticks
        /// raises a message through the catch.
        /// </summary>
        private void btnBR_CreateIssueInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ultGrid.Rows.Count == 0)
                {
                    return;
                }
                // Selected.Rows is rebuilt from the 选择 check boxes, so that it matches the ticked
                // rows exactly before the IDs are collected.
                this.ultGrid.Selected.Rows.Clear();
                foreach (UltraGridRow row in this.ultGrid.Rows)
                {
                    // The cast needs every 选择 cell to hold a bool; LoadBR's clearing step sets
                    // each one to false after a load.
                    if (((bool) row.Cells["选择"].Value) == true)
                    {
                        this.ultGrid.Selected.Rows.Add(row);
                    }
                }
                if (this.ultGrid.Selected.Rows.Count == 0)
                {
                    throw new Exception("请选择需要开票的记录!");
                }
                // The permission is checked only after a selection exists. Without the permission,
                // the catch shows the message and nothing is written.
                App.HasPermissionWithException("Aries.IssueInvoice.新增编辑删除");
                base.Cursor = Cursors.WaitCursor;
                // Despite its name, this variable holds the procedure name, which becomes {0} of
                // the exec text.
                string parameters = "p_IssueInvoice_Insert_CreateHelper";
                string userCompanyID = App.GetUserCompanyID().ToString();
                string userID = App.GetUserID().ToString();
                // The chosen 结算ID values are passed to the procedure as one XML string, and all of
                // them are invoiced in a single call.
                string str4 = Grid.GetSelectedIDListXml(this.ultGrid, "结算ID", "SelectedItem");
                int enumValue = 0;
                // The fixed value 3 is passed unquoted as the fourth procedure argument.
                enumValue = 3;
                // With company 1, user 7 and an ID list X, the text reads exec
                // p_IssueInvoice_Insert_CreateHelper N'1',N'7',N'X',3.
                string s = string.Format("exec {0} {1},{2},{3},{4}", new object[] { parameters, ToSqlString(userCompanyID), ToSqlString(userID), ToSqlString(str4), enumValue });
                SQL.ExecDDL(s);
                Base.ShowInfo("发票生成完毕!");
                // The cursor is reset here on success and in the catch on failure, so it never
                // stays as a wait cursor.
                base.Cursor = Cursors.Default;
                // The grid is reloaded before the dialog opens, so the rows just invoiced have
                // already left the list.
                this.LoadBR();
                // The invoice dialog opens for the same customer, so the new invoices can be
                // checked. New entry is turned off there, so invoices come only from this screen.
                using (frmCustomerIssueInvoice invoice = new frmCustomerIssueInvoice(this.infoCustomer.Tag.ToString(), this.infoCustomer.Text))
                {
                    invoice.btnNew.Enabled = false;
                    invoice.ShowDialog();
                    // The return sits inside the using, so the dialog is still disposed once it
                    // closes.
                    return;
                }
            }
            catch (Exception exception)
            {
                base.Cursor = Cursors.Default;
                Base.ShowInfo(exception.Message);
            }
        }

        /// <summary>
        /// Only check boxes change here; delete and invoice rebuild Selected from these ticks when
        /// they run.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in this.ultGrid.Rows)
            {
                row.Cells["选择"].Value = true;
            }
            this.ultGrid.Focus();
        }

        /// <summary>
        /// LoadBR calls this with null arguments, which it never reads.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in this.ultGrid.Rows)
            {
                row.Cells["选择"].Value = false;
            }
            this.ultGrid.Focus();
        }

        /// <summary>
        /// Settles extended-service fees for the customer and month by agreement, through
        /// p_BusinessRec_Insert_ExtendService_AAA, then reloads. Unlike the trade handler, it sends
        /// the packed month as the text of a YYYYMM element instead of placing it in an exec
        /// string.
        /// </summary>
        private void btnES_CreateBR_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.infoCustomer.Text == "")
                {
                    throw new Exception("请选择一个客户!");
                }
                // This settles by agreement, so only the month and the customer are sent.
                int yyyymm = (((int) this.infoYear.Value) * 100) + ((int) this.infoMonth.Value);
                string documentID = this.infoCustomer.Tag.ToString();
                clsXML _xml = new clsXML();
                _xml.Start();
                _xml.ElementStart("结算");
                _xml.WriteElementString("YYYYMM", yyyymm.ToString());
                _xml.WriteElementString("CustomerID", documentID);
                _xml.ElementFinish();
                _xml.Finish();
                string xml = _xml.GetXml();
                string procName = "p_BusinessRec_Insert_ExtendService_AAA";
                SQL.ExecProc("", xml, procName);
                Base.ShowInfo("延伸服务结算完毕!");
                this.LoadBR();
            }
            catch (Exception exception)
            {
                Base.ShowInfo(exception.Message);
            }
        }

        /// <summary>
        /// Only the customer is checked; the description and amount go to the procedure as typed,
        /// and the fields keep their values after the call.
        /// </summary>
        private void btnES_CreateBR2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.infoCustomer.Text == "")
                {
                    throw new Exception("请选择一个客户!");
                }
                // This is the manual variant. The description and amount typed by staff go with
                // the month and customer to a different procedure.
                int yyyymm = (((int) this.infoYear.Value) * 100) + ((int) this.infoMonth.Value);
                string documentID = this.infoCustomer.Tag.ToString();
                clsXML _xml = new clsXML();
                _xml.Start();
                _xml.ElementStart("结算");
                _xml.WriteElementString("YYYYMM", yyyymm.ToString());
                _xml.WriteElementString("CustomerID", documentID);
                _xml.WriteElementString("Desc", this.infoESDesc.Text);
                _xml.WriteElementString("Amount", this.infoESAmount);
                _xml.ElementFinish();
                _xml.Finish();
                string xml = _xml.GetXml();
                string procName = "p_BusinessRec_Insert_ExtendService_BBB";
                SQL.ExecProc("", xml, procName);
                Base.ShowInfo("延伸服务结算完毕!");
                this.LoadBR();
            }
            catch (Exception exception)
            {
                Base.ShowInfo(exception.Message);
            }
        }

        /// <summary>
        /// Settles comprehensive-service fees. Apart from the procedure name and message, it
        /// matches btnZL_CreateBR_Click and the agreement-based extended-service handler, except
        /// that the customer test goes through CheckCustomer.
        /// </summary>
        private void btnZH_CreateBR_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckCustomer shows its own message and returns false, so an empty customer
                // leaves quietly instead of going through the catch.
                if (!this.CheckCustomer())
                {
                    return;
                }
                int yyyymm = (((int) this.infoYear.Value) * 100) + ((int) this.infoMonth.Value);
                string documentID = this.infoCustomer.Tag.ToString();
                clsXML _xml = new clsXML();
                _xml.Start();
                _xml.ElementStart("结算");
                _xml.WriteElementString("YYYYMM", yyyymm.ToString());
                _xml.WriteElementString("CustomerID", documentID);
                _xml.ElementFinish();
                _xml.Finish();
                string xml = _xml.GetXml();
                string procName = "p_BusinessRec_Insert_Comprehensive_AAA";
                SQL.ExecProc("", xml, procName);
                Base.ShowInfo("综合服务费结算完毕!");
                this.LoadBR();
            }
            catch (Exception exception)
            {
                Base.ShowInfo(exception.Message);
            }
        }

        /// <summary>
        /// Settles equipment-rent fees the same way, through
        /// p_BusinessRec_Insert_EquipmentRent_AAA; CheckCustomer has already shown its message when
        /// it returns false.
        /// </summary>
        private void btnZL_CreateBR_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.CheckCustomer())
                {
                    return;
                }
                int yyyymm = (((int) this.infoYear.Value) * 100) + ((int) this.infoMonth.Value);
                string documentID = this.infoCustomer.Tag.ToString();
                clsXML _xml = new clsXML();
                _xml.Start();
                _xml.ElementStart("结算");
                _xml.WriteElementString("YYYYMM", yyyymm.ToString());
                _xml.WriteElementString("CustomerID", documentID);
                _xml.ElementFinish();
                _xml.Finish();
                string xml = _xml.GetXml();
                string procName = "p_BusinessRec_Insert_EquipmentRent_AAA";
                SQL.ExecProc("", xml, procName);
                Base.ShowInfo("设备租赁费结算完毕!");
                this.LoadBR();
            }
            catch (Exception exception)
            {
                Base.ShowInfo(exception.Message);
            }
        }

        /// <summary>
        /// Deletes the ticked settlements through App.DocsExecProc, which receives the grid, the
        /// key column 结算ID, the confirmation text and p_BusinessRec_Delete; its result is read as
        /// the count of rows processed.
        /// </summary>
        private void btnBR_Delete_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.Rows.Count == 0)
            {
                return;
            }
            // The selection is rebuilt from the check boxes, as in invoicing. With nothing ticked,
            // the method does nothing and shows no message.
            this.ultGrid.Selected.Rows.Clear();
            foreach (UltraGridRow row in this.ultGrid.Rows)
            {
                if (((bool) row.Cells["选择"].Value) == true)
                {
                    this.ultGrid.Selected.Rows.Add(row);
                }
            }
            if (this.ultGrid.Selected.Rows.Count != 0)
            {
                string msg = "删除结算记录, 是否继续?";
                string proc = "p_BusinessRec_Delete";
                string pk = "";
                // The grid is reloaded only when at least one row was processed. A cancelled
                // confirmation leaves the grid as it is.
                if (App.DocsExecProc(this.ultGrid, "结算ID", msg, proc, pk) > 0)
                {
                    this.LoadBR();
                }
            }
        }

        /// <summary>
        /// Each lookup handler from here on passes through CheckCustomer first, hands Tag over as
        /// the customer ID, and disposes its dialog through using once it closes.
        /// </summary>
        private void btnTradeData_Click(object sender, EventArgs e)
        {
            if (this.CheckCustomer())
            {
                using (frmCustomerTradeDate date = new frmCustomerTradeDate(this.infoCustomer.Tag.ToString(), this.infoCustomer.Text))
                {
                    // The dialog is opened for viewing only. Trade data for settlement is entered
                    // on this screen.
                    date.btnNew.Enabled = false;
                    date.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the same invoice list that appears after invoicing, here without creating any
        /// invoices.
        /// </summary>
        private void btnIssueInvoice_Click(object sender, EventArgs e)
        {
            if (this.CheckCustomer())
            {
                using (frmCustomerIssueInvoice invoice = new frmCustomerIssueInvoice(this.infoCustomer.Tag.ToString(), this.infoCustomer.Text))
                {
                    invoice.btnNew.Enabled = false;
                    invoice.ShowDialog();
                }
            }
        }

        /// <summary>
        /// frmEditCustomer and frmCustomerAgreement are opened through ShowForm with the ID rather
        /// than through ShowDialog.
        /// </summary>
        private void btnCustomerInfo_Click(object sender, EventArgs e)
        {
            if (this.CheckCustomer())
            {
                using (frmEditCustomer customer = new frmEditCustomer())
                {
                    customer.ShowForm(this.infoCustomer.Tag.ToString());
                }
            }
        }

        private void btnCustomerAgreement_Click(object sender, EventArgs e)
        {
            if (this.CheckCustomer())
            {
                using (frmCustomerAgreement agreement = new frmCustomerAgreement())
                {
                    agreement.ShowForm(this.infoCustomer.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Only the ID is passed here, unlike the trade and invoice dialogs, which also receive the
        /// customer name.
        /// </summary>
        private void btnShowReceivables_Click(object sender, EventArgs e)
        {
            if (this.CheckCustomer())
            {
                using (frmReceivablesCustomer customer = new frmReceivablesCustomer(this.infoCustomer.Tag.ToString()))
                {
                    customer.ShowDialog();
                }
            }
        }

        /// <summary>
        /// This builds a Unicode SQL literal, doubling any single quote and turning null into an
        /// empty literal. For example, O'Neil becomes N'O''Neil'.
        /// </summary>
        private static string ToSqlString(string value)
        {
            return "N'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Tests Text rather than Tag, the same test that LoadBR and the other settle handlers make
        /// inline.
        /// </summary>
        private bool CheckCustomer()
        {
            if (this.infoCustomer.Text == "")
            {
                Base.ShowInfo("请选择一个客户!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The container, and with it ultraCalcManager1, is disposed before the base form disposes
        /// its own controls.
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
        /// Builds the layout: the customer panel at the top, the four settlement tabs below it, the
        /// grid and its button panel filling the rest, and the close panel docked at the bottom. It
        /// also defines the 结算清单 table of ds, the grid band with the same thirteen columns, and the
        /// formulas on the four computed editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("结算清单", -1);
            UltraGridColumn column = new UltraGridColumn("所属月份");
            UltraGridColumn column2 = new UltraGridColumn("说明");
            UltraGridColumn column3 = new UltraGridColumn("结算金额");
            UltraGridColumn column4 = new UltraGridColumn("调整后金额");
            UltraGridColumn column5 = new UltraGridColumn("结算ID");
            UltraGridColumn column6 = new UltraGridColumn("协议ID");
            UltraGridColumn column7 = new UltraGridColumn("调整原因");
            UltraGridColumn column8 = new UltraGridColumn("已开票金额");
            UltraGridColumn column9 = new UltraGridColumn("所属公司简称");
            UltraGridColumn column10 = new UltraGridColumn("计划开票月份");
            UltraGridColumn column11 = new UltraGridColumn("业务类型");
            UltraGridColumn column12 = new UltraGridColumn("业务分类ID");
            UltraGridColumn column13 = new UltraGridColumn("选择");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoMonth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.infoTaxPP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTaxZP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountPP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountZP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTaxPP6 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTaxZP6 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountPP6 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountZP6 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTaxTotalPP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTaxTotalZP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountTotalPP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountTotalZP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.btnBR = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnShowReceivables = new System.Windows.Forms.Button();
            this.btnCustomerAgreement = new System.Windows.Forms.Button();
            this.btnCustomerInfo = new System.Windows.Forms.Button();
            this.btnIssueInvoice = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBR_Delete = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnBR_CreateIssueInvoice = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnTradeData = new System.Windows.Forms.Button();
            this.btnTrade_BRCreate = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.infoESDesc = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.infoESAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnES_CreateBR2 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnES_CreateBR = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnZH_CreateBR = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnZL_CreateBR = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxZP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountZP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxPP6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxZP6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountPP6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountZP6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxTotalPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxTotalZP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountTotalPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountTotalZP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dataTable1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.infoESAmount)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 0x23a);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x3ab, 0x2b);
            this.panel1.TabIndex = 0;
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(0x2f8, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0xb3, 0x2b);
            this.panel2.TabIndex = 0x1c;
            this.btnClose.Location = new System.Drawing.Point(0x52, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(0x55, 0x1b);
            this.btnClose.TabIndex = 0x1b;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 0x11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x37, 13);
            this.label1.TabIndex = 0x19;
            this.label1.Text = "选择客户";
            this.infoCustomer.Location = new System.Drawing.Point(0x77, 12);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(0x135, 0x16);
            this.infoCustomer.TabIndex = 0x18;
            this.infoCustomer.TextChanged += new System.EventHandler(this.infoCustomer_TextChanged);
            this.infoMonth.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoMonth.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoMonth.Location = new System.Drawing.Point(0x1e9, 0x26);
            this.infoMonth.Name = "infoMonth";
            this.infoMonth.Size = new System.Drawing.Size(0x66, 0x17);
            this.infoMonth.TabIndex = 0x125;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(0x27, 0x2a);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label2.TabIndex = 0x128;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(0x1b4, 0x2b);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x30, 0x0f);
            this.label3.TabIndex = 300;
            this.label3.Text = "月份";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            appearance.BackColor = System.Drawing.Color.White;
            this.infoCompany.Appearance = appearance;
            this.infoCompany.BackColor = System.Drawing.Color.White;
            this.infoCompany.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoCompany.Location = new System.Drawing.Point(0x77, 0x25);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(0x135, 0x17);
            this.infoCompany.TabIndex = 0x123;
            this.infoYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoYear.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoYear.Location = new System.Drawing.Point(0x1e9, 12);
            this.infoYear.Name = "infoYear";
            this.infoYear.Size = new System.Drawing.Size(0x66, 0x17);
            this.infoYear.TabIndex = 0x124;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(0x1b7, 0x11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x2d, 0x11);
            this.label4.TabIndex = 0x129;
            this.label4.Text = "年份";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ultGrid.CalcManager = this.ultraCalcManager1;
            this.ultGrid.DataSource = this.ds;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance2;
            column.Header.VisiblePosition = 3;
            column.Width = 0x44;
            column2.Header.VisiblePosition = 4;
            column2.Width = 0xb5;
            column3.Header.VisiblePosition = 5;
            column4.Header.VisiblePosition = 6;
            column5.Header.VisiblePosition = 1;
            column6.Header.VisiblePosition = 11;
            column6.Width = 0x39;
            column7.Header.VisiblePosition = 7;
            column7.Width = 0x42;
            column8.Header.VisiblePosition = 8;
            column9.Header.VisiblePosition = 10;
            column9.Width = 0x5c;
            column10.Header.VisiblePosition = 9;
            column10.Width = 0x5c;
            column11.Header.VisiblePosition = 2;
            column11.Width = 0x79;
            column12.Header.VisiblePosition = 12;
            column13.Header.VisiblePosition = 0;
            column13.Width = 0x2d;
            UltraGridColumn[] columns = new UltraGridColumn[] { 
                column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13
             };
            band.Columns.AddRange(columns);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(3, 0x11);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(0x3a5, 0x121);
            this.ultGrid.TabIndex = 0x1b;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            this.ultraCalcManager1.ContainingControl = this;
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxPP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "[//infoTaxTotalPP]-[//infoTaxPP6]", "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoTaxPP.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoTaxPP.Location = new System.Drawing.Point(550, 0x5b);
            this.infoTaxPP.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.infoTaxPP.Name = "infoTaxPP";
            this.infoTaxPP.Nullable = true;
            this.infoTaxPP.NullText = "0";
            this.infoTaxPP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxPP.PromptChar = ' ';
            this.infoTaxPP.ReadOnly = true;
            this.infoTaxPP.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoTaxPP.TabIndex = 0x151;
            this.infoTaxPP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxZP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "[//infoTaxTotalZP]-[//infoTaxZP6]", "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoTaxZP.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoTaxZP.Location = new System.Drawing.Point(550, 0x27);
            this.infoTaxZP.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.infoTaxZP.Name = "infoTaxZP";
            this.infoTaxZP.Nullable = true;
            this.infoTaxZP.NullText = "0";
            this.infoTaxZP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxZP.PromptChar = ' ';
            this.infoTaxZP.ReadOnly = true;
            this.infoTaxZP.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoTaxZP.TabIndex = 0x150;
            this.infoTaxZP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountPP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "[//infoAmountTotalPP]-[//infoAmountPP6]", "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoAmountPP.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoAmountPP.Location = new System.Drawing.Point(550, 0x41);
            this.infoAmountPP.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.infoAmountPP.Name = "infoAmountPP";
            this.infoAmountPP.Nullable = true;
            this.infoAmountPP.NullText = "0";
            this.infoAmountPP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountPP.PromptChar = ' ';
            this.infoAmountPP.ReadOnly = true;
            this.infoAmountPP.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoAmountPP.TabIndex = 0x14d;
            this.infoAmountPP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountZP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "[//infoAmountTotalZP]-[//infoAmountZP6]", "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoAmountZP.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoAmountZP.Location = new System.Drawing.Point(550, 12);
            this.infoAmountZP.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.infoAmountZP.Name = "infoAmountZP";
            this.infoAmountZP.Nullable = true;
            this.infoAmountZP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountZP.PromptChar = ' ';
            this.infoAmountZP.ReadOnly = true;
            this.infoAmountZP.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoAmountZP.TabIndex = 0x14c;
            this.infoAmountZP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.infoAmountZP.Value = null;
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxPP6, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoTaxPP6.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoTaxPP6.Location = new System.Drawing.Point(0x13b, 0x5c);
            this.infoTaxPP6.MaskInput = "{double:-10.2}";
            this.infoTaxPP6.MaxValue = 9999999999.99;
            this.infoTaxPP6.MinValue = -9999999999.99;
            this.infoTaxPP6.Name = "infoTaxPP6";
            this.infoTaxPP6.NullText = "0";
            this.infoTaxPP6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxPP6.PromptChar = ' ';
            this.infoTaxPP6.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoTaxPP6.TabIndex = 0x147;
            this.infoTaxPP6.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxZP6, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoTaxZP6.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoTaxZP6.Location = new System.Drawing.Point(0x13b, 40);
            this.infoTaxZP6.MaskInput = "{double:-10.2}";
            this.infoTaxZP6.MaxValue = 9999999999.99;
            this.infoTaxZP6.MinValue = -9999999999.99;
            this.infoTaxZP6.Name = "infoTaxZP6";
            this.infoTaxZP6.NullText = "0";
            this.infoTaxZP6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxZP6.PromptChar = ' ';
            this.infoTaxZP6.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoTaxZP6.TabIndex = 0x146;
            this.infoTaxZP6.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountPP6, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoAmountPP6.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoAmountPP6.Location = new System.Drawing.Point(0x13b, 0x42);
            this.infoAmountPP6.MaskInput = "{double:-10.2}";
            this.infoAmountPP6.MaxValue = 9999999999.99;
            this.infoAmountPP6.MinValue = -9999999999.99;
            this.infoAmountPP6.Name = "infoAmountPP6";
            this.infoAmountPP6.NullText = "0";
            this.infoAmountPP6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountPP6.PromptChar = ' ';
            this.infoAmountPP6.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoAmountPP6.TabIndex = 0x143;
            this.infoAmountPP6.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountZP6, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoAmountZP6.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoAmountZP6.Location = new System.Drawing.Point(0x13b, 13);
            this.infoAmountZP6.MaskInput = "{double:-10.2}";
            this.infoAmountZP6.MaxValue = 9999999999.99;
            this.infoAmountZP6.MinValue = -9999999999.99;
            this.infoAmountZP6.Name = "infoAmountZP6";
            this.infoAmountZP6.NullText = "0";
            this.infoAmountZP6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountZP6.PromptChar = ' ';
            this.infoAmountZP6.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoAmountZP6.TabIndex = 0x142;
            this.infoAmountZP6.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxTotalPP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoTaxTotalPP.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoTaxTotalPP.Location = new System.Drawing.Point(0x5d, 0x5d);
            this.infoTaxTotalPP.MaskInput = "{double:-10.2}";
            this.infoTaxTotalPP.MaxValue = 9999999999.99;
            this.infoTaxTotalPP.MinValue = -9999999999.99;
            this.infoTaxTotalPP.Name = "infoTaxTotalPP";
            this.infoTaxTotalPP.NullText = "0";
            this.infoTaxTotalPP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxTotalPP.PromptChar = ' ';
            this.infoTaxTotalPP.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoTaxTotalPP.TabIndex = 0x13f;
            this.infoTaxTotalPP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxTotalZP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoTaxTotalZP.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoTaxTotalZP.Location = new System.Drawing.Point(0x5d, 0x27);
            this.infoTaxTotalZP.MaskInput = "{double:-10.2}";
            this.infoTaxTotalZP.MaxValue = 9999999999.99;
            this.infoTaxTotalZP.MinValue = -9999999999.99;
            this.infoTaxTotalZP.Name = "infoTaxTotalZP";
            this.infoTaxTotalZP.NullText = "0";
            this.infoTaxTotalZP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxTotalZP.PromptChar = ' ';
            this.infoTaxTotalZP.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoTaxTotalZP.TabIndex = 0x13e;
            this.infoTaxTotalZP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountTotalPP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoAmountTotalPP.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoAmountTotalPP.Location = new System.Drawing.Point(0x5d, 0x42);
            this.infoAmountTotalPP.MaskInput = "{double:-10.2}";
            this.infoAmountTotalPP.MaxValue = 9999999999.99;
            this.infoAmountTotalPP.MinValue = -9999999999.99;
            this.infoAmountTotalPP.Name = "infoAmountTotalPP";
            this.infoAmountTotalPP.NullText = "0";
            this.infoAmountTotalPP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountTotalPP.PromptChar = ' ';
            this.infoAmountTotalPP.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoAmountTotalPP.TabIndex = 0x13b;
            this.infoAmountTotalPP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountTotalZP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.infoAmountTotalZP.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoAmountTotalZP.Location = new System.Drawing.Point(0x5d, 12);
            this.infoAmountTotalZP.MaskInput = "{double:-10.2}";
            this.infoAmountTotalZP.MaxValue = 9999999999.99;
            this.infoAmountTotalZP.MinValue = -9999999999.99;
            this.infoAmountTotalZP.Name = "infoAmountTotalZP";
            this.infoAmountTotalZP.NullText = "0";
            this.infoAmountTotalZP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountTotalZP.PromptChar = ' ';
            this.infoAmountTotalZP.Size = new System.Drawing.Size(0x8b, 0x17);
            this.infoAmountTotalZP.TabIndex = 0x13a;
            this.infoAmountTotalZP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.dataColumn13, this.dataColumn14, this.dataColumn4, this.dataColumn11, this.dataColumn1, this.dataColumn2, this.dataColumn3 });
            this.dataTable1.TableName = "结算清单";
            this.dataColumn5.ColumnName = "所属月份";
            this.dataColumn5.DataType = typeof(int);
            this.dataColumn6.ColumnName = "说明";
            this.dataColumn7.ColumnName = "结算金额";
            this.dataColumn7.DataType = typeof(decimal);
            this.dataColumn8.ColumnName = "调整后金额";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn9.ColumnName = "结算ID";
            this.dataColumn9.DataType = typeof(int);
            this.dataColumn10.ColumnName = "协议ID";
            this.dataColumn10.DataType = typeof(int);
            this.dataColumn13.ColumnName = "调整原因";
            this.dataColumn14.ColumnName = "已开票金额";
            this.dataColumn14.DataType = typeof(decimal);
            this.dataColumn4.Caption = "所属公司简称";
            this.dataColumn4.ColumnName = "所属公司简称";
            this.dataColumn11.ColumnName = "计划开票月份";
            this.dataColumn1.ColumnName = "业务类型";
            this.dataColumn2.ColumnName = "业务分类ID";
            this.dataColumn2.DataType = typeof(int);
            this.dataColumn3.ColumnName = "选择";
            this.dataColumn3.DataType = typeof(bool);
            this.btnBR.Location = new System.Drawing.Point(4, 8);
            this.btnBR.Name = "btnBR";
            this.btnBR.Size = new System.Drawing.Size(110, 0x16);
            this.btnBR.TabIndex = 314;
            this.btnBR.Text = "刷新结算";
            this.btnBR.UseVisualStyleBackColor = false;
            this.btnBR.Click += new System.EventHandler(this.btnBR_Click);
            this.panel3.Controls.Add(this.btnShowReceivables);
            this.panel3.Controls.Add(this.btnCustomerAgreement);
            this.panel3.Controls.Add(this.btnCustomerInfo);
            this.panel3.Controls.Add(this.btnIssueInvoice);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.infoCustomer);
            this.panel3.Controls.Add(this.infoCompany);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.infoYear);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.infoMonth);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(0x3ab, 0x47);
            this.panel3.TabIndex = 315;
            this.btnShowReceivables.Location = new System.Drawing.Point(0x2c7, 0x27);
            this.btnShowReceivables.Name = "btnShowReceivables";
            this.btnShowReceivables.Size = new System.Drawing.Size(0x5d, 0x16);
            this.btnShowReceivables.TabIndex = 318;
            this.btnShowReceivables.Text = "查询应收信息";
            this.btnShowReceivables.UseVisualStyleBackColor = true;
            this.btnShowReceivables.Click += new System.EventHandler(this.btnShowReceivables_Click);
            this.btnCustomerAgreement.Location = new System.Drawing.Point(0x2c7, 13);
            this.btnCustomerAgreement.Name = "btnCustomerAgreement";
            this.btnCustomerAgreement.Size = new System.Drawing.Size(0x5d, 0x16);
            this.btnCustomerAgreement.TabIndex = 317;
            this.btnCustomerAgreement.Text = "查询客户协议";
            this.btnCustomerAgreement.UseVisualStyleBackColor = false;
            this.btnCustomerAgreement.Click += new System.EventHandler(this.btnCustomerAgreement_Click);
            this.btnCustomerInfo.Location = new System.Drawing.Point(0x264, 13);
            this.btnCustomerInfo.Name = "btnCustomerInfo";
            this.btnCustomerInfo.Size = new System.Drawing.Size(0x5d, 0x16);
            this.btnCustomerInfo.TabIndex = 316;
            this.btnCustomerInfo.Text = "查询客户信息";
            this.btnCustomerInfo.UseVisualStyleBackColor = false;
            this.btnCustomerInfo.Click += new System.EventHandler(this.btnCustomerInfo_Click);
            this.btnIssueInvoice.Location = new System.Drawing.Point(0x264, 0x27);
            this.btnIssueInvoice.Name = "btnIssueInvoice";
            this.btnIssueInvoice.Size = new System.Drawing.Size(0x5d, 0x16);
            this.btnIssueInvoice.TabIndex = 315;
            this.btnIssueInvoice.Text = "查询发票信息";
            this.btnIssueInvoice.UseVisualStyleBackColor = false;
            this.btnIssueInvoice.Click += new System.EventHandler(this.btnIssueInvoice_Click);
            this.panel4.Controls.Add(this.btnBR_Delete);
            this.panel4.Controls.Add(this.btnSelectAll);
            this.panel4.Controls.Add(this.btnUnselectAll);
            this.panel4.Controls.Add(this.btnBR_CreateIssueInvoice);
            this.panel4.Controls.Add(this.btnBR);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 306);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(0x3a5, 0x26);
            this.panel4.TabIndex = 316;
            this.btnBR_Delete.Location = new System.Drawing.Point(0x116, 8);
            this.btnBR_Delete.Name = "btnBR_Delete";
            this.btnBR_Delete.Size = new System.Drawing.Size(0x70, 0x16);
            this.btnBR_Delete.TabIndex = 317;
            this.btnBR_Delete.Text = "删除选中的结算";
            this.btnBR_Delete.UseVisualStyleBackColor = true;
            this.btnBR_Delete.Click += new System.EventHandler(this.btnBR_Delete_Click);
            this.btnSelectAll.Location = new System.Drawing.Point(120, 8);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(0x27, 0x16);
            this.btnSelectAll.TabIndex = 315;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnUnselectAll.Location = new System.Drawing.Point(0xa2, 8);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(0x27, 0x16);
            this.btnUnselectAll.TabIndex = 316;
            this.btnUnselectAll.Text = "全消";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnBR_CreateIssueInvoice.Location = new System.Drawing.Point(0x18c, 8);
            this.btnBR_CreateIssueInvoice.Name = "btnBR_CreateIssueInvoice";
            this.btnBR_CreateIssueInvoice.Size = new System.Drawing.Size(0x7b, 0x16);
            this.btnBR_CreateIssueInvoice.TabIndex = 314;
            this.btnBR_CreateIssueInvoice.Text = "生成系统发票";
            this.btnBR_CreateIssueInvoice.UseVisualStyleBackColor = false;
            this.btnBR_CreateIssueInvoice.Click += new System.EventHandler(this.btnBR_CreateIssueInvoice_Click);
            this.groupBox1.Controls.Add(this.ultGrid);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0xdf);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x3ab, 347);
            this.groupBox1.TabIndex = 317;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "还未开票的结算(费用)";
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0x47);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(0x3ab, 0x98);
            this.tabControl1.TabIndex = 316;
            this.tabPage1.Controls.Add(this.infoTaxPP);
            this.tabPage1.Controls.Add(this.infoTaxZP);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.infoAmountPP);
            this.tabPage1.Controls.Add(this.infoAmountZP);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.btnTradeData);
            this.tabPage1.Controls.Add(this.btnTrade_BRCreate);
            this.tabPage1.Controls.Add(this.infoTaxPP6);
            this.tabPage1.Controls.Add(this.infoTaxZP6);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.infoAmountPP6);
            this.tabPage1.Controls.Add(this.infoAmountZP6);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.infoTaxTotalPP);
            this.tabPage1.Controls.Add(this.infoTaxTotalZP);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.infoAmountTotalPP);
            this.tabPage1.Controls.Add(this.infoAmountTotalZP);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 0x16);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(0x3a3, 126);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "市场管理服务费";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(470, 0x60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label15.TabIndex = 0x153;
            this.label15.Text = "普票税额";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(470, 0x2c);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label16.TabIndex = 0x152;
            this.label16.Text = "专票税额";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(470, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label17.TabIndex = 0x14f;
            this.label17.Text = "普票金额";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(470, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label18.TabIndex = 0x14e;
            this.label18.Text = "专票金额";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnTradeData.Location = new System.Drawing.Point(0x2d7, 13);
            this.btnTradeData.Name = "btnTradeData";
            this.btnTradeData.Size = new System.Drawing.Size(0x65, 0x16);
            this.btnTradeData.TabIndex = 0x14b;
            this.btnTradeData.Text = "查看交易额";
            this.btnTradeData.UseVisualStyleBackColor = false;
            this.btnTradeData.Click += new System.EventHandler(this.btnTradeData_Click);
            this.btnTrade_BRCreate.Location = new System.Drawing.Point(0x2d7, 91);
            this.btnTrade_BRCreate.Name = "btnTrade_BRCreate";
            this.btnTrade_BRCreate.Size = new System.Drawing.Size(0x65, 0x16);
            this.btnTrade_BRCreate.TabIndex = 330;
            this.btnTrade_BRCreate.Text = "结算费用";
            this.btnTrade_BRCreate.UseVisualStyleBackColor = false;
            this.btnTrade_BRCreate.Click += new System.EventHandler(this.btnTrade_BRCreate_Click);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(0xeb, 0x61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label10.TabIndex = 0x149;
            this.label10.Text = "普票税额6%";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(0xeb, 0x2d);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label11.TabIndex = 0x148;
            this.label11.Text = "专票税额6%";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(0xeb, 0x47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label12.TabIndex = 0x145;
            this.label12.Text = "普票金额6%";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(0xeb, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label14.TabIndex = 0x144;
            this.label14.Text = "专票金额6%";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(13, 0x61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label8.TabIndex = 0x141;
            this.label8.Text = "普票总税额";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(13, 0x2b);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label9.TabIndex = 320;
            this.label9.Text = "专票总税额";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(13, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label7.TabIndex = 0x13d;
            this.label7.Text = "普票总金额";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(13, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label6.TabIndex = 0x13c;
            this.label6.Text = "专票总金额";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 0x16);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(0x3a3, 126);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "延伸服务费";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.infoESDesc);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.infoESAmount);
            this.groupBox3.Controls.Add(this.btnES_CreateBR2);
            this.groupBox3.Location = new System.Drawing.Point(0xbb, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(0x10f, 110);
            this.groupBox3.TabIndex = 0x15f;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "手工录入";
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(11, 0x15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x4c, 0x0f);
            this.label5.TabIndex = 350;
            this.label5.Text = "开票描述";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.infoESDesc.Location = new System.Drawing.Point(90, 0x12);
            this.infoESDesc.Name = "infoESDesc";
            this.infoESDesc.Size = new System.Drawing.Size(0x9f, 0x15);
            this.infoESDesc.TabIndex = 0x15d;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(14, 0x33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x48, 0x11);
            this.label13.TabIndex = 0x150;
            this.label13.Text = "金额";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.infoESAmount.Font = new System.Drawing.Font("Tahoma", 9f);
            this.infoESAmount.Location = new System.Drawing.Point(90, 0x2d);
            this.infoESAmount.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.infoESAmount.Name = "infoESAmount";
            this.infoESAmount.NullText = "0";
            this.infoESAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoESAmount.PromptChar = ' ';
            this.infoESAmount.Size = new System.Drawing.Size(0x9f, 0x17);
            this.infoESAmount.TabIndex = 0x14e;
            this.infoESAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.btnES_CreateBR2.Location = new System.Drawing.Point(90, 0x4b);
            this.btnES_CreateBR2.Name = "btnES_CreateBR2";
            this.btnES_CreateBR2.Size = new System.Drawing.Size(0x7d, 0x16);
            this.btnES_CreateBR2.TabIndex = 0x15b;
            this.btnES_CreateBR2.Text = "结算费用";
            this.btnES_CreateBR2.UseVisualStyleBackColor = false;
            this.btnES_CreateBR2.Click += new System.EventHandler(this.btnES_CreateBR2_Click);
            this.groupBox2.Controls.Add(this.btnES_CreateBR);
            this.groupBox2.Location = new System.Drawing.Point(13, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0xa8, 110);
            this.groupBox2.TabIndex = 350;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "按照协议结算";
            this.btnES_CreateBR.Location = new System.Drawing.Point(0x19, 0x4b);
            this.btnES_CreateBR.Name = "btnES_CreateBR";
            this.btnES_CreateBR.Size = new System.Drawing.Size(0x7d, 0x16);
            this.btnES_CreateBR.TabIndex = 0x156;
            this.btnES_CreateBR.Text = "结算费用";
            this.btnES_CreateBR.UseVisualStyleBackColor = false;
            this.btnES_CreateBR.Click += new System.EventHandler(this.btnES_CreateBR_Click);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Location = new System.Drawing.Point(4, 0x16);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(0x3a3, 126);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "综合服务费";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.groupBox4.Controls.Add(this.btnZH_CreateBR);
            this.groupBox4.Location = new System.Drawing.Point(13, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(0xa8, 110);
            this.groupBox4.TabIndex = 351;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "按照协议结算";
            this.btnZH_CreateBR.Location = new System.Drawing.Point(0x19, 0x4b);
            this.btnZH_CreateBR.Name = "btnZH_CreateBR";
            this.btnZH_CreateBR.Size = new System.Drawing.Size(0x7d, 0x16);
            this.btnZH_CreateBR.TabIndex = 0x156;
            this.btnZH_CreateBR.Text = "结算费用";
            this.btnZH_CreateBR.UseVisualStyleBackColor = false;
            this.btnZH_CreateBR.Click += new System.EventHandler(this.btnZH_CreateBR_Click);
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Location = new System.Drawing.Point(4, 0x16);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(0x3a3, 126);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "设备租赁费";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.groupBox5.Controls.Add(this.btnZL_CreateBR);
            this.groupBox5.Location = new System.Drawing.Point(13, 9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(0xa8, 110);
            this.groupBox5.TabIndex = 0x160;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "按照协议结算";
            this.btnZL_CreateBR.Location = new System.Drawing.Point(0x19, 0x4b);
            this.btnZL_CreateBR.Name = "btnZL_CreateBR";
            this.btnZL_CreateBR.Size = new System.Drawing.Size(0x7d, 0x16);
            this.btnZL_CreateBR.TabIndex = 0x156;
            this.btnZL_CreateBR.Text = "结算费用";
            this.btnZL_CreateBR.UseVisualStyleBackColor = false;
            this.btnZL_CreateBR.Click += new System.EventHandler(this.btnZL_CreateBR_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3ab, 0x265);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            base.Name = "frmCustomerHelperNew";
            this.Text = "市场业务开票";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxZP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountZP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxPP6)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxZP6)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountPP6)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountZP6)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxTotalPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoTaxTotalZP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountTotalPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.infoAmountTotalZP)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dataTable1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.infoESAmount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Handles the grid's cell buttons; the constructor places one on 调整后金额 through
        /// SetColumnButtonBig.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The settlement ID is read before the switch, so that the same row can be found again
            // after the reload.
            string iD = this.ultGrid.ActiveRow.Cells["结算ID"].Text;
            // The switch matches on header caption. A caption with no case does nothing.
            switch (e.Cell.Column.Header.Caption)
            {
                // The active cell's text is taken as the customer ID for the editor.
                case "客户ID":
                {
                    using (frmEditCustomer customer = new frmEditCustomer())
                    {
                        customer.ShowForm(this.ultGrid.ActiveCell.Text);
                    }
                    return;
                }
                case "调整后金额":
                    // Only a confirmed adjustment reloads. The row is then made active again by
                    // 结算ID, because the reload rebuilds every row.
                    if (BRCommon.AdjustAmount(iD, ""))
                    {
                        this.LoadBR();
                        // GotoID looks for the row whose 结算ID equals the saved text. If the new
                        // amount is zero or less, LoadBR's filter has already dropped that row, so
                        // there is none to go to.
                        Grid.GotoID(this.ultGrid, "结算ID", iD);
                    }
                    return;
            }
        }

        /// <summary>
        /// The year and month are left as they were; a change of customer resets only the trade
        /// inputs and the grid.
        /// </summary>
        private void infoCustomer_TextChanged(object sender, EventArgs e)
        {
            // TextChanged also fires while the text is edited with no customer chosen. Work is
            // done only once Tag holds a customer ID.
            if ((this.infoCustomer.Tag != null) && (this.infoCustomer.Tag.ToString() != ""))
            {
                // All eight inputs are zeroed so that figures typed for the previous customer
                // cannot be settled against this one. The computed editors follow from them.
                this.infoAmountTotalZP.Value = 0;
                this.infoAmountZP6.Value = 0;
                this.infoTaxTotalZP.Value = 0;
                this.infoTaxZP6.Value = 0;
                this.infoAmountTotalPP.Value = 0;
                this.infoAmountPP6.Value = 0;
                this.infoTaxTotalPP.Value = 0;
                this.infoTaxPP6.Value = 0;
                // The grid is refreshed with the new customer's open settlements, and focus moves
                // to the first input in the tab order.
                this.LoadBR();
                this.infoAmountTotalZP.Focus();
            }
        }
    }
}
