/*
 * Lists the buyer-side red-invoice requests from v_MarketRedInvoice and drives their status
 * changes. ds holds one table, MarketRedInvoice, which ultGrid is bound to, and QueryData refills
 * it from the filter boxes, the date range, and the user's allowed 综合市场 companies. Menu actions
 * pass the selected rows to stored procedures through App.DocsExecProc and reload only on a
 * positive result. Editing opens a modal frmRedInvoiceEdit, which writes saved values straight
 * into the grid's active row instead of reloading. The constructor must build the controls and
 * _dateHelper before its first QueryData call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using System.Data;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinChart;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using System.Data;
using System;
using Microsoft.Reporting.WinForms;
using System.Data;
using System;

namespace Galaxy.Client.Aries.Market.RedInvoiceBuyer
{
    using RedInvoice = Galaxy.Client.Aries.Market.RedInvoice.RedInvoice;
    /// <summary>
    /// 购买方红票申请单
    /// </summary>
    public class frmRedInvoice : frmQueryFormBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the single table MarketRedInvoice; ds.Tables[0] in the print and export handlers
        /// refers to that same table, refilled by each QueryData.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn18;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// infoDT1 and infoDT2 give the 制单时间 range, which is read only through _dateHelper in
        /// QueryData.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoLPNo;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBuyer;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSaler;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAppNo;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUpdater;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        /// <summary>
        /// Stays null until the constructor assigns it, and QueryData dereferences it without a
        /// check.
        /// </summary>
        private Smart.ultDateHelper.DateTimeHelper _dateHelper = null;


        #region 窗口类代码

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MarketRedInvoice", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请单编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售方名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售方税号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购买方名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购买方税号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对应蓝票代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对应蓝票号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请单类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项21");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项22");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核对日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("递交日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("取回日期");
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
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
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
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoLPNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoBuyer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoSaler = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoAppNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoUpdater = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLPNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBuyer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSaler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAppNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUpdater)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "MarketRedInvoice";
            this.ultGrid.DataSource = this.ds;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance7;
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn27.Header.VisiblePosition = 5;
            ultraGridColumn28.Header.VisiblePosition = 6;
            ultraGridColumn29.Header.VisiblePosition = 7;
            ultraGridColumn30.Header.VisiblePosition = 8;
            ultraGridColumn31.Header.VisiblePosition = 9;
            ultraGridColumn32.Header.VisiblePosition = 10;
            ultraGridColumn33.Header.VisiblePosition = 11;
            ultraGridColumn34.Header.VisiblePosition = 12;
            ultraGridColumn35.Header.VisiblePosition = 13;
            ultraGridColumn36.Header.VisiblePosition = 14;
            ultraGridColumn37.Header.VisiblePosition = 15;
            ultraGridColumn38.Header.VisiblePosition = 16;
            ultraGridColumn39.Header.VisiblePosition = 17;
            ultraGridColumn40.Header.VisiblePosition = 18;
            ultraGridColumn41.Header.VisiblePosition = 19;
            ultraGridColumn42.Header.VisiblePosition = 20;
            ultraGridColumn43.Header.VisiblePosition = 21;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance14;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultGrid.Location = new System.Drawing.Point(0, 106);
            this.ultGrid.Size = new System.Drawing.Size(861, 293);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn1,
            this.dataColumn18,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22});
            this.dataTable1.TableName = "MarketRedInvoice";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "申请单ID";
            this.dataColumn0.ColumnName = "申请单ID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "制单";
            this.dataColumn2.ColumnName = "制单";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "制单时间";
            this.dataColumn3.ColumnName = "制单时间";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "申请单编号";
            this.dataColumn4.ColumnName = "申请单编号";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "销售方名称";
            this.dataColumn5.ColumnName = "销售方名称";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "销售方税号";
            this.dataColumn6.ColumnName = "销售方税号";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "购买方名称";
            this.dataColumn7.ColumnName = "购买方名称";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "购买方税号";
            this.dataColumn8.ColumnName = "购买方税号";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "对应蓝票代码";
            this.dataColumn9.ColumnName = "对应蓝票代码";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "对应蓝票号码";
            this.dataColumn10.ColumnName = "对应蓝票号码";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "申请原因";
            this.dataColumn11.ColumnName = "申请原因";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "申请单类型";
            this.dataColumn12.ColumnName = "申请单类型";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "NO";
            this.dataColumn13.ColumnName = "NO";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "选项11";
            this.dataColumn14.ColumnName = "选项11";
            this.dataColumn14.DataType = typeof(bool);
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "选项12";
            this.dataColumn15.ColumnName = "选项12";
            this.dataColumn15.DataType = typeof(bool);
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "选项21";
            this.dataColumn16.ColumnName = "选项21";
            this.dataColumn16.DataType = typeof(bool);
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "选项22";
            this.dataColumn17.ColumnName = "选项22";
            this.dataColumn17.DataType = typeof(bool);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "金额";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "税额";
            this.dataColumn18.DataType = typeof(decimal);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "核对日期";
            this.dataColumn20.DataType = typeof(System.DateTime);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "递交日期";
            this.dataColumn21.DataType = typeof(System.DateTime);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "取回日期";
            this.dataColumn22.DataType = typeof(System.DateTime);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoDT2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.infoDT1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.infoLPNo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.infoBuyer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.infoSaler);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.infoAppNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.infoUpdater);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(861, 106);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "快速查询";
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(567, 47);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Size = new System.Drawing.Size(117, 22);
            this.infoDT2.TabIndex = 319;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(475, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 21);
            this.label6.TabIndex = 318;
            this.label6.Text = "制单时间";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(567, 19);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Size = new System.Drawing.Size(117, 22);
            this.infoDT1.TabIndex = 317;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(218, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 21);
            this.label4.TabIndex = 316;
            this.label4.Text = "对应蓝票号码";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoLPNo
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.infoLPNo.Appearance = appearance16;
            this.infoLPNo.BackColor = System.Drawing.Color.White;
            this.infoLPNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLPNo.Location = new System.Drawing.Point(334, 74);
            this.infoLPNo.Name = "infoLPNo";
            this.infoLPNo.Size = new System.Drawing.Size(119, 22);
            this.infoLPNo.TabIndex = 315;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(218, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 21);
            this.label3.TabIndex = 314;
            this.label3.Text = "购买方名称或税号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBuyer
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.infoBuyer.Appearance = appearance17;
            this.infoBuyer.BackColor = System.Drawing.Color.White;
            this.infoBuyer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoBuyer.Location = new System.Drawing.Point(334, 46);
            this.infoBuyer.Name = "infoBuyer";
            this.infoBuyer.Size = new System.Drawing.Size(119, 22);
            this.infoBuyer.TabIndex = 313;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(218, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 21);
            this.label2.TabIndex = 312;
            this.label2.Text = "销售方名称或税号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSaler
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.infoSaler.Appearance = appearance18;
            this.infoSaler.BackColor = System.Drawing.Color.White;
            this.infoSaler.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoSaler.Location = new System.Drawing.Point(334, 18);
            this.infoSaler.Name = "infoSaler";
            this.infoSaler.Size = new System.Drawing.Size(119, 22);
            this.infoSaler.TabIndex = 311;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(11, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 21);
            this.label5.TabIndex = 310;
            this.label5.Text = "申请单编号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAppNo
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.infoAppNo.Appearance = appearance19;
            this.infoAppNo.BackColor = System.Drawing.Color.White;
            this.infoAppNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoAppNo.Location = new System.Drawing.Point(86, 46);
            this.infoAppNo.Name = "infoAppNo";
            this.infoAppNo.Size = new System.Drawing.Size(119, 22);
            this.infoAppNo.TabIndex = 309;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(11, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 21);
            this.label1.TabIndex = 292;
            this.label1.Text = "制单";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUpdater
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.infoUpdater.Appearance = appearance20;
            this.infoUpdater.BackColor = System.Drawing.Color.White;
            this.infoUpdater.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoUpdater.Location = new System.Drawing.Point(86, 18);
            this.infoUpdater.Name = "infoUpdater";
            this.infoUpdater.Size = new System.Drawing.Size(119, 22);
            this.infoUpdater.TabIndex = 291;
            // 
            // frmRedInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 399);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmRedInvoice";
            this.Text = "购买方红票申请单";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLPNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBuyer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSaler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAppNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUpdater)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion


        #region 窗口级变量

        /// <summary>
        /// Must equal the grid and DataTable column name; the edit form and every DocsExecProc call
        /// find rows by it.
        /// </summary>
        string strPrimaryKey = "申请单ID";

        #endregion 


        #region 构造函数

        public frmRedInvoice()
        {
            // Must come first, because every later step uses ultGrid, the filter boxes or the date
            // editors that it creates.
            InitializeComponent();

            //隐藏固定组件
            InitForm(false, false, false);

            //取消自定义组件
            _formFX.MenuNewButton.Visible = false;   //隐藏新增按钮
            // Filtering is run from the refresh button, which calls QueryData.
            _formFX.MenuQueryButton.Visible = false;//隐藏查询按钮

            //自定义组件
            ToolStripDropDownButton menuOper = _formFX.MenuFX.AddNewDropDownButton("操作", "操作");

            // Import and export call the shared RedInvoice helpers; the six status items below
            // come in action/undo pairs, each bound to its own stored procedure.
            menuOper.DropDownItems.Add("导入", null, this.ImportButton_Click);
            menuOper.DropDownItems.Add("导出", null, this.ExportButton_Click);
            menuOper.DropDownItems.Add("-");

            menuOper.DropDownItems.Add("核对通过", null, this.CheckButton_Click);
            menuOper.DropDownItems.Add("撤销核对", null, this.CheckUndoButton_Click);
            menuOper.DropDownItems.Add("-");

            menuOper.DropDownItems.Add("递交税务局", null, this.SendButton_Click);
            menuOper.DropDownItems.Add("撤销递交", null, this.SendUndoButton_Click);
            menuOper.DropDownItems.Add("-");

            menuOper.DropDownItems.Add("税务局取回", null, this.ReturnButton_Click);
            menuOper.DropDownItems.Add("撤销取回", null, this.ReturnUndoButton_Click);

            // The receipt print and the second Excel export appear only when the user's primary
            // 综合市场 company is 26 or 27.
            if (App.GetUserPrimaryCompanyID("综合市场") == 26 || App.GetUserPrimaryCompanyID("综合市场") == 27)
            {

                // GetUserPrimaryCompanyID is called twice in the condition above, once for each
                // allowed value.
                menuOper.DropDownItems.Add("送达回证", null, this.SongdaHuiZhenButton_Click);                
                menuOper.DropDownItems.Add("三市场-导出", null, this.ExportExcel_Click);
            }

            //Grid属性(在显示数据前执行)
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);

            //数值型字段格式化
            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,税额,2");

            //统计汇总行
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");

            // Ties infoDT1 and infoDT2 to the creation-date filter used in QueryData, so it must
            // run before the QueryData call below.
            _dateHelper = ultDateHelper.SetDateRange(null, this.infoDT1, this.infoDT2, -30);

            // Loads the grid once on open, using the date range and the empty filter boxes.
            QueryData();
        }
        #endregion


        #region 菜单按钮事件
        /// <summary>
        /// Left empty; new requests come in only through import.
        /// </summary>
        protected override void NewButton_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing without an active row, so a double-click on a row with no active row has no
        /// effect.
        /// </summary>
        protected override void EditButton_Click(object sender, System.EventArgs e)
        {
            //当前行
            if (ultGrid.ActiveRow == null)
                return;

            // The ID is passed on as the cell's display text.
            string strFocusedID = ultGrid.ActiveRow.Cells[strPrimaryKey].Text;

            // The dialog is modal, so the using block disposes it only after it closes; ParentGrid
            // and PrimaryKey must be set before ShowDialog.
            using (frmRedInvoiceEdit frmEdit = new frmRedInvoiceEdit(strFocusedID))
            {
                // With ParentGrid set, a successful save copies 信息表编号, 对应蓝票代码, 对应蓝票号码 and 申请原因
                // into this grid's active row, so no QueryData is needed afterwards.
                frmEdit.ParentGrid = ultGrid;
                frmEdit.PrimaryKey = strPrimaryKey;

                // The dialog result is ignored; frmRedInvoiceEdit here resolves to the
                // RedInvoiceBuyer class, which reads v_MarketRedInvoice and saves through
                // p_MarketRedInvoice_Update.
                frmEdit.ShowDialog();
            }
        }

        protected override void DeleteButton_Click(object sender, System.EventArgs e)
        {
            //提示语
            string message = "删除选中的红票申请单?";
            // The procedure receives the primary-key values of the rows DocsExecProc collects from
            // ultGrid.
            string proc = "p_MarketRedInvoice_Delete";
            // Permission code checked before the delete procedure runs.
            string code = "Aries.Market.红票申请单.删除";

            int id = App.DocsExecProc(ultGrid, strPrimaryKey, message, proc, code, true);
            // The grid is reloaded only when DocsExecProc returns a positive value.
            if (id > 0) QueryData();
        }
        #endregion


        #region 窗口级函数

        protected override void QueryData()
        {
            //等待指针
            this.Cursor = Cursors.WaitCursor;

            // Collects one SQL fragment per filled-in filter; empty boxes add nothing, so with all
            // boxes empty only the date and company conditions apply.
            ConditionHelper ch = new ConditionHelper();

            // Doubling single quotes keeps typed text inside the SQL literal; for example, a'b
            // becomes a''b, which matches the stored text a'b.
            if (this.infoUpdater.Text != "")
                ch.Add(string.Format("制单 like '%{0}%'", this.infoUpdater.Text.Replace("'", "''")));

            if (this.infoAppNo.Text != "")
                ch.Add(string.Format("申请单编号 like '%{0}%'", this.infoAppNo.Text.Replace("'", "''")));

            // The same text is matched against either the seller's name or the seller's tax
            // number.
            if (this.infoSaler.Text != "")
                ch.Add(string.Format("销售方名称 like '%{0}%'  or 销售方税号 like '%{0}%'", this.infoSaler.Text.Replace("'", "''")));

            // The same text is matched against either the buyer's name or the buyer's tax number.
            if (this.infoBuyer.Text != "")
                ch.Add(string.Format("购买方名称 like '%{0}%'  or 购买方税号 like '%{0}%'", this.infoBuyer.Text.Replace("'", "''")));

            if (this.infoLPNo.Text != "")
                ch.Add(string.Format("对应蓝票号码 like '%{0}%'", this.infoLPNo.Text.Replace("'", "''")));


            // Needs _dateHelper, which the constructor sets before its first QueryData call;
            // without it this line throws.
            ch.Add(this._dateHelper.getSQL("制单时间"));
            // Limits rows to the companies the user is allowed to see under 综合市场.
            ch.Add(App.BuildCompanyCondition("所属公司编号", "综合市场"));

            // Fills the MarketRedInvoice table that ultGrid is bound to, highest 申请单ID first.
            SQL.QueryData(ds, "MarketRedInvoice", "v_MarketRedInvoice", ch.ConditionString, "申请单ID desc",true);
            // Returns focus to the grid so keyboard navigation continues in the reloaded rows.
            ultGrid.Focus();

            //恢复指针
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The refresh button is the only way to apply the filter boxes after the form opens,
        /// because the query button is hidden.
        /// </summary>
        protected override void RefreshButton_Click(object sender, System.EventArgs e)
        {
            QueryData();
        }

        #endregion


        /// <summary>
        /// Subscribed in InitializeComponent but left empty, so cell-button clicks do nothing.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
        }

        private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // EditButton_Click never reads sender or e, so null is passed for both.
            EditButton_Click(null, null);
        }

        #region ImportExportMethod
        /// <summary>
        /// The "购方申请" argument sets the import's request kind; the seller-side form would pass its
        /// own.
        /// </summary>
        private void ImportButton_Click(object sender, EventArgs e)
        {
            // Reloads only when the import returns a positive ID.
            int newID = RedInvoice.RedInvoiceImport("购方申请");
            if (newID > 0)
            {
                QueryData();
            }
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // Builds the ID list from the grid's selected rows and hands it to the shared export.
            string strIDList = ultGrid.GXGetSelectedIDList("申请单ID");
            RedInvoice.RedInvoiceExport(strIDList);
        }

        private void ExportExcel_Click(object sender, EventArgs e)
        {

            // Unlike the export above, this one passes the rows themselves, taken from ds, to
            // ExportRedInvoice.
            string strIDList = ultGrid.GXGetSelectedIDList("申请单ID");
            // Only rows already loaded in ds can be exported; a selected ID missing from the table
            // is not fetched again.
            DataTable dt = Galaxy.Client.Aries.Common.App.CopyDataTableByIDList(ds.Tables[0], "申请单ID", strIDList);
            RedInvoice.ExportRedInvoice(dt);
        }

        #endregion

        private void SongdaHuiZhenButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Clone copies the columns but no rows, so dtPrint has the same column order as
                // the source.
                DataTable dtPrint = ds.Tables[0].Clone();
                // Counts only rows in the grid's selection, not the active row, so a row that is
                // merely active is not printed.
                int rowCount = ultGrid.Selected.Rows.Count;
                // With no selected rows no report opens.
                if (rowCount == 0) return;

            // Rows reach dtPrint in the order of ds.Tables[0], not the order they were selected.
            foreach (DataRow drt in ds.Tables[0].Rows)
            {
                // Both sides are compared as strings; for example, with table rows 9, 7, 3 and
                // selected rows 3 and 7, dtPrint gets 7 then 3.
                string tiaoxinma = drt["申请单ID"].ToString();

                // Scans every selected row for each table row, so the work grows with rows times
                // selections; each table row is added once for each selected row with its ID.
                foreach (UltraGridRow ugrd in ultGrid.Selected.Rows)
                {
                    string xid = ugrd.Cells["申请单ID"].Value.ToString();
                    if (xid == tiaoxinma)
                    {
                        DataRow dt = dtPrint.NewRow();

                            // Copying by index works only because dtPrint is a clone of this
                            // table.
                            for (int i = 0; i < drt.Table.Columns.Count; i++) { dt[i] = drt[i]; }
                           
                        dtPrint.Rows.Add(dt);
                    }
                }
            }


            string p1 = "t ";
            string p2 = "t ";
            // p3 is today's date in the current culture's long format, and p4 is the logged-in
            // user's name.
            string p3 = DateTime.Now.ToLongDateString();
            string p4 = UserManagement.CurrentUser.UserName;
            // The report is loaded from an embedded resource by this full name, so it must match
            // the rdlc file's namespace and file name.
            string rpt = "Galaxy.Client.Aries.Market.RedInvoice.rptSongDaHuiZhen.rdlc";
            // Parameter names p1 to p4 must match the parameters declared in the rdlc report.
            ReportParameter[] paralist = new ReportParameter[4];
            paralist[0] = new ReportParameter("p1", p1);
            paralist[1] = new ReportParameter("p2", p2);
            paralist[2] = new ReportParameter("p3", p3);
            paralist[3] = new ReportParameter("p4", p4);

            // "DataSet1" must match the data source name inside the rdlc report.
            Galaxy.Client.Aries.Common.frmReport frm = new Galaxy.Client.Aries.Common.frmReport(rpt, dtPrint, "DataSet1", paralist);
            // Opened non-modally, so several reports can stay open while the grid is used.
            frm.Show();
            }
            catch (Exception ex) 
            {
                // Any failure while building or opening the report shows only its message; the
                // form stays open.
                Smart.Base.ShowError(ex.Message);
            };
       }

        /// <summary>
        /// All six status actions use the permission code ending in 导入 rather than a code of their
        /// own.
        /// </summary>
        private void CheckButton_Click(object sender, EventArgs e)
        {
            string message = "";
            // Marks the selected requests as checked.
            string proc = "p_MarketRedInvoice_Check";
            string code = "Aries.Market.红票申请单.导入";

            // Each status action runs its stored procedure on the selected rows and reloads only
            // when the result is positive.
            if(App.DocsExecProc(ultGrid, strPrimaryKey, message, proc, code, true)>0)
                QueryData();
        }

        /// <summary>
        /// Reverses p_MarketRedInvoice_Check on the selected rows.
        /// </summary>
        private void CheckUndoButton_Click(object sender, EventArgs e)
        {
            string message = "";
            string proc = "p_MarketRedInvoice_CheckUndo";
            string code = "Aries.Market.红票申请单.导入";

            if (App.DocsExecProc(ultGrid, strPrimaryKey, message, proc, code, true) > 0)
                QueryData();
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            string message = "";
            // Marks the selected requests as sent to the tax bureau.
            string proc = "p_MarketRedInvoice_Send";
            string code = "Aries.Market.红票申请单.导入";

            if (App.DocsExecProc(ultGrid, strPrimaryKey, message, proc, code, true) > 0)
                QueryData();
        }

        /// <summary>
        /// Reverses p_MarketRedInvoice_Send on the selected rows.
        /// </summary>
        private void SendUndoButton_Click(object sender, EventArgs e)
        {
            string message = "";
            string proc = "p_MarketRedInvoice_SendUndo";
            string code = "Aries.Market.红票申请单.导入";

            if (App.DocsExecProc(ultGrid, strPrimaryKey, message, proc, code, true) > 0)
                QueryData();
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            string message = "";
            // Marks the selected requests as returned from the tax bureau.
            string proc = "p_MarketRedInvoice_Return";
            string code = "Aries.Market.红票申请单.导入";

            if (App.DocsExecProc(ultGrid, strPrimaryKey, message, proc, code, true) > 0)
                QueryData();
        }

        /// <summary>
        /// Reverses p_MarketRedInvoice_Return on the selected rows.
        /// </summary>
        private void ReturnUndoButton_Click(object sender, EventArgs e)
        {
            string message = "";
            string proc = "p_MarketRedInvoice_ReturnUndo";
            string code = "Aries.Market.红票申请单.导入";

            if (App.DocsExecProc(ultGrid, strPrimaryKey, message, proc, code, true) > 0)
                QueryData();
        }
    }
}
