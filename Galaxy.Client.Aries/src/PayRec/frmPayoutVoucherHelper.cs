/*
 * A WinForms edit form that lists CNY payments which have an auditor but no voucher exporter, so
 * that vouchers can be prepared from them. The constructor builds the controls, sets the defaults,
 * wires the events and then runs the first query. LoadData builds one condition set from the two
 * text boxes, the fixed filters and the two radio groups. It then refills the Payout table in ds,
 * and the grid shows that table. The toolbar query button and every radio click call LoadData
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using FormBase = Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.PayRec {
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Lists audited, unexported CNY payments so vouchers can be prepared; any filter change
    /// queries again.
    /// </summary>
    public class frmPayoutVoucherHelper : FormBase.frmEdit {

        private IContainer components;
        /// <summary>
        /// Holds the one table, Payout. The grid binds to it through DataMember, and LoadData
        /// passes the same table name to SQL.QueryData.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn8;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn17;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn19;
        private UltraGrid ultGrid;
        private GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoUFVoucherDT;
        private Label label4;
        private TextBox infoRemark;
        private Label label2;
        private TextBox infoSKR;
        private Label label1;
        private GroupBox groupBox3;
        private RadioButton rdbFromBank;
        private RadioButton rdbFromCash;
        private GroupBox groupBox2;
        private RadioButton rdbItemKDF;
        private RadioButton rdbItemTK;
        private RadioButton rdbItemGPF;
        #region Constructor
        public frmPayoutVoucherHelper() {
            InitializeComponent();
            InitForm();
            InitEvent();
            // This runs last so the first query sees the default radio choices set in InitForm.
            LoadData();

        }
        #endregion
        #region Initializing

        private void InitEvent() {
            // Typing in the payee or remark box does not reload anything by itself. Only this
            // button, or a radio click, applies the typed text.
            AddButton("查询", delegate() { LoadData(); });
            AddButton("维护NC代码", delegate() { RelatedForm.ShowFormCustomerNCCode(""); });
            // Click, not CheckedChanged, is used so each selection reloads once. CheckedChanged
            // would also fire for the button being unchecked.
            rdbItemGPF.Click += delegate(object e, System.EventArgs f) { LoadData(); };
            rdbItemKDF.Click += delegate(object e, System.EventArgs f) { LoadData(); };
            rdbItemTK.Click += delegate(object e, System.EventArgs f) { LoadData(); };
            rdbFromCash.Click += delegate(object e, System.EventArgs f) { LoadData(); };
            rdbFromBank.Click += delegate(object e, System.EventArgs f) { LoadData(); };
            ultGridHelper.GXBindCellButtonClick(ultGrid);
            ultGridHelper.GXAddCheckBoxColumn(ultGrid);
            // 付款单ID is the key column. InitForm also gives this column a button, and LoadData
            // sorts on it.
            ultGridHelper.GXSetPrimaryKeyAndCategory(ultGrid, "付款单ID", string.Empty);
            // Maximized on Shown, overriding the size set in InitForm.
            Shown += delegate(object e, System.EventArgs f) { WindowState = FormWindowState.Maximized; };

        }

        private void InitForm() {
            // The voucher date defaults to today.
            infoUFVoucherDT.Value = DateTime.Now;
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            // Locks every grid column except 选择, so only the selection can be edited in the grid.
            ultGridHelper.GXSetColumnLockedExcept(ultGrid, "选择");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额CNY");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额CNY,2");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "付款单ID");
            // These defaults match the Checked values in InitializeComponent, so the first query
            // filters on the first option of each group.
            rdbItemGPF.Checked = true;
            rdbFromCash.Checked = true;
            Size = new Size(1000, 700);

        }

        private void LoadData() {
            try {
                ConditionHelper helper = new ConditionHelper();

                // Because of the Trim, text made only of spaces adds no condition. For example, "
                // " trims to empty and the payee filter is skipped.
                if (this.infoSKR.Text.Trim() != string.Empty) {
                    // Quotes are doubled so a payee name containing ' stays inside the SQL
                    // literal. % and _ typed by the user still act as LIKE wildcards.
                    helper.Add(string.Format("收款人名称 like '%{0}%'",this.infoSKR.Text.Trim().Replace("'", "''")));
                }
                if (this.infoRemark.Text.Trim() != string.Empty) {
                    helper.Add(string.Format("备注 like '%{0}%'", this.infoRemark .Text.Trim().Replace("'", "''")));
                }
                // Only audited payments that have not yet been exported to a voucher are listed.
                helper.Add("审核人ID is not null");
                helper.Add("凭证导出人ID is null");
                helper.Add("币种='CNY'");
                // Limits the rows to the companies that App allows for 财务.
                helper.Add(App.BuildCompanyCondition("所属公司ID", "财务"));
                // Each group's radio buttons are exclusive, so exactly one fee item and one
                // payment-method condition is added.
                if (rdbItemGPF.Checked) { helper.Add(string.Format("费收项目ID={0}", 17)); }
                if (rdbItemTK.Checked) { helper.Add(string.Format("费收项目ID={0}", 18)); }
                if (rdbItemKDF.Checked) { helper.Add(string.Format("费收项目ID={0}", 105)); }
                if (rdbFromCash.Checked) { helper.Add(string.Format("支付方式ID={0}", 3)); }
                // Bank takes every payment method other than the cash one, not a single bank
                // method ID.
                if (rdbFromBank.Checked) { helper.Add(string.Format("支付方式ID!={0}", 3)); }
                // Newer payments come first because the sort is on 付款单ID descending.
                SQL.QueryData(ds, "Payout", "v_Payout", helper.ConditionString, "付款单ID desc", true);

            }
            catch (Exception ex) {
                // Any failure, from building the conditions or from the query, is shown as a
                // message instead of being thrown. So a failed first query in the constructor does
                // not stop the form from opening.
                Base.ShowError(ex.Message);
            }
        }
        #endregion


        #region Dispose
        private void CreateVoucher_xml() {
        }
        /// <summary>
        /// Disposes the components container only when it was created and disposing is true, then
        /// lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the Payout table with 15 typed columns and a grid band with columns of the same
        /// names. It docks the filter group at the top and the grid to fill panel1, which comes
        /// from the base form.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Payout", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费收项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款银行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款凭证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款摘要");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款银行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款帐号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款帐号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoUFVoucherDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoSKR = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbFromBank = new System.Windows.Forms.RadioButton();
            this.rdbFromCash = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbItemKDF = new System.Windows.Forms.RadioButton();
            this.rdbItemTK = new System.Windows.Forms.RadioButton();
            this.rdbItemGPF = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoUFVoucherDT)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(1020, 529);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[1] {
                                                                     this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[15] {
                                                                                this.dataColumn0,
                                                                                this.dataColumn2,
                                                                                this.dataColumn3,
                                                                                this.dataColumn4,
                                                                                this.dataColumn5,
                                                                                this.dataColumn8,
                                                                                this.dataColumn10,
                                                                                this.dataColumn11,
                                                                                this.dataColumn12,
                                                                                this.dataColumn13,
                                                                                this.dataColumn14,
                                                                                this.dataColumn17,
                                                                                this.dataColumn23,
                                                                                this.dataColumn24,
                                                                                this.dataColumn19});
            this.dataTable1.TableName = "Payout";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "付款单ID";
            this.dataColumn0.ColumnName = "付款单ID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "费收项目";
            this.dataColumn2.ColumnName = "费收项目";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "收款人名称";
            this.dataColumn3.ColumnName = "收款人名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "收款银行";
            this.dataColumn4.ColumnName = "收款银行";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "支付方式";
            this.dataColumn5.ColumnName = "支付方式";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "金额CNY";
            this.dataColumn8.ColumnName = "金额CNY";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "付款凭证号";
            this.dataColumn10.ColumnName = "付款凭证号";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "付款摘要";
            this.dataColumn11.ColumnName = "付款摘要";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "付款银行";
            this.dataColumn12.ColumnName = "付款银行";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "录入人";
            this.dataColumn13.ColumnName = "录入人";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "录入日期";
            this.dataColumn14.ColumnName = "录入日期";
            this.dataColumn14.DataType = typeof(System.DateTime);
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "备注";
            this.dataColumn17.ColumnName = "备注";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "收款帐号";
            this.dataColumn23.ColumnName = "收款帐号";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "付款帐号";
            this.dataColumn24.ColumnName = "付款帐号";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "所属公司简称";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Payout";
            this.ultGrid.DataSource = this.ds;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance56;
            ultraGridColumn77.Header.VisiblePosition = 0;
            ultraGridColumn79.Header.VisiblePosition = 2;
            ultraGridColumn79.Width = 92;
            ultraGridColumn80.Header.VisiblePosition = 4;
            ultraGridColumn82.Header.VisiblePosition = 11;
            ultraGridColumn82.Width = 61;
            ultraGridColumn83.Header.VisiblePosition = 3;
            ultraGridColumn83.Width = 70;
            ultraGridColumn84.Header.VisiblePosition = 5;
            ultraGridColumn85.Header.VisiblePosition = 9;
            ultraGridColumn85.Width = 75;
            ultraGridColumn86.Header.VisiblePosition = 10;
            ultraGridColumn86.Width = 69;
            ultraGridColumn87.Header.VisiblePosition = 7;
            ultraGridColumn87.Width = 67;
            ultraGridColumn90.Header.VisiblePosition = 13;
            ultraGridColumn90.Width = 55;
            ultraGridColumn92.Format = "yyyy-MM-dd";
            ultraGridColumn92.Header.VisiblePosition = 1;
            ultraGridColumn92.Width = 69;
            ultraGridColumn93.Header.VisiblePosition = 6;
            ultraGridColumn94.Header.VisiblePosition = 12;
            ultraGridColumn94.Width = 67;
            ultraGridColumn95.Header.VisiblePosition = 8;
            ultraGridColumn95.Width = 62;
            ultraGridColumn96.Header.VisiblePosition = 14;
            ultraGridBand8.Columns.AddRange(new object[] {
                                                             ultraGridColumn77,
                                                             ultraGridColumn79,
                                                             ultraGridColumn80,
                                                             ultraGridColumn82,
                                                             ultraGridColumn83,
                                                             ultraGridColumn84,
                                                             ultraGridColumn85,
                                                             ultraGridColumn86,
                                                             ultraGridColumn87,
                                                             ultraGridColumn90,
                                                             ultraGridColumn92,
                                                             ultraGridColumn93,
                                                             ultraGridColumn94,
                                                             ultraGridColumn95,
                                                             ultraGridColumn96});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance68.BorderColor = System.Drawing.Color.Silver;
            appearance68.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance68;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance69.BackColor = System.Drawing.SystemColors.Control;
            appearance69.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance69.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance69.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance69;
            appearance70.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance70;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            appearance71.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance71;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance72.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance72;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 116);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(1016, 381);
            this.ultGrid.TabIndex = 15;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoUFVoucherDT);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.infoRemark);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.infoSKR);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1016, 116);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // infoUFVoucherDT
            // 
            this.infoUFVoucherDT.FormatString = "yyyy-MM-dd";
            this.infoUFVoucherDT.Location = new System.Drawing.Point(743, 32);
            this.infoUFVoucherDT.Name = "infoUFVoucherDT";
            this.infoUFVoucherDT.Nullable = false;
            this.infoUFVoucherDT.Size = new System.Drawing.Size(123, 22);
            this.infoUFVoucherDT.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(655, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 19);
            this.label4.TabIndex = 16;
            this.label4.Text = "用友凭证日期";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(501, 56);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(116, 21);
            this.infoRemark.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(425, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "备注";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSKR
            // 
            this.infoSKR.Location = new System.Drawing.Point(501, 32);
            this.infoSKR.Name = "infoSKR";
            this.infoSKR.Size = new System.Drawing.Size(116, 21);
            this.infoSKR.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(425, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "收款人";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdbFromBank);
            this.groupBox3.Controls.Add(this.rdbFromCash);
            this.groupBox3.Location = new System.Drawing.Point(212, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(195, 91);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "现金/银行";
            // 
            // rdbFromBank
            // 
            this.rdbFromBank.Location = new System.Drawing.Point(30, 43);
            this.rdbFromBank.Name = "rdbFromBank";
            this.rdbFromBank.Size = new System.Drawing.Size(73, 17);
            this.rdbFromBank.TabIndex = 1;
            this.rdbFromBank.Text = "银行付款";
            this.rdbFromBank.UseVisualStyleBackColor = true;
            // 
            // rdbFromCash
            // 
            this.rdbFromCash.Checked = true;
            this.rdbFromCash.Location = new System.Drawing.Point(30, 20);
            this.rdbFromCash.Name = "rdbFromCash";
            this.rdbFromCash.Size = new System.Drawing.Size(73, 17);
            this.rdbFromCash.TabIndex = 0;
            this.rdbFromCash.TabStop = true;
            this.rdbFromCash.Text = "现金付款";
            this.rdbFromCash.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbItemKDF);
            this.groupBox2.Controls.Add(this.rdbItemTK);
            this.groupBox2.Controls.Add(this.rdbItemGPF);
            this.groupBox2.Location = new System.Drawing.Point(14, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(195, 91);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "费收类型";
            // 
            // rdbItemKDF
            // 
            this.rdbItemKDF.Location = new System.Drawing.Point(30, 43);
            this.rdbItemKDF.Name = "rdbItemKDF";
            this.rdbItemKDF.Size = new System.Drawing.Size(131, 17);
            this.rdbItemKDF.TabIndex = 2;
            this.rdbItemKDF.Text = "代付快递费";
            this.rdbItemKDF.UseVisualStyleBackColor = true;
            // 
            // rdbItemTK
            // 
            this.rdbItemTK.Location = new System.Drawing.Point(30, 66);
            this.rdbItemTK.Name = "rdbItemTK";
            this.rdbItemTK.Size = new System.Drawing.Size(131, 17);
            this.rdbItemTK.TabIndex = 1;
            this.rdbItemTK.Text = "退客户款";
            this.rdbItemTK.UseVisualStyleBackColor = true;
            // 
            // rdbItemGPF
            // 
            this.rdbItemGPF.Checked = true;
            this.rdbItemGPF.Location = new System.Drawing.Point(30, 20);
            this.rdbItemGPF.Name = "rdbItemGPF";
            this.rdbItemGPF.Size = new System.Drawing.Size(131, 17);
            this.rdbItemGPF.TabIndex = 0;
            this.rdbItemGPF.TabStop = true;
            this.rdbItemGPF.Text = "代付购票费";
            this.rdbItemGPF.UseVisualStyleBackColor = true;
            // 
            // frmPayoutVoucherHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 561);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = true;
            this.Name = "frmPayoutVoucherHelper";
            this.Text = "付款单凭证向导";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoUFVoucherDT)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 
    }


}
