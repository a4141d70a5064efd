/*
 * Lists inbound invoice records in a two-band grid, with each invoice and its item lines under it,
 * and exports one invoice to an Excel workbook built from an embedded template. The constructor
 * builds the layout, the base form, the buttons and a date-range helper, and sets the primary key
 * column to InvID. QueryData clears the shared DataSet and refills it with two queries. The first
 * fetches invoice headers filtered by add date and invoice number. The second fetches item lines
 * only for the invoice IDs the first query returned. ExcelBill reads the active invoice row and
 * its item rows from that DataSet, so it only exports what the last query loaded.
 */
using Galaxy.Client.Environment;
using Galaxy.Client.ObvoDex.Properties;
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Galaxy.Client.ObvoDex.Lanrobex
{
    /// <summary>
    /// Form: Lanrobex入境管理
    /// </summary>
    public class Form_In : frmQuery
    {
        #region "Windows Generated Codes"


        private IContainer components;
        /// <summary>
        /// Checked by default, so a new form filters by add date until the user clears it.
        /// </summary>
        private CheckBox chkDT;
        private Label label3;
        private UltraDateTimeEditor dtTo;
        private UltraDateTimeEditor dtFrom;
        /// <summary>
        /// Holds the List and Detail tables joined by Relation1 on InvID; the grid binds to it, and
        /// its parent and child tables become the grid's two bands.
        /// </summary>
        private DataSet ds;
        private DataTable List;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataTable Detail;
        private DataColumn dataColumn9;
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
        private DataColumn dataColumn22;
        private TextBox Q_InvNo;
        private Label label1;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        /// <summary>
        /// Created in the constructor from chkDT, dtFrom and dtTo; QueryData asks it for a date
        /// condition only while chkDT is checked.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dthelper;

        //重写 Dispose
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, while the base form is
            // disposed on both paths.
            if (disposing) 
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //必需的设计器变量
        //注意: 以下过程是 Windows 窗体设计器所必需的
        //          可以使用 Windows 窗体设计器修改此过程。
        //不要使用代码编辑器修改它。
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance _MaskAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand _List_UltraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("List", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _List_InvID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _List_InvoiceNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _List_NW = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NW");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _List_GW = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GW");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _List_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _List_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _List_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _List_ConfirmTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _List_Relation1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Relation1");
            Infragistics.Win.UltraWinGrid.UltraGridBand _Detail_UltraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Relation1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Inv_DTID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inv_DTID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_InvID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_SN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Name = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Model1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Model1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Model2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Model2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Qty = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qty");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Cites = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cites");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Weight = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Currency = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Currency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Amount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Factor = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Factor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_HSCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Certificate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Certificate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Brand = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Brand");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _Detail_Origin = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ds = new System.Data.DataSet();
            this.List = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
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
            this.label1 = new System.Windows.Forms.Label();
            this.Q_InvNo = new System.Windows.Forms.TextBox();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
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
            this.grpQuickQuery.Size = new System.Drawing.Size(973, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            _MaskAppearance.BackColor = System.Drawing.SystemColors.Window;
            _MaskAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = _MaskAppearance;
            _List_InvID.Header.VisiblePosition = 0;
            _List_InvID.Width = 53;
            _List_InvoiceNo.Header.VisiblePosition = 1;
            appearance6.TextHAlignAsString = "Right";
            _List_NW.CellAppearance = appearance6;
            _List_NW.Header.VisiblePosition = 2;
            appearance7.TextHAlignAsString = "Right";
            _List_GW.CellAppearance = appearance7;
            _List_GW.Header.VisiblePosition = 3;
            _List_Column6.Header.VisiblePosition = 4;
            _List_Column6.Width = 63;
            _List_Column5.Header.VisiblePosition = 5;
            _List_Column5.Width = 130;
            _List_Column4.Header.VisiblePosition = 6;
            _List_Column4.Width = 68;
            _List_ConfirmTime.Header.VisiblePosition = 7;
            _List_ConfirmTime.Width = 116;
            _List_Relation1.Header.VisiblePosition = 8;
            _List_UltraGridBand.Columns.AddRange(new object[] {
            _List_InvID,
            _List_InvoiceNo,
            _List_NW,
            _List_GW,
            _List_Column6,
            _List_Column5,
            _List_Column4,
            _List_ConfirmTime,
            _List_Relation1});
            _Detail_Inv_DTID.Header.VisiblePosition = 0;
            _Detail_Inv_DTID.Hidden = true;
            _Detail_Inv_DTID.Width = 49;
            _Detail_InvID.Header.VisiblePosition = 1;
            _Detail_InvID.Hidden = true;
            _Detail_SN.Header.VisiblePosition = 2;
            _Detail_SN.Width = 34;
            _Detail_Name.Header.VisiblePosition = 3;
            _Detail_Model1.Header.VisiblePosition = 4;
            _Detail_Model2.Header.VisiblePosition = 5;
            appearance35.TextHAlignAsString = "Right";
            _Detail_Qty.CellAppearance = appearance35;
            _Detail_Qty.Header.VisiblePosition = 6;
            _Detail_Qty.Width = 63;
            _Detail_Cites.Header.VisiblePosition = 7;
            appearance36.TextHAlignAsString = "Right";
            _Detail_Weight.CellAppearance = appearance36;
            _Detail_Weight.Header.VisiblePosition = 8;
            _Detail_Weight.Width = 68;
            _Detail_Currency.Header.VisiblePosition = 9;
            appearance37.TextHAlignAsString = "Right";
            _Detail_Amount.CellAppearance = appearance37;
            _Detail_Amount.Header.VisiblePosition = 10;
            _Detail_Factor.Header.VisiblePosition = 11;
            _Detail_HSCode.Header.VisiblePosition = 12;
            _Detail_Certificate.Header.VisiblePosition = 13;
            _Detail_Brand.Header.VisiblePosition = 14;
            _Detail_Origin.Header.VisiblePosition = 15;
            _Detail_UltraGridBand.Columns.AddRange(new object[] {
            _Detail_Inv_DTID,
            _Detail_InvID,
            _Detail_SN,
            _Detail_Name,
            _Detail_Model1,
            _Detail_Model2,
            _Detail_Qty,
            _Detail_Cites,
            _Detail_Weight,
            _Detail_Currency,
            _Detail_Amount,
            _Detail_Factor,
            _Detail_HSCode,
            _Detail_Certificate,
            _Detail_Brand,
            _Detail_Origin});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(_List_UltraGridBand);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(_Detail_UltraGridBand);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance38;
            appearance39.BackColor = System.Drawing.SystemColors.Highlight;
            appearance39.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance39;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance40;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            appearance41.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance41;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance42.BackColor = System.Drawing.SystemColors.Control;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance42;
            appearance43.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance43;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance45;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(973, 308);
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(14, 31);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 397;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 396;
            this.label3.Tag = "170208164112";
            this.label3.Text = "制单日期";
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(89, 57);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 395;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(89, 29);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 394;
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
            this.dataColumn23,
            this.dataColumn24});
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(250, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 398;
            this.label1.Tag = "170208164112";
            this.label1.Text = "发票号";
            // 
            // Q_InvNo
            // 
            this.Q_InvNo.Location = new System.Drawing.Point(300, 27);
            this.Q_InvNo.Name = "Q_InvNo";
            this.Q_InvNo.Size = new System.Drawing.Size(119, 21);
            this.Q_InvNo.TabIndex = 399;
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "品牌";
            this.dataColumn23.ColumnName = "Brand";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "原产国";
            this.dataColumn24.ColumnName = "Origin";
            // 
            // Form_In
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 416);
            this.Name = "Form_In";
            this.Text = "入境管理";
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

        #endregion

        #region "Constructor"

        /// <summary>
        /// InitializeComponent must run first, because InitForm, the grid styling and the date
        /// helper all work on controls it creates.
        /// </summary>
        public Form_In()
        {

            // Required by the Windows Form Designer
            InitializeComponent();

            // Initial Base Form
            base.InitForm();

            // Init Event
            InitEvent();

            // Primary Key Field
            _strPrimaryKey = "InvID";

            // Style of ultraGrid
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            // With the generic Excel export hidden, the "导出单证" button is the only export path.
            _formFX.MenuExportToExcelButton.Visible = false;

            // Initial DateTimeHelper Control
            _dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -10);
        }

        #endregion

        #region "准备指定的控件"

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The New button is relabelled and opens Form_In_New.
            _formFX.MenuNewButton.Text = "导入";
            // 新增
            base.AddNewButton("Galaxy.Client.ObvoDex.Lanrobex.Form_In_New");

            // The button handler takes no arguments; ExcelBill works out which invoice to export
            // from the grid's active row.
            base.AddButton("导出单证", () =>
            {
                ExcelBill();
            });
        }

        #endregion

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="id"></param>
        protected override void QueryData(string id)
        {
            try
            {
                

                // Collects the WHERE clause; it stays empty when neither filter applies, so every
                // invoice is listed.
                string strSQl = string.Empty;
                // Detail must be cleared before List. List is the parent in Relation1, and
                // clearing a parent that still has child rows fails while constraints are
                // enforced.
                ds.Tables["Detail"].Clear();
                ds.Tables["List"].Clear();
                string strListSql = @" SELECT obvodex.Lanrobex_In.InvID 
                                    , obvodex.Lanrobex_In.InvoiceNo 
                                    , obvodex.Lanrobex_In.NW 
                                    , obvodex.Lanrobex_In.GW 
                                    , Users.us_FullName AS 制单人 
                                    , obvodex.Lanrobex_In.AddTime 
                                    , Users_1.us_FullName AS 审核人 
                                    , obvodex.Lanrobex_In.ConfirmTime 
                                    FROM obvodex.Lanrobex_In INNER JOIN 
                                    Users ON obvodex.Lanrobex_In.AddUser = Users.us_GalaxyUserID LEFT OUTER JOIN 
                                    Users AS Users_1 ON obvodex.Lanrobex_In.ConfirmUser = Users_1.us_GalaxyUserID";

                // The date condition comes from the helper, built on the AddTime column.
                if (chkDT.Checked)
                {
                    strSQl = " where " + _dthelper.getSQL("obvodex.Lanrobex_In.AddTime");
                }
                // Whitespace-only input counts as no invoice-number filter.
                if (Q_InvNo.Text.Trim() != string.Empty)
                {
                    if (strSQl == string.Empty)
                    {
                        // Single quotes are doubled so the invoice number stays inside the SQL
                        // literal.
                        strSQl = string.Format(" where obvodex.Lanrobex_In.InvoiceNo = '{0}'", Q_InvNo.Text.Replace("'", "''"));
                    }
                    else
                    {
                        // With both filters and invoice "A1", the clause becomes the helper's date
                        // condition followed by " and  obvodex.Lanrobex_In.InvoiceNo = 'A1'".
                        strSQl += " and " + string.Format(" obvodex.Lanrobex_In.InvoiceNo = '{0}'", Q_InvNo.Text.Replace("'", "''"));
                    }
                }
                strSQl = strListSql + strSQl;
                // Builds a comma-separated ID list, for example "5,8" for invoices 5 and 8, used
                // as the IN list of the detail query.
                string strInvs = string.Empty;
                foreach (DataRow dr in  DB.SqlForDataTable(strSQl, true).Rows)
                {
                    // ItemArray is copied by position, so the SELECT column order must match the
                    // column order of the List table, as it also must for Detail below. List rows
                    // are loaded first so every Detail row finds its parent.
                    ds.Tables["List"].Rows.Add(dr.ItemArray);
                    if (strInvs == string.Empty)
                    {
                        // InvID is a non-null long, so the joined IDs are plain numbers and go
                        // into the SQL without quotes.
                        strInvs = dr["InvID"].ToString();
                    }
                    else
                    {
                        strInvs += "," + dr["InvID"].ToString();
                    }
                    
                }

                // This check skips the detail query when nothing matched, so an empty IN () list
                // is never sent.
                if (strInvs != string.Empty)
                {
                    // Detail rows are fetched only for invoices already in List, so each child row
                    // has its parent when the foreign key is checked.
                    string strDetailsql = @"SELECT Inv_DTID, InvID,SN, Name, Model1, Model2, Qty, Cites, Weight, Currency, Amount, Factor, HSCode, Certificate,Brand,Origin FROM obvodex.Lanrobex_In_Detail WHERE (InvID in (" + strInvs + "))";

                    foreach (DataRow dr in DB.SqlForDataTable(strDetailsql, true).Rows)
                    {
                        ds.Tables["Detail"].Rows.Add(dr.ItemArray);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures only show a message; both tables were cleared first, so the grid may
                // show fewer rows or none.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exports the active invoice to a workbook named after its invoice number, in a folder the
        /// user picks, then opens it in Excel.
        /// </summary>
        private void ExcelBill()
        {
            // An item line of the child band has no invoice number, so only an invoice row exports.
            if (ultGrid.ActiveRow != null && ultGrid.ActiveRow.Band.Index == 0)
            {
                // The InvID text goes unquoted into DataTable.Select filters below, which works
                // because InvID is numeric.
                string InvID = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
                // Excel starts before the folder dialog, so every early exit has to quit it.
                Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                try
                {
                    FolderBrowserDialog fd = new FolderBrowserDialog();
                    fd.ShowDialog();
                    string fdPath = fd.SelectedPath;
                    // A cancelled dialog leaves SelectedPath empty, which ends the export without
                    // writing a file.
                    if (fdPath.Trim() == string.Empty)
                    {
                        ExcelApp.Quit();
                        return;
                    }
                    // Folder "D:\out" and invoice "INV01" give "D:\out\INV01.xls"; the invoice
                    // number is trimmed first.
                    string filename = fdPath + "\\" + ultGrid.ActiveRow.Cells["InvoiceNo"].Text.ToString().Trim() + ".xls";
                    // Any existing file with the same invoice number in that folder is overwritten
                    // with a fresh copy of the template.
                    File.WriteAllBytes(filename, Resources.Lanrobex进境备案模板);
                    // Missing.Value fills every optional argument of Workbooks.Open, so Excel uses
                    // its defaults.
                    object objOpt = System.Reflection.Missing.Value;
                    // 新建打开Excel 
                    Microsoft.Office.Interop.Excel.Workbook WorkBook = ExcelApp.Workbooks.Open(filename, objOpt, objOpt, objOpt,
                       objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt,
                       objOpt, objOpt, objOpt, objOpt);
                    // Sheets are indexed from 1, so this is the template's first sheet.
                    Microsoft.Office.Interop.Excel.Worksheet XSheet = WorkBook.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                    // Item lines come back in Detail table order, which is the order they are
                    // written to the sheet.
                    DataRow[] drSel = ds.Tables["Detail"].Select("InvID=" + InvID);
                    // The template holds one item row at row 12, so one row is inserted at row 13 for
                    // each further line. Three lines insert two rows, fill rows 12 to 14 and put the
                    // totals on row 15. With no lines, nothing is inserted and the totals land on row
                    // 12.
                    for (int i = 1; i < drSel.Length; i++)
                    {
                        cls.ExcelInsertRows(XSheet, 13);
                        // Inserted rows get borders on columns 1 to 13, the same span the item loop
                        // fills.
                        for (int iBorder = 1; iBorder < 14; iBorder++)
                        {
                            cls.ExcelCellBorder(XSheet, 13, iBorder, 12, 0);
                        }
                    }
                    // iRow starts on the template's item row and ends one past the last item,
                    // which is the totals row after the insertions above.
                    int iRow = 12;
                    decimal QtySum=0;
                    decimal WeightSum = 0;
                    decimal AmountSum = 0;

                    // The template has 13 item columns, from serial number in column 1 to amount
                    // in column 13; Qty, Weight and Amount are summed for the totals row.
                    foreach (DataRow drTemp in drSel)
                    {
                        XSheet.Cells[iRow, 1] = drTemp["SN"].ToString();
                        XSheet.Cells[iRow, 2] = drTemp["Name"].ToString();
                        XSheet.Cells[iRow, 3] = drTemp["Brand"].ToString();
                        XSheet.Cells[iRow, 4] = drTemp["HSCode"].ToString();
                        XSheet.Cells[iRow, 5] = drTemp["Model1"].ToString();
                        XSheet.Cells[iRow, 6] = drTemp["Model2"].ToString();
                        XSheet.Cells[iRow, 7] = drTemp["Qty"].ToString();
                        // A boolean column gives "True" or "False" from ToString, so the comparison
                        // ignores case.
                        XSheet.Cells[iRow, 8] = drTemp["Cites"].ToString().ToLower() == "true" ? "Yes" : "No";
                        XSheet.Cells[iRow, 9] = drTemp["Certificate"].ToString();
                        XSheet.Cells[iRow, 10] = drTemp["Weight"].ToString();
                        XSheet.Cells[iRow, 11] = drTemp["Origin"].ToString();
                        XSheet.Cells[iRow, 12] = drTemp["Currency"].ToString();
                        XSheet.Cells[iRow, 13] = drTemp["Amount"].ToString();
                        // Every line needs Qty, Weight and Amount. An empty value makes decimal.Parse
                        // throw, which ends the export before the workbook is saved.
                        QtySum += decimal.Parse(drTemp["Qty"].ToString());
                        WeightSum += decimal.Parse(drTemp["Weight"].ToString());
                        AmountSum += decimal.Parse(drTemp["Amount"].ToString());

                        iRow++;
                    
                    }
                    // The template's row 8 carries the invoice number header, and that cell is
                    // overwritten with it.
                    XSheet.Cells[8, 1] = string.Format(" INVOICE NO: {0}", ultGrid.ActiveRow.Cells["InvoiceNo"].Text);
                    // The totals go in the same columns as their item values: quantity in 7,
                    // weight in 10 and amount in 13.
                    XSheet.Cells[iRow, 7] = QtySum;
                    XSheet.Cells[iRow, 10] = WeightSum;
                    XSheet.Cells[iRow, 13] = AmountSum;
                    // The totals row takes the currency text from the last item row. With no lines,
                    // this reads row 11 of the template.
                    XSheet.Cells[iRow, 12] = (XSheet.Cells[iRow - 1, 12] as Microsoft.Office.Interop.Excel.Range).Text;
                    // The active row's InvID comes from the List band, so the lookup finds exactly one
                    // row under the unique constraint on InvID.
                    DataRow drTh = ds.Tables["List"].Select("InvID = " + InvID)[0];
                    // Net weight is the sum of the item weights, not the NW column of the invoice.
                    // Gross weight comes from the invoice GW column.
                    XSheet.Cells[iRow + 1, 1] = string.Format(" TOTAL NET : {0} KG", Math.Round(WeightSum, 2));
                    // An empty GW on the invoice makes decimal.Parse throw here, after the items
                    // are written but before the save.
                    XSheet.Cells[iRow + 2, 1] = string.Format(" TOTAL GROSS : {0} KG", Math.Round(decimal.Parse(drTh["GW"].ToString()), 2));
                    // The carton count keeps only the digits before the decimal point, with no
                    // rounding. A quantity sum of 12.50 prints as 12 CTN.
                    XSheet.Cells[iRow + 3, 1] = string.Format(" TOTAL: {0} CTN", QtySum.ToString().Split('.')[0]);
                    // The status text is set before the save, so it appears even if the save then
                    // fails.
                    FormManagement.SetMainFormStatusText("导出单证完毕！");

                    // The workbook is saved before Excel is shown, so the file on disk already holds
                    // the filled data when the user sees it.
                    WorkBook.Save();
                    // Excel is shown only after the save, with the saved workbook still open for
                    // the user.
                    ExcelApp.Visible = true;
                    // Only the application reference is released; Excel keeps running for the
                    // user.
                    if (Marshal.IsComObject(ExcelApp)) Marshal.ReleaseComObject(ExcelApp);
                    GC.Collect();
                }
                catch
                {
                    // Excel is not shown yet when a step above fails, so it is quit rather than left
                    // running hidden.
                    ExcelApp.Quit();
                    // The error reaches the button handler's caller after Excel quits, and the
                    // template copy already written stays on disk.
                    throw;
                }
            }
        }


    }
}
