/*
 * Lists settlement records from v_BusinessRec_Base that have nothing invoiced and a positive
 * adjusted amount, and turns the ticked rows into invoices through a stored procedure. The filters
 * are company, business category and optionally one customer. Each constructor runs
 * InitializeComponent, then InitForm to style the grid and fill the combos, then InitEvent to
 * attach the buttons and handlers. Because the handlers are attached after the combos are filled,
 * filling them starts no query. QueryData refills table "BR" of ds, which the grid shows.
 * CreateInvoice reads the ticked rows back from that grid, calls the procedure, then runs
 * QueryData again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy.Client.Smart;
using Galaxy.Client.Aries.BusinessRec;

namespace Galaxy.Client.Aries.Invoice
{
    using Base = Galaxy.Client.Smart.Base;
    public class frmInvoiceCreateHelper : Smart.FormBase.frmEdit
    {
        /// <summary>
        /// An empty string means no fixed customer. When it is set, QueryData adds it as-is to a
        /// 客户ID condition, and InitForm hides the customer filter panel.
        /// </summary>
        private string CustomerID = "";
        private string CustomerName = "";
        /// <summary>
        /// Set once in InitForm as a six-digit year-and-month string. QueryData compares it against
        /// 计划开票月份.
        /// </summary>
        string YYYYMM;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Opens on one customer. The customer panel is hidden, and no query runs until a combo
        /// changes or Refresh is pressed.
        /// </summary>
        public frmInvoiceCreateHelper(string CustomerID, string CustomerName)
        {
            // Must run first, because InitForm and InitEvent use the grid, combos and panels
            // created here.
            InitializeComponent();
            // Assigned before InitForm, which reads CustomerID to decide whether pnlCustomer is
            // shown.
            this.CustomerID = CustomerID;
            this.CustomerName = CustomerName;
            InitForm();
            InitEvent();
        }
        /// <summary>
        /// Without a customer, the list is queried right away. A missing company or category is
        /// shown as an error.
        /// </summary>
        public frmInvoiceCreateHelper()
        {            
            InitializeComponent();
            InitForm();
            InitEvent();
            // Called directly because the combo handlers skip queries while the form is not yet
            // visible.
            this.QueryData();
        }

        private void InitForm()
        {
            // The "MM" pattern always pads the month to two digits, so the value is always six
            // digits long.
            YYYYMM = DateTime.Now.ToString("yyyyMM");
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnNumeric(ultGrid, "结算金额,2,调整后金额,2");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "结算金额,调整后金额");
            // Button cells here and in the next line all reach the handler bound in InitEvent.
            // Only a 调整后金额 click leads to any action there.
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "客户ID,协议ID");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "调整后金额");
            // Adds the tick column that CheckSelectedRows writes and that CreateInvoice reads
            // through GXGetCheckedRows.
            ultGridHelper.GXAddCheckBoxColumn(ultGrid);
            ultComboEditorHelper.GXToBusinessCategory(infoBusinessCategory, false);
            ultComboEditorHelper.GXToCompany(infoCompany, "财务", false, true);
            // The name and code filters are offered only when no customer was passed in.
            pnlCustomer.Visible = CustomerID == "";
        }
        /// <summary>
        /// Accepts exactly six characters after trimming, with a year of 2000 to 2999 and a month
        /// of 01 to 12. For example, "200013" fails on the month. Non-numeric input returns false
        /// through the catch.
        /// </summary>
        private bool isYYYYMM(string str)
        {
            try
            {
                // A null str throws on Trim and lands in the catch, so it returns false. Input
                // with surrounding spaces is judged on its trimmed form.
                if (str.Trim().Length != 6)
                {
                    return false;
                }
                int year = Convert.ToInt32(str.Trim().Substring(0, 4));
                int month = Convert.ToInt32(str.Trim().Substring(4, 2));
                if (year < 2000 || year > 2999)
                {
                    return false;
                }
                if (month < 1 || month > 12)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void InitEvent()
        {
            // Toolbar buttons are added in this order: refresh, export, create invoices, build
            // abnormal customers, clear abnormal customers.
            AddButton("刷新", new Action(() => { this.QueryData(); }));
            AddButton("导出", new Action(() => { ultGridHelper.GXExportToExcel(this.ultGrid); }));
            AddButton("生成发票", new Action(() => { this.CreateInvoice(); }));
            AddButton("生成异常客户", new Action(() =>
            {
                try
                {
                    string m = Base.GetInput("请输入结算月份(格式: yyyymm)", "", false);
                    // The month is checked before the procedure runs, so bad input never reaches
                    // the database.
                    if (!isYYYYMM(m))
                    {
                        throw new Exception("输入无效");
                    }
                    // The month has passed isYYYYMM, so it goes unquoted as a six-digit number.
                    // The company is the combo's current value.
                    SQL.ExecDDL(string.Format("exec [dbo].[p_Update_AbnormalCustomer] {0}, {1}", infoCompany.Value, m));
                    Base.ShowInfo("操作完成");
                }
                catch (Exception ex)
                {
                    Base.ShowError(ex);
                }
            }));
            AddButton("清空异常客户", new Action(() =>
            {
                try
                {
                    // Deletes abnormal customers only for the selected company, and only after
                    // confirmation.
                    if (!Base.ShowQuestion("是否要清空异常客户 ?")) return;
                    // No month is given, so every abnormal-customer row of the selected company is
                    // removed.
                    SQL.ExecDDL(string.Format("delete from AbnormalCustomer where ac_CompanyID={0}", infoCompany.Value));
                    Base.ShowInfo("操作完成");
                }
                catch (Exception ex)
                {
                    Base.ShowError(ex);
                }
            }));
            ultGridHelper.GXBindCellButtonClick(ultGrid);
            this.infoBusinessCategory.ValueChanged += new EventHandler((s, e) =>
            {
                // chk300 only changes the query for category 1, so it is shown only there.
                this.chk300.Visible = (int)infoBusinessCategory.Value == 1;
                // The Visible check stops value changes made before the form is shown from running
                // a query.
                if (this.Visible) QueryData();
            });
            this.infoCompany.ValueChanged += new EventHandler((s, e) =>
            {
                if (this.Visible)
                {
                    this.QueryData();
                }
            });
            // The form is maximized each time it is shown, whatever size the designer set.
            this.Shown += new EventHandler((s, e) => this.WindowState = FormWindowState.Maximized);
            ultGridHelper.GXBindCellButtonClick(ultGrid, new Action<string[]>((args) =>
            {
                // ActiveRow is the row whose cell button was clicked. Categories other than 1, 2,
                // 16, 23 and 24 leave cfgKey empty.
                string ID = this.ultGrid.ActiveRow.Cells["结算ID"].Text;
                // The category decides which permission or config key AdjustAmount gets.
                string cfgKey = ""; int x = (int)infoBusinessCategory.Value;
                if (x == 1) cfgKey = "Aries.BusinessRec.交易服务费";
                else if (x == 2) cfgKey = "Aries.BusinessRec.设备租赁费";
                else if (x == 16) cfgKey = "Aries.BusinessRec.综合服务费";
                else if (x == 24) cfgKey = "Aries.BusinessRec.委托咨询费";
                else if (x==23)cfgKey = "Aries.BusinessRec.会员服务费";
                // args[0] holds the key of the column whose cell button was clicked.
                string colName = args[0];
                // Only the 调整后金额 button adjusts, and the list reloads only when AdjustAmount
                // returns true.
                if (colName == "调整后金额" && BRCommon.AdjustAmount(ID, cfgKey))
                {
                    this.QueryData();
                }
            }));
            // Both buttons act on the highlighted rows, not on the ticked ones. 1 ticks and 0
            // unticks.
            this.btnCheckSelectedRows.Click += (s, e) => { this.CheckSelectedRows(1); };
            this.btnUnCheckSelectedRows.Click += (s, e) => { this.CheckSelectedRows(0); };
        }

        private void QueryData()
        {
            try
            {
                // The category is checked before the company, so the category message appears
                // first when both are empty. Both checks read Text, so a combo with text but no
                // matching value passes.
                if (this.infoBusinessCategory.Text == "")
                {
                    throw new Exception("请选择业务类型!");
                }
                if (this.infoCompany.Text == "")
                {
                    throw new Exception("请选择所属公司!");
                }
                // Conditions added to h are combined into the ConditionString passed to
                // SQL.QueryData at the end.
                ConditionHelper h = new ConditionHelper();
                h.AddCustomer(this.infoCustomer);
                h.AddControl(this.infoCustomerCode, "客户编码", true);
                if (this.CustomerID != "")
                {
                    h.Add(string.Format("客户ID={0}", this.CustomerID));
                }
                if (!chkIssueNotBeforeMonth.Checked)
                {
                    // Keeps rows with no planned month or a planned month up to YYYYMM. YYYYMM is
                    // fixed when the form is built, so a form left open keeps the month it opened
                    // in.
                    h.Add(string.Format("计划开票月份 is null or {0}>=计划开票月份", YYYYMM));
                }
                // Only records with nothing invoiced yet and a positive adjusted amount are
                // listed.
                h.Add("已开票金额=0 and 调整后金额>0");
                // Runs after the Text checks, so the (int) cast on the next line works on a
                // selected category.
                h.AddControl(this.infoBusinessCategory, "业务分类ID");
                h.AddCompany(this.infoCompany, "");
                int x = (int)infoBusinessCategory.Value;
                // Only categories 1, 2 and 16 are filtered by AbnormalCustomer. Ticking
                // chkAbnormalCustomer swaps exclusion for inclusion. Category 1 also filters on
                // v_BusinessRecTrade300: customers in the view are listed when chk300 is unticked,
                // and customers not in it when ticked. The rule is the same in both branches.
                if (x == 1 || x == 2 || x == 16)
                {
                    if (!chkAbnormalCustomer.Checked)
                    {
                        h.Add("客户ID not in (select ac_CustomerID from AbnormalCustomer)");
                        if (x == 1)
                        {
                            if (!chk300.Checked)
                            {
                                h.Add("客户ID in (select br_CustomerID from v_BusinessRecTrade300)");
                            }
                            else
                            {
                                h.Add("客户ID not in (select br_CustomerID from v_BusinessRecTrade300)");
                            }
                        }
                    }
                    else
                    {
                        h.Add("客户ID in (select ac_CustomerID from AbnormalCustomer)");
                        if (x == 1)
                        {
                            if (!chk300.Checked)
                            {
                                h.Add("客户ID in (select br_CustomerID from v_BusinessRecTrade300)");
                            }
                            else
                            {
                                h.Add("客户ID not in (select br_CustomerID from v_BusinessRecTrade300)");
                            }
                        }
                    }
                }
                // Fills table "BR", the table the grid band is bound to, ordered by 客户ID then
                // 所属月份.
                SQL.QueryData(this.ds, "BR", "v_BusinessRec_Base", h.ConditionString,"客户ID,所属月份",true);
            }
            catch (Exception ex)
            {
                // A validation failure throws before SQL.QueryData runs, so the grid keeps its
                // previous rows in that case.
                Base.ShowError(ex.Message);
            }
        }

        private void CreateInvoice()
        {
            try
            {
                // Commits a pending checkbox edit in the active cell, so the last tick is included
                // in the checked rows.
                this.ultGrid.UpdateData();
                // The DefaultView of the ticked rows feeds both the count check and the 客户简称 loop.
                DataView dvP = ultGridHelper.GXGetCheckedRows(this.ultGrid, "结算ID").DefaultView;
                // Clears any sort on the view before the rows are read.
                dvP.Sort = "";
                // With nothing ticked, the method stops here and no permission check or database
                // call happens.
                if (dvP.Count == 0)
                {
                    throw new Exception("请选择需要开票的结算记录!");
                }

                for (int i = 0; i < dvP.Count; i++)
                {
                    // For company 17, every checked row must have a 客户简称. This runs before the
                    // permission check, so a missing one is reported first.
                    if ((int)infoCompany.Value == 17 && dvP[i]["客户简称"].ToString() == "")
                    {                        
                        throw new Exception("有客户未设置客户简称!");
                    }
                }
                // Throws when the permission is missing, before the wait cursor is set or the
                // procedure runs.
                App.HasPermissionWithException("Aries.IssueInvoice.新增编辑删除");
                this.Cursor = Cursors.WaitCursor;
                // Collects the ticked 结算ID values into one XML string, which is passed to the
                // procedure below.
                string IDList = ultGridHelper.GXGetCheckedIDListXml(this.ultGrid, "结算ID", "SelectedItem");
                // The current user ID goes to the procedure as its second argument.
                int userId = App.GetUserID();
                int InvName = 0;
                decimal InvTax = 0.0m;
                // InvName is 1 for 专用发票 and 2 for 普通发票, and InvTax is the rate in percent. If no
                // radio button is checked, both stay 0. rdbInvFWY is hidden in the designer, so
                // InvName 3 is reached only if it is made visible.
                if (this.rdbInvVAT1_06.Checked)
                {
                    InvName = 1; InvTax = 6.0m;
                }
                else if (this.rdbInvVAT2_06.Checked)
                {
                    InvName = 2; InvTax = 6.0m;
                }
                else if (this.rdbInvVAT1_11.Checked)
                {
                    InvName = 1; InvTax = 11.0m;
                }
                else if (this.rdbInvVAT2_11.Checked)
                {
                    InvName = 2; InvTax = 11.0m;
                }
                else if (this.rdbInvVAT1_10.Checked)
                {
                    InvName = 1; InvTax = 10.0m;
                }
                else if (this.rdbInvVAT2_10.Checked)
                {
                    InvName = 2; InvTax = 10.0m;
                }
                else if (this.rdbInvFWY.Checked)
                {
                    InvName = 3; InvTax = 0.0m;
                }
                // The checked IDs go as one XML string inside an N'' literal, so single quotes are
                // doubled to keep the literal closed. With the default 专用发票(6%) choice the call
                // ends in "1, 6.0".
                SQL.ExecDDL(string.Format("exec dbo.p_IssueInvoice_Insert_CreateHelper {0},{1},N'{2}',{3}, {4}", 
                    infoCompany.Value, userId, (IDList ?? "").Replace("'", "''"), InvName, InvTax));
                // The wait cursor is still set while this message is open, and is reset only after
                // the re-query below.
                Base.ShowInfo("发票生成完毕!");
                // Re-queries so the list reflects the invoices just created.
                this.QueryData();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on the error path too, since any step above may throw.
                this.Cursor = Cursors.Default;
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Writes the tick column for every highlighted row. Any value of check other than 1
        /// unticks.
        /// </summary>
        private void CheckSelectedRows(int check)
        {
            foreach (UltraGridRow r in this.ultGrid.Selected.Rows)
            {
                // "选择" is the checkbox column added by GXAddCheckBoxColumn. UpdateData then
                // commits the new values.
                r.Cells["选择"].Value = check == 1 ? 1 : 0;
            }
            // Commits the new cell values to the bound DataTable, so a later GXGetCheckedRows sees
            // them.
            ultGrid.UpdateData();

        }

        /// <summary>
        /// Disposes components only when it exists and disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid band "BR" and dataTable1, also named "BR", declare the same 17
        /// columns. 结算ID is placed first and 客户ID second. All seven radio buttons sit in panel3, so
        /// only one can be checked at a time. rdbInvVAT1_06 starts checked, which makes 专用发票 at 6%
        /// the default choice in CreateInvoice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BR", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属月份");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("说明");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整后金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计划开票月份");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否代开企业");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("注销日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            this.rdbInvVAT2_06 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.chk300 = new System.Windows.Forms.CheckBox();
            this.pnlCustomer = new System.Windows.Forms.Panel();
            this.infoCustomerCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rdbInvVAT1_06 = new System.Windows.Forms.RadioButton();
            this.rdbInvFWY = new System.Windows.Forms.RadioButton();
            this.chkIssueNotBeforeMonth = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnUnCheckSelectedRows = new System.Windows.Forms.Button();
            this.btnCheckSelectedRows = new System.Windows.Forms.Button();
            this.chkAbnormalCustomer = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbInvVAT2_11 = new System.Windows.Forms.RadioButton();
            this.rdbInvVAT1_11 = new System.Windows.Forms.RadioButton();
            this.infoBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rdbInvVAT2_10 = new System.Windows.Forms.RadioButton();
            this.rdbInvVAT1_10 = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.pnlCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(941, 500);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // rdbInvVAT2_06
            // 
            this.rdbInvVAT2_06.Location = new System.Drawing.Point(118, 33);
            this.rdbInvVAT2_06.Name = "rdbInvVAT2_06";
            this.rdbInvVAT2_06.Size = new System.Drawing.Size(103, 19);
            this.rdbInvVAT2_06.TabIndex = 16;
            this.rdbInvVAT2_06.Text = "普通发票(6%)";
            this.rdbInvVAT2_06.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "所属公司";
            // 
            // chk300
            // 
            this.chk300.AutoSize = true;
            this.chk300.Location = new System.Drawing.Point(88, 89);
            this.chk300.Name = "chk300";
            this.chk300.Size = new System.Drawing.Size(140, 17);
            this.chk300.TabIndex = 12;
            this.chk300.Text = "显示未到300元的记录";
            this.chk300.UseVisualStyleBackColor = true;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Controls.Add(this.infoCustomerCode);
            this.pnlCustomer.Controls.Add(this.label3);
            this.pnlCustomer.Controls.Add(this.infoCustomer);
            this.pnlCustomer.Controls.Add(this.label2);
            this.pnlCustomer.Location = new System.Drawing.Point(527, 5);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(266, 69);
            this.pnlCustomer.TabIndex = 11;
            // 
            // infoCustomerCode
            // 
            this.infoCustomerCode.Location = new System.Drawing.Point(138, 28);
            this.infoCustomerCode.Name = "infoCustomerCode";
            this.infoCustomerCode.Size = new System.Drawing.Size(117, 21);
            this.infoCustomerCode.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(82, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "客户编码";
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(138, 3);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(117, 21);
            this.infoCustomer.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "客户名称或助记码";
            // 
            // rdbInvVAT1_06
            // 
            this.rdbInvVAT1_06.Checked = true;
            this.rdbInvVAT1_06.Location = new System.Drawing.Point(8, 33);
            this.rdbInvVAT1_06.Name = "rdbInvVAT1_06";
            this.rdbInvVAT1_06.Size = new System.Drawing.Size(99, 19);
            this.rdbInvVAT1_06.TabIndex = 10;
            this.rdbInvVAT1_06.TabStop = true;
            this.rdbInvVAT1_06.Text = "专用发票(6%)";
            this.rdbInvVAT1_06.UseVisualStyleBackColor = true;
            // 
            // rdbInvFWY
            // 
            this.rdbInvFWY.Location = new System.Drawing.Point(8, 3);
            this.rdbInvFWY.Name = "rdbInvFWY";
            this.rdbInvFWY.Size = new System.Drawing.Size(134, 19);
            this.rdbInvFWY.TabIndex = 9;
            this.rdbInvFWY.Text = "服务业统一发票";
            this.rdbInvFWY.UseVisualStyleBackColor = true;
            this.rdbInvFWY.Visible = false;
            // 
            // chkIssueNotBeforeMonth
            // 
            this.chkIssueNotBeforeMonth.AutoSize = true;
            this.chkIssueNotBeforeMonth.Location = new System.Drawing.Point(88, 66);
            this.chkIssueNotBeforeMonth.Name = "chkIssueNotBeforeMonth";
            this.chkIssueNotBeforeMonth.Size = new System.Drawing.Size(182, 17);
            this.chkIssueNotBeforeMonth.TabIndex = 8;
            this.chkIssueNotBeforeMonth.Text = "显示未到计划开票月份的记录";
            this.chkIssueNotBeforeMonth.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "业务类型";
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 62;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Width = 191;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Width = 63;
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.Width = 142;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn17.Width = 71;
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn18.Width = 54;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.Width = 59;
            ultraGridColumn20.Header.VisiblePosition = 14;
            ultraGridColumn20.Width = 81;
            ultraGridColumn21.Header.VisiblePosition = 12;
            ultraGridColumn21.Width = 49;
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn22.Width = 92;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn23.Width = 87;
            ultraGridColumn24.Header.VisiblePosition = 15;
            ultraGridColumn25.Header.VisiblePosition = 16;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 154);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(937, 316);
            this.ultGrid.TabIndex = 1;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn13,
            this.dataColumn4,
            this.dataColumn3,
            this.dataColumn12,
            this.dataColumn14,
            this.dataColumn16,
            this.dataColumn11,
            this.dataColumn15,
            this.dataColumn17});
            this.dataTable1.TableName = "BR";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "客户编码";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "客户名称";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "所属月份";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "说明";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "结算金额";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "调整后金额";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "结算ID";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "协议ID";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "调整原因";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "所属公司简称";
            this.dataColumn4.ColumnName = "所属公司简称";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "部门";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "计划开票月份";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "客户简称";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "是否代开企业";
            this.dataColumn11.DataType = typeof(bool);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "注销日期";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "责任人";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnUnCheckSelectedRows);
            this.panel2.Controls.Add(this.btnCheckSelectedRows);
            this.panel2.Controls.Add(this.chkAbnormalCustomer);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.infoBusinessCategory);
            this.panel2.Controls.Add(this.infoCompany);
            this.panel2.Controls.Add(this.pnlCustomer);
            this.panel2.Controls.Add(this.chk300);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.chkIssueNotBeforeMonth);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(937, 154);
            this.panel2.TabIndex = 17;
            // 
            // btnUnCheckSelectedRows
            // 
            this.btnUnCheckSelectedRows.Location = new System.Drawing.Point(659, 105);
            this.btnUnCheckSelectedRows.Name = "btnUnCheckSelectedRows";
            this.btnUnCheckSelectedRows.Size = new System.Drawing.Size(123, 24);
            this.btnUnCheckSelectedRows.TabIndex = 22;
            this.btnUnCheckSelectedRows.Text = "取消勾选选中的记录";
            this.btnUnCheckSelectedRows.UseVisualStyleBackColor = true;
            // 
            // btnCheckSelectedRows
            // 
            this.btnCheckSelectedRows.Location = new System.Drawing.Point(527, 105);
            this.btnCheckSelectedRows.Name = "btnCheckSelectedRows";
            this.btnCheckSelectedRows.Size = new System.Drawing.Size(123, 24);
            this.btnCheckSelectedRows.TabIndex = 21;
            this.btnCheckSelectedRows.Text = "勾选选中的记录";
            this.btnCheckSelectedRows.UseVisualStyleBackColor = true;
            // 
            // chkAbnormalCustomer
            // 
            this.chkAbnormalCustomer.AutoSize = true;
            this.chkAbnormalCustomer.Location = new System.Drawing.Point(88, 112);
            this.chkAbnormalCustomer.Name = "chkAbnormalCustomer";
            this.chkAbnormalCustomer.Size = new System.Drawing.Size(134, 17);
            this.chkAbnormalCustomer.TabIndex = 20;
            this.chkAbnormalCustomer.Text = "显示异常客户的记录";
            this.chkAbnormalCustomer.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdbInvVAT2_10);
            this.panel3.Controls.Add(this.rdbInvVAT1_10);
            this.panel3.Controls.Add(this.rdbInvVAT2_11);
            this.panel3.Controls.Add(this.rdbInvVAT1_11);
            this.panel3.Controls.Add(this.rdbInvFWY);
            this.panel3.Controls.Add(this.rdbInvVAT1_06);
            this.panel3.Controls.Add(this.rdbInvVAT2_06);
            this.panel3.Location = new System.Drawing.Point(297, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(229, 143);
            this.panel3.TabIndex = 19;
            // 
            // rdbInvVAT2_11
            // 
            this.rdbInvVAT2_11.Location = new System.Drawing.Point(118, 56);
            this.rdbInvVAT2_11.Name = "rdbInvVAT2_11";
            this.rdbInvVAT2_11.Size = new System.Drawing.Size(106, 19);
            this.rdbInvVAT2_11.TabIndex = 18;
            this.rdbInvVAT2_11.Text = "普通发票(11%)";
            this.rdbInvVAT2_11.UseVisualStyleBackColor = true;
            // 
            // rdbInvVAT1_11
            // 
            this.rdbInvVAT1_11.Location = new System.Drawing.Point(8, 56);
            this.rdbInvVAT1_11.Name = "rdbInvVAT1_11";
            this.rdbInvVAT1_11.Size = new System.Drawing.Size(111, 19);
            this.rdbInvVAT1_11.TabIndex = 17;
            this.rdbInvVAT1_11.Text = "专用发票(11%)";
            this.rdbInvVAT1_11.UseVisualStyleBackColor = true;
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.Location = new System.Drawing.Point(88, 38);
            this.infoBusinessCategory.MaxDropDownItems = 20;
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.Size = new System.Drawing.Size(190, 22);
            this.infoBusinessCategory.TabIndex = 18;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(88, 11);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(190, 22);
            this.infoCompany.TabIndex = 17;
            // 
            // rdbInvVAT2_10
            // 
            this.rdbInvVAT2_10.ForeColor = System.Drawing.Color.Red;
            this.rdbInvVAT2_10.Location = new System.Drawing.Point(118, 80);
            this.rdbInvVAT2_10.Name = "rdbInvVAT2_10";
            this.rdbInvVAT2_10.Size = new System.Drawing.Size(106, 19);
            this.rdbInvVAT2_10.TabIndex = 20;
            this.rdbInvVAT2_10.Text = "普通发票(10%)";
            this.rdbInvVAT2_10.UseVisualStyleBackColor = true;
            // 
            // rdbInvVAT1_10
            // 
            this.rdbInvVAT1_10.ForeColor = System.Drawing.Color.Red;
            this.rdbInvVAT1_10.Location = new System.Drawing.Point(8, 80);
            this.rdbInvVAT1_10.Name = "rdbInvVAT1_10";
            this.rdbInvVAT1_10.Size = new System.Drawing.Size(111, 19);
            this.rdbInvVAT1_10.TabIndex = 19;
            this.rdbInvVAT1_10.Text = "专用发票(10%)";
            this.rdbInvVAT1_10.UseVisualStyleBackColor = true;
            // 
            // frmInvoiceCreateHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 532);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = true;
            this.Name = "frmInvoiceCreateHelper";
            this.Text = "开票";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlCustomer.ResumeLayout(false);
            this.pnlCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label label1;
        private UltraGrid ultGrid;
        /// <summary>
        /// The grid's DataSource. QueryData refills its "BR" table on every query.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn3;
        /// <summary>
        /// When ticked, QueryData drops the planned-month condition, so records planned for later
        /// months also appear.
        /// </summary>
        private System.Windows.Forms.CheckBox chkIssueNotBeforeMonth;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn14;
        /// <summary>
        /// Each of these radio buttons maps to one pair of InvName and InvTax in CreateInvoice.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbInvVAT1_06;
        private System.Windows.Forms.RadioButton rdbInvFWY;
        private System.Windows.Forms.Panel pnlCustomer;
        private System.Windows.Forms.TextBox infoCustomerCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox infoCustomer;
        private System.Windows.Forms.Label label2;
        private System.Data.DataColumn dataColumn16;
        /// <summary>
        /// Read only when the category is 1. It chooses between customers inside and outside
        /// v_BusinessRecTrade300.
        /// </summary>
        private System.Windows.Forms.CheckBox chk300;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdbInvVAT2_06;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBusinessCategory;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Panel panel3;
        private System.Data.DataColumn dataColumn11;
        /// <summary>
        /// Switches QueryData from excluding to including customers in AbnormalCustomer, for
        /// categories 1, 2 and 16 only.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAbnormalCustomer;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn17;
        private System.Windows.Forms.RadioButton rdbInvVAT2_11;
        private System.Windows.Forms.RadioButton rdbInvVAT1_11;
        /// <summary>
        /// These two buttons call CheckSelectedRows with 0 and 1, as wired in InitEvent.
        /// </summary>
        private System.Windows.Forms.Button btnUnCheckSelectedRows;
        private System.Windows.Forms.Button btnCheckSelectedRows;
        private System.Windows.Forms.RadioButton rdbInvVAT2_10;
        private System.Windows.Forms.RadioButton rdbInvVAT1_10;
    }
}
