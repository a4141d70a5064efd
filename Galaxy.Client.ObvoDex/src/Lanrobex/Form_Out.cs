/*
 * Lists outbound invoices with their item lines and exports one selected invoice into an Excel
 * document built from a template. QueryData turns the date range and invoice-number filters into
 * SQL. It fills List, gathers the matched InvIDs, then fetches their lines joined to the inbound
 * detail and copies both result sets into the DataSet the grid is bound to. The buttons wired in
 * InitEvent call ExcelBill and Back. ExcelBill picks one of three exporters by the invoice's
 * category text. Back sends the invoice to a stored procedure. All of these read the grid's active
 * row, and the exporters read Detail rows filtered by InvID, so they depend on a prior QueryData
 * having filled both tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

namespace Galaxy.Client.ObvoDex.Lanrobex
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Query screen for obvodex.Lanrobex_Out invoices. List holds one row per invoice, keyed by
    /// InvID. Detail holds the item lines, tied to List by Relation1, so the grid shows items under
    /// each invoice.
    /// </summary>
    public class Form_Out : Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Container released by Dispose, which checks it for null first because nothing in
        /// InitializeComponent assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Invoice number filter; text that is empty after trimming adds no condition.
        /// </summary>
        private TextBox Q_InvNo;
        private Label label1;
        /// <summary>
        /// Turns the AddTime range filter on or off; it starts checked, so a query is date-limited
        /// until the user clears it.
        /// </summary>
        private CheckBox chkDT;
        private Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        /// <summary>
        /// Data source of ultGrid, holding List, Detail and Relation1; the grid bands are keyed by
        /// these table and relation names.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Parent table with a unique constraint on InvID, so a second row with the same InvID
        /// makes Rows.Add throw.
        /// </summary>
        private DataTable List;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        /// <summary>
        /// Child table whose InvID must match a List row under the Relation1 foreign key; updates
        /// and deletes on List cascade here.
        /// </summary>
        private DataTable Detail;
        private DataColumn dataColumn9;
        private DataColumn dataColumn22;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        /// <summary>
        /// Built in the constructor from chkDT, dtFrom and dtTo; QueryData asks it for the SQL
        /// condition on AddTime.
        /// </summary>
        private Smart.ultDateHelper.DateTimeHelper _dthelper;

        /// <summary>
        /// Releases the component container when called for disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing ) {
            if (components != null) {
                components.Dispose();
            }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the controls, the two grid bands and the DataSet schema between BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout. Band column keys must equal the DataTable column names,
        /// including Catogory, and the child band's key must equal the relation name Relation1. A
        /// column renamed in one place and not the other leaves that grid column without data. The
        /// List and Detail column order here also fixes the position each query column is copied
        /// into.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("List", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Catogory");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Relation1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Relation1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inv_DTID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Model1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Model2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cites");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Currency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Factor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Certificate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Brand");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();

            this.Q_InvNo = new TextBox();
            this.label1 = new Label();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ds = new System.Data.DataSet();
            this.List = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.Detail = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.Q_InvNo);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Size = new System.Drawing.Size(881, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 65;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.Width = 98;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 73;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 74;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 73;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 110;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn18,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 46;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Width = 46;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn15.Width = 78;
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn16.Width = 78;
            ultraGridColumn17.Header.VisiblePosition = 7;
            ultraGridColumn17.Width = 73;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.Width = 74;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Width = 73;
            ultraGridColumn21.Header.VisiblePosition = 10;
            ultraGridColumn21.Width = 110;
            ultraGridColumn22.Header.VisiblePosition = 11;
            ultraGridColumn23.Header.VisiblePosition = 12;
            ultraGridColumn24.Header.VisiblePosition = 13;
            ultraGridColumn25.Header.VisiblePosition = 14;
            ultraGridColumn26.Header.VisiblePosition = 15;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size( 881, 304);
            // 
            // Q_InvNo
            // 
            this.Q_InvNo.Location = new System.Drawing.Point(309, 28);
            this.Q_InvNo.Name = "Q_InvNo";
            this.Q_InvNo.Size = new System.Drawing.Size(119, 21);
            this.Q_InvNo.TabIndex = 405;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(259, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 404;
            this.label1.Tag = "170208164112";
            this.label1.Text = "发票号";
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(23, 32);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 403;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 402;
            this.label3.Tag = "170208164112";
            this.label3.Text = "制单日期";
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(98, 58);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 401;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(98, 30);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 400;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("Relation1", "List", "Detail", new string[] {
                        "InvID"}, new string[] {
                        "InvID"}, false)});
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.List,
            this.Detail});
            // 
            // List
            // 
            this.List.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn23,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8});
            this.List.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "InvID"}, false)});
            this.List.TableName = "List";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.Caption = "流水号";
            this.dataColumn1.ColumnName = "InvID";
            this.dataColumn1.DataType = typeof(long);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "发票号";
            this.dataColumn2.ColumnName = "InvoiceNo";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "出境类别";
            this.dataColumn23.ColumnName = "Catogory";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "净重";
            this.dataColumn3.ColumnName = "NW";
            this.dataColumn3.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "毛重";
            this.dataColumn4.ColumnName = "GW";
            this.dataColumn4.DataType = typeof(decimal);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "制单人";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "制单时间";
            this.dataColumn6.ColumnName = "AddTime";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "审核人";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "审核时间";
            this.dataColumn8.ColumnName = "ConfirmTime";
            // 
            // Detail
            // 
            this.Detail.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn22,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn24,
            this.dataColumn25});
            this.Detail.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.ForeignKeyConstraint("Relation1", "List", new string[] {
                        "InvID"}, new string[] {
                        "InvID"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.Detail.TableName = "Detail";
            // 
            // dataColumn9
            // 
            this.dataColumn9.AllowDBNull = false;
            this.dataColumn9.ColumnName = "Inv_DTID";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "InvID";
            this.dataColumn22.DataType = typeof(long);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "序号";
            this.dataColumn10.ColumnName = "SN";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "商品名称";
            this.dataColumn11.ColumnName = "Name";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "客户规格型号";
            this.dataColumn12.ColumnName = "Model1";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "序列号";
            this.dataColumn13.ColumnName = "Model2";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "数量";
            this.dataColumn14.ColumnName = "Qty";
            this.dataColumn14.DataType = typeof(decimal);
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "是否濒危";
            this.dataColumn15.ColumnName = "Cites";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "重量";
            this.dataColumn16.ColumnName = "Weight";
            this.dataColumn16.DataType = typeof(decimal);
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "币种";
            this.dataColumn17.ColumnName = "Currency";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "金额";
            this.dataColumn18.ColumnName = "Amount";
            this.dataColumn18.DataType = typeof(decimal);
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "海关申报要素";
            this.dataColumn19.ColumnName = "Factor";
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "HS编码";
            this.dataColumn20.ColumnName = "HSCode";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "涉证号";
            this.dataColumn21.ColumnName = "Certificate";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "品牌";
            this.dataColumn24.ColumnName = "Brand";
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "原产国";
            this.dataColumn25.ColumnName = "Origin";
            // 
            // Form_Out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 412);
            this.Name = "Form_Out";
            this.Text = "出境管理";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Detail)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// InvID is the primary key here. Back and ExcelBill read it from the active row to find
        /// the invoice.
        /// </summary>
        public Form_Out()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Runs after InitializeComponent, so the grid and query controls exist before the base
            // form and the event wiring touch them.
            base.InitForm();
            InitEvent();
            //
            this._strPrimaryKey = "InvID";
            //
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            // The generic grid export is hidden. Documents come from the 导出单证 button instead.
            _formFX.MenuExportToExcelButton.Visible = false;
            //
            this._dthelper = ultDateHelper.SetDateRange(this.chkDT, this.dtFrom, this.dtTo, -10);
        }
                
        /// <summary>
        /// 事件绑定
        /// </summary>
        void InitEvent()
        {
            //
            _formFX.MenuNewButton.Text = "挑货";
            // The form is named by a string, so renaming that class does not update it.
            this.AddNewButton("Galaxy.Client.ObvoDex.Lanrobex.Form_Out_New");
            // Back and ExcelBill both act on ultGrid.ActiveRow, so the user picks an invoice row
            // before clicking.
            AddButton("保税展示返回", () => { Back(); });
            AddButton("导出单证", () => { this.ExcelBill();});
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="id">主键</param>
        protected override void QueryData(string id)
        {
            // On any error the message is shown and the tables stay as far as they were filled.
            try
            {
                // Stays empty when neither filter applies, and then every invoice is selected.
                string where = string.Empty;
                //
                this.ds.Tables["Detail"].Clear();
                // Detail is cleared first because clearing List while child rows still point at it
                // under Relation1 fails the constraint check.
                this.ds.Tables["List"].Clear();
                //
                string sql = @" SELECT  obvodex.Lanrobex_Out.InvID, obvodex.Lanrobex_Out.InvoiceNo, "+
                          " obvodex.Lanrobex_Out.Category, obvodex.Lanrobex_Out.NW, "+
                          " obvodex.Lanrobex_Out.GW, Users_1.us_FullName AS 制单人, "+
                          " obvodex.Lanrobex_Out.AddTime, Users.us_FullName AS 审核人, "+
                          " obvodex.Lanrobex_Out.ConfirmTime FROM obvodex.Lanrobex_Out INNER JOIN" +
                          " Users AS Users_1 ON "+
                          " obvodex.Lanrobex_Out.AddUser = Users_1.us_GalaxyUserID LEFT OUTER JOIN"+
                          " Users ON obvodex.Lanrobex_Out.ConfirmUser = Users.us_GalaxyUserID";
                //
                if (this.chkDT.Checked == true)
                {
                    where = " where " + _dthelper.getSQL("obvodex.Lanrobex_Out.AddTime");
                }

                // The invoice number filter is an exact match. When the date filter is also set,
                // the two are joined by AND.
                if (this.Q_InvNo.Text.Trim() != string.Empty)
                {
                    // Quotes are doubled to keep the value inside the SQL literal, e.g. A'1
                    // becomes A''1.
                    string invNo = this.Q_InvNo.Text.Replace("'", "''");
                    // With both filters and the number A'1 the result is the date condition
                    // followed by " and  obvodex.Lanrobex_Out.InvoiceNo = 'A''1'".
                    if (where == string.Empty)
                    {
                        where = string.Format(" where obvodex.Lanrobex_Out.InvoiceNo = '{0}'", invNo);
                    }
                    else
                    {
                        where = where + " and " +  string.Format(" obvodex.Lanrobex_Out.InvoiceNo = '{0}'", invNo);
                    }
                }
                //
                string InvIDs = string.Empty;
                //
                foreach (DataRow row in DBPisces.DB.SqlForDataTable(sql + where, true).Rows)
                {
                    // Rows are copied by position, so the SELECT column order must stay InvID,
                    // InvoiceNo, Category, NW, GW, 制单人, AddTime, 审核人, ConfirmTime to match List.
                    // Category lands in Catogory only because names are not compared.
                    this.ds.Tables["List"].Rows.Add(row.ItemArray);
                    //
                    if (InvIDs == string.Empty)
                    {
                        // The first ID is written without a leading comma. InvID is a long column,
                        // so its text is plain digits.
                        InvIDs = row["InvID"].ToString();
                    }
                    else
                    {
                        // Builds the list for the IN clause, e.g. 101,102,105. It stays empty when
                        // nothing matched, and then the detail query is skipped, since IN () is
                        // not valid SQL.
                        InvIDs = InvIDs + "," + row["InvID"].ToString();
                    }
                }
                // 对应保税入库单
                if (InvIDs != string.Empty)
                {
                    //
                    sql = @" SELECT obvodex.Lanrobex_Out_Detail.Inv_DTID,  obvodex.Lanrobex_Out_Detail.InvID, "+
                        "  obvodex.Lanrobex_Out_Detail.SN ,  obvodex.Lanrobex_In_Detail.Name , "+
                        "  obvodex.Lanrobex_In_Detail.Model1,   obvodex.Lanrobex_In_Detail.Model2 , "+
                        "  obvodex.Lanrobex_Out_Detail.Qty ,   obvodex.Lanrobex_In_Detail.Cites , "+
                        "  obvodex.Lanrobex_In_Detail.Weight / obvodex.Lanrobex_In_Detail.Qty * obvodex.Lanrobex_Out_Detail.Qty as Weight , "+
                        "  obvodex.Lanrobex_Out_Detail.Currency ,  obvodex.Lanrobex_Out_Detail.Amount , "+
                        "  obvodex.Lanrobex_In_Detail.Factor ,  obvodex.Lanrobex_In_Detail.HSCode , " +
                        "  obvodex.Lanrobex_In_Detail.Certificate,  obvodex.Lanrobex_In_Detail.Brand, " +
                        "  obvodex.Lanrobex_In_Detail.Origin "+
                        "  FROM obvodex.Lanrobex_Out_Detail INNER JOIN"+
                        "  obvodex.Lanrobex_In_Detail ON "+
                        "  obvodex.Lanrobex_Out_Detail.Inv_In_DTID = obvodex.Lanrobex_In_Detail.Inv_DTID "+
                        "  WHERE (obvodex.Lanrobex_Out_Detail.InvID in ("+InvIDs +"))";
                    //
                    foreach (DataRow row2 in DBPisces.DB.SqlForDataTable(sql,true).Rows)
                    {
                        // Rows are copied by position into Detail's 16 columns, so the SELECT
                        // order must match them. Each row's InvID comes from the List rows added
                        // above, which Relation1's foreign key needs. Weight is pro-rated from the
                        // inbound line: 10 kg over 5 inbound units with 2 going out gives 4 kg.
                        this.ds.Tables["Detail"].Rows.Add(row2.ItemArray);
                    }
                    //
                }

            }
            catch (Exception ex)
            {
                //
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 出口单证
        /// </summary>
        void ExcelBill()
        {
            // Only the active invoice is exported; an item line of the child band, which has no
            // category, exports nothing. Categories are tested in this order and the first match
            // picks the template. Any other category exports nothing.
            if (this.ultGrid.ActiveRow != null && this.ultGrid.ActiveRow.Band.Index == 0)
            {
                //
                if (this.ultGrid.ActiveRow.Cells["Catogory"].Text.Contains("保税展示") == true)
                {
                    // Contains matches substrings, so any category text that includes 保税展示 takes
                    // this branch even if it also holds one of the later texts. The InvID text
                    // passed here is what each exporter uses to select Detail rows.
                    this.Excel_Show(this.ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text);
                }
                    else 
                        if (this.ultGrid.ActiveRow.Cells["Catogory"].Text.Contains("出境发票") == true)
                    {
                        // Reached only when the category lacks 保税展示; uses the 出境清单 template.
                        this.Excel_Exit(this.ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text); 
                    }
                    else 
                    if (this.ultGrid.ActiveRow.Cells["Catogory"].Text.Contains("一般贸易发票") == true)
                    {
                        // Reached only when neither earlier text matched; uses the 一般贸易 template.
                        this.Excel_Domestic(this.ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text);
                    }
            }
        }

        /// <summary>
        /// Sends the active invoice to [obvodex].[p_Back_WH] as XML when its category contains
        /// 保税展示, and otherwise only shows a message. Any exception, from the grid lookup, the XML
        /// helper or the procedure call, is caught and shown through ShowInfo.
        /// </summary>
        void Back()
        {
            try
            {
                // Return to the warehouse applies only to the active invoice and only to the 保税展示
                // category.
                if (this.ultGrid.ActiveRow != null)
                {
                    // Read before the category check, so the same ID feeds the XML below.
                    string InvID = this.ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text;
                    //
                    if (this.ultGrid.ActiveRow.Cells["Catogory"].Text.Contains("保税展示") == true)
                    {
                        // The procedure receives one Head element holding the invoice ID and the
                        // current user's ID.
                        xmlHelper xmlH = new xmlHelper();
                        // Start and Finish bracket the document and ElementStart and ElementFinish
                        // bracket Head, so GetXml is read only after all four have run.
                        xmlH.Start();
                        xmlH.ElementStart("Head");
                        xmlH.WriteElementString("InvID", InvID);
                        // The user is identified by the Guid of UserManagement.CurrentUser,
                        // written as text.
                        xmlH.WriteElementString("Adduser", UserManagement.CurrentUser.Guid_UserId.ToString());
                        xmlH.ElementFinish();
                        xmlH.Finish();
                        //
                        String xmlString = xmlH.GetXml();
                        string error = string.Empty;
                        // The XML is passed as the third argument and error as a ref argument.
                        SQL.ExecProc2(@"[obvodex].[p_Back_WH]", "", xmlString, ref error);
                        //
                        Smart.Base.ShowInfo("保税展示返回OK！");
                    }
                    else
                    {
                        // Other categories send nothing to the database.
                        Smart.Base.ShowInfo("不适合此操作！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here go through ShowInfo, while QueryData reports its errors through
                // MessageBox.
                Smart.Base.ShowInfo(ex.Message);
            }
        }

        //
        void Excel_Show(string ID)
        {
            // The file is named after the invoice number. An empty path ends the export before
            // Excel is started.
            string strFile = cls.SaveFilePath(this.ultGrid.ActiveRow.Cells["InvoiceNo"].Text.ToString().Trim() + ".xls");
            //
            if (strFile != string.Empty)
            {
                //
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                // The try starts after Excel is created, so a failure while writing the template
                // file also reaches the Quit below.
                try
                {
                    // The template bytes overwrite the chosen file each time, so every export starts
                    // from a fresh copy of the template.
                    System.IO.File.WriteAllBytes(strFile, ObvoDex.Properties.Resources.Lanrobex保税展示模板);
                    // Opens the file just written, with every optional Open argument left at its
                    // default through Type.Missing.
                    Microsoft.Office.Interop.Excel.Workbook wbk = excelApp.Workbooks.Open(strFile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // Interop collections are 1-based, so this is the first sheet.
                    Microsoft.Office.Interop.Excel.Worksheet wsh = wbk.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                    //
                    DataRow[] rows = this.ds.Tables["Detail"].Select("InvID=" + ID);
                    //                
                    for (int i = 1; i < rows.Length; i++)
                    {
                        // The template holds one item line, so rows.Length - 1 lines are inserted at
                        // row 13 and items fill from row 12. With 4 items, 3 lines are inserted, items
                        // take rows 12 to 15 and totals land on row 16. The inner loop borders columns
                        // 1 to 13 of each new line.
                        cls.ExcelInsertRows(wsh, 13);
                        // Borders columns 1 to 13, matching the 13 columns the item loop fills.
                        for (int j = 1; j < 14; j++)
                        {
                            cls.ExcelCellBorder(wsh, 13, j, 14, 0);
                        }
                    }
                    //
                    int ir = 12;
                    // Totals are kept as decimal so quantities, weights and amounts add up without
                    // binary rounding.
                    decimal iSumQty = 0;
                    // Each total adds the parsed text of its Detail column for every selected
                    // line.
                    decimal iSumWeight = 0;
                    decimal iSumAmount = 0;
                    //
                    foreach (DataRow row in rows)
                    {
                        // Columns 1 to 13 hold SN, Name, Brand, HSCode, Model1, Model2, Cites,
                        // Certificate, Origin, Qty, Weight, Currency and Amount. Item values are
                        // written as strings.
                        wsh.Cells[ir, 1] = row["SN"].ToString();
                        wsh.Cells[ir, 2] = row["Name"].ToString().Trim();
                        wsh.Cells[ir, 3] = row["Brand"].ToString().Trim();   
                        wsh.Cells[ir, 4] = row["HSCode"].ToString();
                        wsh.Cells[ir, 5] = row["Model1"].ToString().Trim();
                        wsh.Cells[ir, 6] = row["Model2"].ToString().Trim();
                        // Cites holds a boolean's text. Only "true" in any case gives Yes; anything
                        // else, empty included, gives No.
                        wsh.Cells[ir, 7] = row["Cites"].ToString().ToLower() == "true" ? "Yes" : "No";
                        wsh.Cells[ir, 8] = row["Certificate"].ToString();
                        wsh.Cells[ir, 9] = row["Origin"].ToString().Trim();
                        wsh.Cells[ir, 10] = row["Qty"].ToString() ;
                        wsh.Cells[ir, 11] = row["Weight"].ToString();
                        wsh.Cells[ir, 12] = row["Currency"].ToString();
                        wsh.Cells[ir, 13] = row["Amount"].ToString();

                        // The cell text is parsed back with decimal.Parse under the current
                        // culture, the same culture ToString used. A null Qty, Weight or Amount
                        // gives empty text, Parse throws, and the catch quits Excel.
                        iSumQty = iSumQty + decimal.Parse(row["Qty"].ToString());
                        iSumWeight = iSumWeight + decimal.Parse(row["Weight"].ToString());
                        iSumAmount = iSumAmount + decimal.Parse(row["Amount"].ToString());
                        //
                        ir = ir + 1;
                    }
                    //
                    wsh.Cells[8, 1] = string.Format(" INVOICE NO: {0}", this.ultGrid.ActiveRow.Cells["InvoiceNo"].Text);
                    //
                    wsh.Cells[ir, 10] = iSumQty;
                    // Totals are written as decimal values rather than strings.
                    wsh.Cells[ir, 11] = iSumWeight;
                    wsh.Cells[ir, 13] = iSumAmount;
                    // The total row copies its currency from the shown text of the last item line.
                    wsh.Cells[ir, 12] = (wsh.Cells[ir - 1, 12] as Microsoft.Office.Interop.Excel.Range).Text;
                    //
                    FormManagement.SetMainFormStatusText("导出单证完毕！");
                    // The workbook is saved before it is shown. Excel is left open for the user, not
                    // quit.
                    wbk.Save();
                    // Shown only after Save, so the window opens on the file as saved.
                    excelApp.Visible = true;
                    // 释放excel
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                    // Releasing the application object still leaves the workbook, sheet and range
                    // wrappers. A collection lets the runtime release those too.
                    GC.Collect();
                }
                catch
                {
                    // Excel is not shown yet when a step above fails, so it is quit rather than left
                    // running hidden.
                    excelApp.Quit();
                    // A bare throw passes the original exception and its stack up to the caller
                    // after Excel is quit.
                    throw;
                }
            }
        }
        //
        void Excel_Exit(string ID)
        {
            // Same flow as Excel_Show with the 出境清单 template, except that item lines start at row
            // 13, there is no SN column, and weight and carton lines follow the totals.
            string strFile = cls.SaveFilePath(this.ultGrid.ActiveRow.Cells["InvoiceNo"].Text.ToString().Trim() + ".xls");
            //
            if (strFile != string.Empty)
            {
                //
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                try
                {
                    // Overwrites any existing file at the chosen path with a fresh copy of the
                    // template.
                    System.IO.File.WriteAllBytes(strFile, ObvoDex.Properties.Resources.Lanrobex出境清单模板);
                    Microsoft.Office.Interop.Excel.Workbook wbk = excelApp.Workbooks.Open(strFile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // Interop collections are 1-based, so this is the first sheet.
                    Microsoft.Office.Interop.Excel.Worksheet wsh = wbk.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                    //
                    DataRow[] rows = this.ds.Tables["Detail"].Select("InvID=" + ID);
                    //                
                    for (int i = 1; i < rows.Length; i++)
                    {
                        // Same layout with items from row 13. With 3 items, 2 lines are inserted,
                        // items take rows 13 to 15, totals go on row 16, then net, gross and carton
                        // lines on rows 18, 19 and 20.
                        cls.ExcelInsertRows(wsh, 13);
                        // Borders columns 1 to 12, matching the 12 columns filled per item here.
                        for (int j = 1; j < 13; j++)
                        {
                            cls.ExcelCellBorder(wsh, 13, j, 11, 0);
                        }
                    }
                    //
                    int ir = 13;
                    decimal iSumQty = 0;
                    decimal iSumWeight = 0;
                    decimal iSumAmount = 0;
                    //
                    foreach (DataRow row in rows)
                    {
                        // Columns 1 to 12 hold Name, HSCode, Brand, Model1, Model2, Cites,
                        // Certificate, Qty, Origin, Weight, Currency and Amount.
                        wsh.Cells[ir, 1] = row["Name"].ToString().Trim();
                        wsh.Cells[ir, 2] = row["HSCode"].ToString();
                        wsh.Cells[ir, 3] = row["Brand"].ToString();
                        wsh.Cells[ir, 4] = row["Model1"].ToString().Trim();
                        wsh.Cells[ir, 5] = row["Model2"].ToString().Trim();
                        wsh.Cells[ir, 6] = row["Cites"].ToString().ToLower() == "true" ? "Yes" : "No";
                        wsh.Cells[ir, 7] = row["Certificate"].ToString();
                        wsh.Cells[ir, 8] = row["Qty"].ToString();
                        wsh.Cells[ir, 9] = row["Origin"].ToString();
                        wsh.Cells[ir, 10] = row["Weight"].ToString();
                        wsh.Cells[ir, 11] = row["Currency"].ToString();
                        wsh.Cells[ir, 12] = row["Amount"].ToString();
                        //
                        iSumQty = iSumQty + decimal.Parse(row["Qty"].ToString());
                        // The weight summed here is the pro-rated line weight from QueryData.
                        iSumWeight = iSumWeight + decimal.Parse(row["Weight"].ToString());
                        iSumAmount = iSumAmount + decimal.Parse(row["Amount"].ToString());
                        //
                        ir = ir + 1;
                    }
                    //
                    wsh.Cells[8, 1] = string.Format(" INVOICE NO: {0}", this.ultGrid.ActiveRow.Cells["InvoiceNo"].Text);
                    //
                    wsh.Cells[ir, 8] = iSumQty;
                    // The totals line up under Qty in column 8, Weight in column 10 and Amount in
                    // column 12.
                    wsh.Cells[ir, 10] = iSumWeight;
                    wsh.Cells[ir, 12] = iSumAmount;
                    // The currency is copied from the shown text of the last item line, as in
                    // Excel_Show.
                    wsh.Cells[ir, 11] = (wsh.Cells[ir - 1, 11] as Microsoft.Office.Interop.Excel.Range).Text;
                    //
                    DataRow drList = this.ds.Tables["List"].Select("InvID = " + ID)[0];                
                    // Net weight is the sum of the pro-rated line weights. Gross weight on the next
                    // line comes from the invoice's own GW in List, not from the lines.
                    wsh.Cells[ir + 2, 1] = string.Format(" TOTAL NET : {0} KG", Math.Round(iSumWeight,2));
                    // Math.Round uses banker's rounding by default, so 2.345 becomes 2.34 and
                    // 2.355 becomes 2.36. GW is parsed from its text, so a null GW throws into the
                    // catch.
                    wsh.Cells[ir + 3, 1] = string.Format(" TOTAL GROSS : {0} KG", Math.Round(decimal.Parse(drList["GW"].ToString()),2));
                    // The carton count is the integer part of the summed Qty text, e.g. 12.50 gives
                    // 12, with no rounding.
                    wsh.Cells[ir + 4, 1] = string.Format(" TOTAL: {0} CTN", iSumQty.ToString().Split('.')[0]);
                    //
                    FormManagement.SetMainFormStatusText("导出单证完毕！");
                    // Saved before the window is shown, as in Excel_Show.
                    wbk.Save();
                    excelApp.Visible = true;
                    // 释放excel
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                    // Collects the interop wrappers still held for the workbook, sheet and ranges.
                    GC.Collect();
                }
                catch
                {
                    // Excel is not shown yet when a step above fails, so it is quit rather than left
                    // running hidden.
                    excelApp.Quit();
                    // Rethrows after Quit so the failure still reaches the caller.
                    throw;
                }
            }
        }

        /// <summary>
        /// Fills the 一般贸易 template: item lines start at row 11, Factor goes to column 15, and gross
        /// weight and carton lines follow the totals without a net weight line.
        /// </summary>
        void Excel_Domestic(string ID)
        {
            // The file is named from the trimmed invoice number, and an empty path skips the whole
            // export.
            string strFile = cls.SaveFilePath(this.ultGrid.ActiveRow.Cells["InvoiceNo"].Text.ToString().Trim() + ".xls");
            //
            if (strFile != string.Empty)
            {
                //
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                try
                {
                    // Each export writes a fresh copy of this template over the chosen file.
                    System.IO.File.WriteAllBytes(strFile, ObvoDex.Properties.Resources.Lanrobex一般贸易模板);
                    Microsoft.Office.Interop.Excel.Workbook wbk = excelApp.Workbooks.Open(strFile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    Microsoft.Office.Interop.Excel.Worksheet wsh = wbk.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                    //
                    DataRow[] rows = this.ds.Tables["Detail"].Select("InvID=" + ID);
                    //                
                    for (int i = 1; i < rows.Length; i++)
                    {
                        // Items start at row 11 here. With 2 items, one line is inserted and totals
                        // land on row 13.
                        cls.ExcelInsertRows(wsh, 11);
                        // Borders columns 1 to 12 of each inserted line; the last two arguments
                        // differ from the other exporters and are passed as they stand.
                        for (int j = 1; j < 13; j++)
                        {
                            cls.ExcelCellBorder(wsh, 11, j, 13, 32);
                        }
                    }
                    //
                    int ir = 11;
                    decimal iSumQty = 0;
                    decimal iSumWeight = 0;
                    decimal iSumAmount = 0;
                    //
                    foreach (DataRow row in rows)
                    {
                        // Columns 1 to 13 hold SN, Name, Brand, HSCode, Model1, Model2, Qty,
                        // Cites, Certificate, Weight, Origin, Currency and Amount.
                        wsh.Cells[ir, 1] = row["SN"].ToString();
                        wsh.Cells[ir, 2] = row["Name"].ToString().Trim();
                        wsh.Cells[ir, 3] = row["Brand"].ToString();
                        wsh.Cells[ir, 4] = row["HSCode"].ToString();
                        wsh.Cells[ir, 5] = row["Model1"].ToString().Trim();
                        wsh.Cells[ir, 6] = row["Model2"].ToString().Trim();
                        wsh.Cells[ir, 7] = row["Qty"].ToString();
                        wsh.Cells[ir, 8] = row["Cites"].ToString().ToLower() == "true" ? "Yes" : "No";
                        wsh.Cells[ir, 9] = row["Certificate"].ToString();
                        wsh.Cells[ir, 10] = row["Weight"].ToString();
                        wsh.Cells[ir, 11] = row["Origin"].ToString();
                        wsh.Cells[ir, 12] = row["Currency"].ToString();
                        wsh.Cells[ir, 13] = row["Amount"].ToString();
                        // Only this template receives the declaration factor, in column 15.
                        wsh.Cells[ir, 15] = row["Factor"].ToString();
                        //
                        iSumQty = iSumQty + decimal.Parse(row["Qty"].ToString());
                        // Same parse-and-add rule as the other exporters, so a null value throws
                        // into the catch.
                        iSumWeight = iSumWeight + decimal.Parse(row["Weight"].ToString());
                        iSumAmount = iSumAmount + decimal.Parse(row["Amount"].ToString());
                        //
                        ir = ir + 1;
                    }
                    //
                    wsh.Cells[7, 2] = string.Format(" {0}", this.ultGrid.ActiveRow.Cells["InvoiceNo"].Text);
                    //
                    wsh.Cells[ir, 7] = iSumQty;
                    wsh.Cells[ir, 10] = iSumWeight;
                    wsh.Cells[ir, 13] = iSumAmount;
                    // The total row copies its currency text from the last item line. With 2 items
                    // that is row 12, and the totals are on row 13.
                    wsh.Cells[ir, 12] = (wsh.Cells[ir - 1, 12] as Microsoft.Office.Interop.Excel.Range).Text;
                    //
                    DataRow drList = this.ds.Tables["List"].Select("InvID = " + ID)[0];
                    //
                    wsh.Cells[ir + 2, 2] = string.Format(" {0} KG", Math.Round(decimal.Parse(drList["GW"].ToString()), 2));
                    // The carton count is the integer part of the summed Qty text, e.g. 7.25 gives
                    // 7, written one row below the gross weight.
                    wsh.Cells[ir + 3, 1] = string.Format(" TOTAL: {0} CTN", iSumQty.ToString().Split('.')[0]);
                    //
                    FormManagement.SetMainFormStatusText("导出单证完毕！");
                    wbk.Save();
                    excelApp.Visible = true;
                    // 释放excel
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                    // Releasing the application wrapper alone leaves the other interop wrappers,
                    // so a collection follows.
                    GC.Collect();
                }
                catch
                {
                    // Excel is not shown yet when a step above fails, so it is quit rather than left
                    // running hidden.
                    excelApp.Quit();
                    // Rethrows the original exception once Excel has been quit.
                    throw;
                }
            }
        }
    }
}
