/*
 * Shows one issued invoice's detail lines in the inherited grid. InitializeComponent builds a
 * one-table DataSet whose columns match the grid band by name, and initForm then fills that table
 * by a query on the invoice ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Aries.Invoice
{
    public class xxxfrmIssueInvoiceDetail : Galaxy.Client.Environment.Common.frmQueryFormBase
    {
        private System.Data.DataSet ds;
        private System.Data.DataTable IssueInvoiceDetail;
        private System.Data.DataColumn id_Description;
        private System.Data.DataColumn id_Specification;
        private System.Data.DataColumn id_Measure;
        private System.Data.DataColumn id_Qty;
        private System.Data.DataColumn id_UnitPrice;
        private System.Data.DataColumn id_Amount;
        private System.Data.DataColumn id_100TaxRate;
        private System.Data.DataColumn id_Tax;
        /// <summary>
        /// Backs id_InvoiceDetailID, which the grid shows as its first column.
        /// </summary>
        private System.Data.DataColumn dataColumn1;

        private System.ComponentModel.IContainer components = null;

        public xxxfrmIssueInvoiceDetail(int issueInvoiceID)
        {
            // Must run before initForm, which fills the table created here.
            InitializeComponent();

            initForm(issueInvoiceID);
        }
        
        private void initForm(int issueInvoiceID)
        {
            // An int ID formats as a bare number, so 42 gives "id_IssueInvoiceID =42".
            string s_Goods = string.Format("select * from v_IssueInvoiceDetail where id_IssueInvoiceID ={0}", issueInvoiceID);
            // Fills the "IssueInvoiceDetail" table, which the grid's DataMember names.
            Galaxy.Client.Aries.Common.App.GetDataTableBySql(s_Goods, "IssueInvoiceDetail", ref ds, true);    
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultragridband1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IssueInvoiceDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Description1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Specification1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Specification");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Measure1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Measure");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Qty1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_UnitPrice1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_UnitPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Amount1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_1001 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_100TaxRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Tax1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Tax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_InvoiceDetailID");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.IssueInvoiceDetail = new System.Data.DataTable();
            this.id_Description = new System.Data.DataColumn();
            this.id_Specification = new System.Data.DataColumn();
            this.id_Measure = new System.Data.DataColumn();
            this.id_Qty = new System.Data.DataColumn();
            this.id_UnitPrice = new System.Data.DataColumn();
            this.id_Amount = new System.Data.DataColumn();
            this.id_100TaxRate = new System.Data.DataColumn();
            this.id_Tax = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueInvoiceDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "IssueInvoiceDetail";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            id_Description1.Header.VisiblePosition = 1;
            id_Description1.Width = 160;
            id_Specification1.Header.VisiblePosition = 2;
            id_Specification1.Width = 133;
            id_Measure1.Header.VisiblePosition = 3;
            id_Measure1.Width = 55;
            id_Qty1.Header.VisiblePosition = 4;
            id_Qty1.Width = 58;
            id_UnitPrice1.Header.VisiblePosition = 5;
            id_UnitPrice1.Width = 68;
            id_Amount1.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            id_Amount1.Header.VisiblePosition = 6;
            id_Amount1.Width = 105;
            id_1001.Header.VisiblePosition = 7;
            id_1001.Hidden = true;
            id_Tax1.Header.VisiblePosition = 8;
            id_Tax1.Hidden = true;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultragridband1.Columns.AddRange(new object[] {
            id_Description1,
            id_Specification1,
            id_Measure1,
            id_Qty1,
            id_UnitPrice1,
            id_Amount1,
            id_1001,
            id_Tax1,
            ultraGridColumn1});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultragridband1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(727, 324);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.IssueInvoiceDetail});
            // 
            // IssueInvoiceDetail
            // 
            this.IssueInvoiceDetail.Columns.AddRange(new System.Data.DataColumn[] {
            this.id_Description,
            this.id_Specification,
            this.id_Measure,
            this.id_Qty,
            this.id_UnitPrice,
            this.id_Amount,
            this.id_100TaxRate,
            this.id_Tax,
            this.dataColumn1});
            this.IssueInvoiceDetail.TableName = "IssueInvoiceDetail";
            // 
            // id_Description
            // 
            this.id_Description.Caption = "货物或应税劳务名称";
            this.id_Description.ColumnName = "id_Description";
            // 
            // id_Specification
            // 
            this.id_Specification.Caption = "规格型号";
            this.id_Specification.ColumnName = "id_Specification";
            // 
            // id_Measure
            // 
            this.id_Measure.Caption = "单位";
            this.id_Measure.ColumnName = "id_Measure";
            // 
            // id_Qty
            // 
            this.id_Qty.Caption = "数量";
            this.id_Qty.ColumnName = "id_Qty";
            this.id_Qty.DataType = typeof(int);
            // 
            // id_UnitPrice
            // 
            this.id_UnitPrice.Caption = "单价";
            this.id_UnitPrice.ColumnName = "id_UnitPrice";
            this.id_UnitPrice.DataType = typeof(decimal);
            // 
            // id_Amount
            // 
            this.id_Amount.Caption = "金额";
            this.id_Amount.ColumnName = "id_Amount";
            this.id_Amount.DataType = typeof(decimal);
            // 
            // id_100TaxRate
            // 
            this.id_100TaxRate.Caption = "税率";
            this.id_100TaxRate.ColumnName = "id_100TaxRate";
            this.id_100TaxRate.DataType = typeof(decimal);
            // 
            // id_Tax
            // 
            this.id_Tax.Caption = "税额";
            this.id_Tax.ColumnName = "id_Tax";
            this.id_Tax.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "编号";
            this.dataColumn1.ColumnName = "id_InvoiceDetailID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // xxxfrmIssueInvoiceDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 324);
            this.Name = "frmIssueInvoiceDetail";
            this.Text = "发票明细";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueInvoiceDetail)).EndInit();
            this.ResumeLayout(false);
            
        }
    }
}
