/*
 * Lists sales-side red invoice applications from the v_RedInvoice view in a grid and lets the user
 * import, edit and delete them. The constructor builds the form, adds the toolbar buttons, sets up
 * the grid and filters, and then runs a first query. QueryData rebuilds the shared _ConditionList
 * from the quick-query controls on every call and passes it to the base DoQuery, which fills the
 * RedInvoice table of ds. The import loop sends each chosen XML file to one of two stored
 * procedures, counts successes and failures, and queries again if any file succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Galaxy.Client.Aries;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Market.RedInvoiceSell
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 销售方红票申请单
    /// </summary>
    public class frmRedInvoice : Galaxy.Client.Smart.FormBase.frmQuery
    {
        #region 组件定义 ------------------
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoConfirm;
        private Label lbTackback;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private Label label6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoLPNo;
        private Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBuyer;
        private Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSaler;
        private Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRedInvoiceID;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUpdater;
        /// <summary>
        /// Bound to ultGrid; its RedInvoice table is the one DoQuery fills, so its column names
        /// must match the columns the view returns.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn1;
        private DataColumn dataColumn18;
        private DataColumn dataColumn20;
        private DataColumn dataColumn4;
        private DataColumn dataColumn12;
        #endregion

        #region 自动生成代码 --------------
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RedInvoice", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售方名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售方税号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购买方名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购买方税号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对应蓝票代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对应蓝票号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项21");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项22");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email通知时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("末次下载时间");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.infoConfirm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbTackback = new System.Windows.Forms.Label();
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
            this.infoRedInvoiceID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoUpdater = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLPNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBuyer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSaler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRedInvoiceID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUpdater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoConfirm);
            this.grpQuickQuery.Controls.Add(this.infoDT1);
            this.grpQuickQuery.Controls.Add(this.lbTackback);
            this.grpQuickQuery.Controls.Add(this.infoUpdater);
            this.grpQuickQuery.Controls.Add(this.infoDT2);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoRedInvoiceID);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoSaler);
            this.grpQuickQuery.Controls.Add(this.infoLPNo);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoBuyer);
            this.grpQuickQuery.Size = new System.Drawing.Size(823, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance21;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 67;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn19.Header.VisiblePosition = 15;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn23.Header.VisiblePosition = 17;
            ultraGridColumn23.Width = 94;
            ultraGridColumn24.Header.VisiblePosition = 19;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance1;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance2;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultGrid.Size = new System.Drawing.Size(823, 246);
            // 
            // infoConfirm
            // 
            this.infoConfirm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoConfirm.Location = new System.Drawing.Point(578, 79);
            this.infoConfirm.Name = "infoConfirm";
            this.infoConfirm.Size = new System.Drawing.Size(117, 22);
            this.infoConfirm.TabIndex = 322;
            // 
            // lbTackback
            // 
            this.lbTackback.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTackback.ForeColor = System.Drawing.Color.Black;
            this.lbTackback.Location = new System.Drawing.Point(486, 79);
            this.lbTackback.Name = "lbTackback";
            this.lbTackback.Size = new System.Drawing.Size(89, 23);
            this.lbTackback.TabIndex = 320;
            this.lbTackback.Text = "客户确认";
            this.lbTackback.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(578, 50);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Size = new System.Drawing.Size(117, 22);
            this.infoDT2.TabIndex = 319;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(486, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 23);
            this.label6.TabIndex = 318;
            this.label6.Text = "制单时间";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(578, 20);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Size = new System.Drawing.Size(117, 22);
            this.infoDT1.TabIndex = 317;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(229, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 23);
            this.label4.TabIndex = 316;
            this.label4.Text = "对应蓝票号码";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoLPNo
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoLPNo.Appearance = appearance3;
            this.infoLPNo.BackColor = System.Drawing.Color.White;
            this.infoLPNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLPNo.Location = new System.Drawing.Point(345, 79);
            this.infoLPNo.Name = "infoLPNo";
            this.infoLPNo.Size = new System.Drawing.Size(119, 22);
            this.infoLPNo.TabIndex = 315;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(229, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 23);
            this.label3.TabIndex = 314;
            this.label3.Text = "购买方名称或税号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBuyer
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.infoBuyer.Appearance = appearance4;
            this.infoBuyer.BackColor = System.Drawing.Color.White;
            this.infoBuyer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoBuyer.Location = new System.Drawing.Point(345, 49);
            this.infoBuyer.Name = "infoBuyer";
            this.infoBuyer.Size = new System.Drawing.Size(119, 22);
            this.infoBuyer.TabIndex = 313;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(229, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 23);
            this.label2.TabIndex = 312;
            this.label2.Text = "销售方名称或税号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSaler
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.infoSaler.Appearance = appearance7;
            this.infoSaler.BackColor = System.Drawing.Color.White;
            this.infoSaler.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoSaler.Location = new System.Drawing.Point(345, 19);
            this.infoSaler.Name = "infoSaler";
            this.infoSaler.Size = new System.Drawing.Size(119, 22);
            this.infoSaler.TabIndex = 311;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(22, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 23);
            this.label5.TabIndex = 310;
            this.label5.Text = "申请单ID";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRedInvoiceID
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.infoRedInvoiceID.Appearance = appearance8;
            this.infoRedInvoiceID.BackColor = System.Drawing.Color.White;
            this.infoRedInvoiceID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoRedInvoiceID.Location = new System.Drawing.Point(97, 49);
            this.infoRedInvoiceID.Name = "infoRedInvoiceID";
            this.infoRedInvoiceID.Size = new System.Drawing.Size(119, 22);
            this.infoRedInvoiceID.TabIndex = 309;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(22, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 23);
            this.label1.TabIndex = 292;
            this.label1.Text = "制单";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUpdater
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.infoUpdater.Appearance = appearance19;
            this.infoUpdater.BackColor = System.Drawing.Color.White;
            this.infoUpdater.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoUpdater.Location = new System.Drawing.Point(97, 19);
            this.infoUpdater.Name = "infoUpdater";
            this.infoUpdater.Size = new System.Drawing.Size(119, 22);
            this.infoUpdater.TabIndex = 291;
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
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn1,
            this.dataColumn18,
            this.dataColumn20,
            this.dataColumn4,
            this.dataColumn12});
            this.dataTable1.TableName = "RedInvoice";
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
            this.dataColumn20.ColumnName = "客户确认时间";
            this.dataColumn20.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Email通知时间";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "末次下载时间";
            this.dataColumn12.DataType = typeof(System.DateTime);
            // 
            // frmRedInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 354);
            this.Name = "frmRedInvoice";
            this.Text = "销售方红票申请单";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLPNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBuyer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSaler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRedInvoiceID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUpdater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 构造函数 ------------------

        /// <summary>
        /// Created in the constructor from infoDT1 and infoDT2, and later asked by QueryData for
        /// the SQL filter on 制单时间.
        /// </summary>
        private Galaxy.Client.Smart.ultDateHelper.DateTimeHelper _dateHelper;

        public frmRedInvoice()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the base form can work with ultGrid and
            // grpQuickQuery once the designer has set them up.
            base.InitForm();

            // btnEdit reads the key column named here to get the ID of the selected application.
            this._strPrimaryKey = "申请单ID";

            base.AddButton("导入", () => RedInvoiceImport());
            base.AddEditButton(() => this.btnEdit());
            base.AddDeleteButton("p_RedInvoice_Delete", "删除选中的红票申请单?", "Aries.Market.红票申请单.删除");

            Galaxy.Client.Smart.ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnNumeric(this.ultGrid, "金额,2,税额,2");
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");

            this._dateHelper = Galaxy.Client.Smart.ultDateHelper.SetDateRange(null, infoDT1, infoDT2, -30);

            // The empty first entry means no confirmation filter, because QueryData only adds a
            // condition when the text is 未确认 or 已确认.
            infoConfirm.DataSource = new string[] { "", "未确认", "已确认" };
            infoConfirm.SelectedIndex = 0;

            this.QueryData();
        }

        private void btnEdit()
        {
            if (ultGrid.ActiveRow == null) return;
            // The key cell's display text is passed as the application ID to the edit dialog.
            string sAppID = ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text;
            using (Galaxy.Client.Aries.Market.RedInvoiceSell.frmRedInvoiceEdit frm = new frmRedInvoiceEdit(sAppID))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
            }
        }
        #endregion

        #region 查询数据 ------------------
        /// <summary>
        /// 跳转条件设置
        /// </summary>
        protected override void QueryData(string id)
        {
            // Cleared first so conditions from an earlier query do not pile up with the new ones.
            _ConditionList.Clear();

            _ConditionList.AddControl(infoUpdater, "制单", true);
            _ConditionList.AddControl(infoRedInvoiceID, "申请单ID", false);
            // A single box searches two columns, so the text can match either the seller name or
            // the seller tax number.
            _ConditionList.AddControl(infoSaler, "销售方名称,销售方税号", true);
            _ConditionList.AddControl(infoBuyer, "购买方名称,购买方税号", true);
            _ConditionList.AddControl(infoLPNo, "对应蓝票号码", true);
            _ConditionList.Add(_dateHelper.getSQL("制单时间"));

            // The match is on the displayed text. If the combo items are renamed, these checks
            // must be changed to match.
            if (infoConfirm.Text == "未确认")
            {
                _ConditionList.Add(string.Format("客户确认时间 is null"));
            }
            if (infoConfirm.Text == "已确认")
            {
                _ConditionList.Add(string.Format("客户确认时间 is not null"));
            }


            _ConditionList.AddCompanyCondition("所属公司ID", "综合市场");

            // Sorts by descending ID, so the newest applications come first.
            base.DoQuery(this.ds, "RedInvoice", "v_RedInvoice", "申请单ID desc", id);

        }

        #endregion

        #region 导入 ----------------------
        /// <summary>
        /// 导入数据
        /// </summary>
        private void RedInvoiceImport()
        {
            int iSuccess = 0;
            int iFail = 0;
            int iCompanyID = App.GetUserPrimaryCompanyID("综合市场");
            int iUserID = App.GetUserID();
            StringBuilder sbMessage = new StringBuilder();

            try
            {
                // If this call throws, the outer catch shows the message and no file is opened.
                App.HasPermission("Aries.Market.红票申请单.导入", true);

                string[] bill_list = Base.SelectXmlFileMulti();
                // Returning here still runs the finally block, but iSuccess is 0 there, so no
                // query runs.
                if (bill_list.Length == 0) return;

                //开始循环处理文件
                for (int i = 0; i < bill_list.Length; i++)
                {
                    string str密文 = "";
                    str密文 = Galaxy.Client.Smart.Base.GetTxtFileToString(bill_list[i]);
                    // Straight single quotes are swapped for full-width ones because the text is
                    // embedded in quoted SQL literals below, where a straight quote would end the
                    // literal.
                    str密文 = str密文.Replace("'", "’");//单引号替换
                    // Keeps the text after the quote swap but before the encoding and tag rewrites
                    // below. It is sent as @xmlData2.
                    string str原始文本 = str密文;

                    // An empty file counts as a failure and is skipped.
                    if (str密文 == "")
                    {
                        iFail++;
                        sbMessage.AppendLine(bill_list[i] + "文件为空");
                        continue;
                    }

                    // A file counts as version 2 only when it contains both <FPXT> and <INPUT>. A
                    // file with <FPXT> but no <INPUT> is treated as version 1.
                    int Version = (str密文.IndexOf("<FPXT>") >= 0 && str密文.IndexOf("<INPUT>") >= 0) ? 2 : 1;

                    // Rewrites the declared encoding so it matches the Unicode N'' literal the XML
                    // is sent in as @xmlData.
                    str密文 = str密文.Replace("GB2312", "UTF-16");
                    str密文 = str密文.Replace("GBK", "UTF-16");
                    // Empty GoodsPrice and GoodsNum elements and an InvNo element holding only
                    // zeros are removed before the data is sent as @xmlData.
                    str密文 = str密文.Replace("<GoodsPrice/>", "");
                    str密文 = str密文.Replace("<GoodsNum/>", "");
                    str密文 = str密文.Replace("<InvNo>00000000</InvNo>", "");

                    try
                    {
                        string strSQL;
                        if (Version == 1)
                        {
                            strSQL = string.Format("exec p_RedInvoice_Import @CompanyID={0}, @UserID={1}, @xmlData=N'{2}', @xmlData2='{3}'", iCompanyID, iUserID, str密文, str原始文本);
                        }
                        else if (Version == 2)
                        {
                            strSQL = string.Format("exec p_RedInvoice_Import_Version2 @CompanyID={0}, @UserID={1}, @xmlData=N'{2}', @xmlData2='{3}'", iCompanyID, iUserID, str密文, str原始文本);
                        }
                        else
                        {
                            throw new Exception("Version参数无效 !");
                        }

                        SQL.ExecDDL(strSQL);
                        iSuccess++;
                    }
                    catch (Exception ex)
                    {
                        // A failure is recorded for this file only, and the loop goes on to the
                        // next one.
                        iFail++;
                        sbMessage.AppendLine(bill_list[i] + "导入失败: " + ex.Message);
                    }
                }

                // For example, 3 files with one failure give "2个文件导入成功", then "1个文件导入失败。",
                // followed by the failed file's path and error.
                string strMsg = string.Format("{0}个文件导入成功\r\n{1}个文件导入失败。\r\n\r\n{2}", iSuccess, iFail, sbMessage.ToString());
                Base.ShowInfo(strMsg);
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            finally
            {
                // Runs even if an outer error stopped the loop part-way through, so files imported
                // before the error still appear in the grid.
                if (iSuccess > 0) this.QueryData();
            }

        }
        #endregion



    }
}
