/*
 * Runs a four-page wizard that invoices a customer's business receivables together with market
 * trade fees. On page one the user picks an invoicing company and a customer (by compute code, tax
 * number or the selector), then queries the uninvoiced receivables and, from the trade amount, the
 * fees. Moving forward, OnNextPage checks the ticked receivables and turns them and the fees into
 * preview lines in the IssueInvoiceDetail table. Submit then sends the header and those lines as
 * XML to a stored procedure. Both grids are bound to the shared dataset ds, and _isSubmit blocks a
 * second submission until button2_Click resets the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Aries.Common;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
namespace Galaxy.Client.Aries.Invoice
{
    /// <summary>
    /// A wizard form whose page changes are handled by WizardHelper through OnNextPage. It keeps
    /// its data in one DataSet bound to two grids.
    /// </summary>
    public class frmDirectInvoice : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the two tables below. The grids reach them by DataMember name, and the code refers
        /// to them by table name, so the names must match.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Uninvoiced receivables returned by the server query. The user ticks Selected and types
        /// br_IssueAmount for each one to invoice.
        /// </summary>
        private DataTable v_BusinessRec;
        private DataColumn br_BusinessRecID;
        private DataColumn br_IssueDescription;
        private DataColumn br_IssueInvoiceItem;
        private DataColumn br_Currency;
        private DataColumn br_UnissuedAmount;
        private DataColumn br_IssueAmount;
        /// <summary>
        /// Preview invoice lines built in OnNextPage. Submit reads this table row by row.
        /// </summary>
        private DataTable IssueInvoiceDetail;
        private DataColumn id_Description;
        private DataColumn id_Specification;
        private DataColumn id_Measure;
        private DataColumn id_Qty;
        private DataColumn id_UnitPrice;
        private DataColumn id_Amount;
        private DataColumn id_100TaxRate;
        private DataColumn id_Tax;
        /// <summary>
        /// The "Selected" column. Its false default means a row created without a value reads as
        /// unticked when OnNextPage casts the cell to bool.
        /// </summary>
        private DataColumn dataColumn1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.PictureBox picOK;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtInvoice;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtInvoiceNo2;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultIssueInvoiceDetail;
        private System.Windows.Forms.Label lb_tb_PayeeBankNameAccount;
        private System.Windows.Forms.Label lb_tb_PayerBankNameAccount;
        private System.Windows.Forms.Label lb_tb_PayerAddressTel;
        private System.Windows.Forms.Label lb_tb_PayerTaxRegistryNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lb_tb_Payee;
        private System.Windows.Forms.Label lb_tb_Payer;
        private System.Windows.Forms.TextBox tb_PayeeBankNameAccount;
        private System.Windows.Forms.TextBox tb_PayerBankNameAccount;
        private System.Windows.Forms.TextBox tb_PayerAddressTel;
        private System.Windows.Forms.TextBox tb_Remark;
        private System.Windows.Forms.TextBox tb_InvoiceRemark;
        private System.Windows.Forms.TextBox tb_Payee;
        private System.Windows.Forms.TextBox tb_PayerTaxRegistryNo;
        private System.Windows.Forms.TextBox tb_Payer;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultBusinessRec;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTrade;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneFee2;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMarketFee;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor AmountInvoice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cobBusinessCategory;
        private System.Windows.Forms.Label lb_in_Currency;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lb_uteCompany;
        private System.Windows.Forms.TextBox txtComputeNo;
        private System.Windows.Forms.TextBox txtInvoiceNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private UltraTextEditor uteCustomer;
        private System.Windows.Forms.Label lb_uteCustomer;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.GroupBox grpSplit;
        private System.Windows.Forms.Panel pnlBottom;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comCompany;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Holds the receivable id for each preview line. Fee lines store 0.
        /// </summary>
        private DataColumn dataColumn2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unetotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTaxNo;
        /// <summary>
        /// The "rp_Item" column, shown in the receivable grid. The code here does not read it.
        /// </summary>
        private DataColumn dataColumn3;
        private System.Windows.Forms.Button btnSaveNotIssue;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_BusinessRec", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn br_BusinessRecID_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("br_BusinessRecID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn br_IssueDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("br_IssueDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn br_IssueInvoiceItem = new Infragistics.Win.UltraWinGrid.UltraGridColumn("br_IssueInvoiceItem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn br_Currency = new Infragistics.Win.UltraWinGrid.UltraGridColumn("br_Currency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn br_UnissuedAmount_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("br_UnissuedAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn br_IssueAmount_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("br_IssueAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Selected = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rp_Item = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rp_Item");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("选择");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IssueInvoiceDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Description_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Specification_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Specification");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Measure_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Measure");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Qty_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_UnitPrice_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_UnitPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Amount_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_100TaxRate_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_100TaxRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn id_Tax_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Tax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn BusinessRecID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusinessRecID");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "id_Amount", 5, true, "IssueInvoiceDetail", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "id_Amount", 5, true);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultBusinessRec = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.v_BusinessRec = new System.Data.DataTable();
            this.br_BusinessRecID = new System.Data.DataColumn();
            this.br_IssueDescription = new System.Data.DataColumn();
            this.br_IssueInvoiceItem = new System.Data.DataColumn();
            this.br_Currency = new System.Data.DataColumn();
            this.br_UnissuedAmount = new System.Data.DataColumn();
            this.br_IssueAmount = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.IssueInvoiceDetail = new System.Data.DataTable();
            this.id_Description = new System.Data.DataColumn();
            this.id_Specification = new System.Data.DataColumn();
            this.id_Measure = new System.Data.DataColumn();
            this.id_Qty = new System.Data.DataColumn();
            this.id_UnitPrice = new System.Data.DataColumn();
            this.id_Amount = new System.Data.DataColumn();
            this.id_100TaxRate = new System.Data.DataColumn();
            this.id_Tax = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtTrade = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uneFee2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.uneMarketFee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.AmountInvoice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTaxNo = new System.Windows.Forms.TextBox();
            this.comCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cobBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_in_Currency = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lb_uteCompany = new System.Windows.Forms.Label();
            this.txtComputeNo = new System.Windows.Forms.TextBox();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uteCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_uteCustomer = new System.Windows.Forms.Label();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.unetotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.dtInvoice = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.txtInvoiceNo2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ultIssueInvoiceDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lb_tb_PayeeBankNameAccount = new System.Windows.Forms.Label();
            this.lb_tb_PayerBankNameAccount = new System.Windows.Forms.Label();
            this.lb_tb_PayerAddressTel = new System.Windows.Forms.Label();
            this.lb_tb_PayerTaxRegistryNo = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_tb_Payee = new System.Windows.Forms.Label();
            this.lb_tb_Payer = new System.Windows.Forms.Label();
            this.tb_PayeeBankNameAccount = new System.Windows.Forms.TextBox();
            this.tb_PayerBankNameAccount = new System.Windows.Forms.TextBox();
            this.tb_PayerAddressTel = new System.Windows.Forms.TextBox();
            this.tb_Remark = new System.Windows.Forms.TextBox();
            this.tb_InvoiceRemark = new System.Windows.Forms.TextBox();
            this.tb_Payee = new System.Windows.Forms.TextBox();
            this.tb_PayerTaxRegistryNo = new System.Windows.Forms.TextBox();
            this.tb_Payer = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.picOK = new System.Windows.Forms.PictureBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.grpSplit = new System.Windows.Forms.GroupBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSaveNotIssue = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultBusinessRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_BusinessRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueInvoiceDetail)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneFee2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMarketFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountInvoice)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCustomer)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unetotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultIssueInvoiceDetail)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultBusinessRec);
            this.ultraTabPageControl1.Controls.Add(this.groupBox2);
            this.ultraTabPageControl1.Controls.Add(this.groupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(793, 507);
            // 
            // ultBusinessRec
            // 
            br_BusinessRecID_2.Header.VisiblePosition = 1;
            br_BusinessRecID_2.Width = 48;
            br_IssueDescription.Header.VisiblePosition = 2;
            br_IssueInvoiceItem.Header.VisiblePosition = 3;
            br_Currency.Header.VisiblePosition = 5;
            br_UnissuedAmount_2.Header.VisiblePosition = 6;
            br_IssueAmount_2.Header.VisiblePosition = 7;
            Selected.Header.VisiblePosition = 0;
            rp_Item.Header.VisiblePosition = 4;
            rp_Item.Width = 85;
            ultraGridBand1.Columns.AddRange(new object[] {
            br_BusinessRecID_2,
            br_IssueDescription,
            br_IssueInvoiceItem,
            br_Currency,
            br_UnissuedAmount_2,
            br_IssueAmount_2,
            Selected,
            rp_Item});
            this.ultBusinessRec.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultBusinessRec.DataMember = "v_BusinessRec";
            this.ultBusinessRec.DataSource = this.ds;
            this.ultBusinessRec.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultBusinessRec.Location = new System.Drawing.Point(0, 158);
            this.ultBusinessRec.Name = "ultBusinessRec";
            this.ultBusinessRec.Size = new System.Drawing.Size(793, 228);
            this.ultBusinessRec.TabIndex = 16;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.v_BusinessRec,
            this.IssueInvoiceDetail});
            // 
            // v_BusinessRec
            // 
            this.v_BusinessRec.Columns.AddRange(new System.Data.DataColumn[] {
            this.br_BusinessRecID,
            this.br_IssueDescription,
            this.br_IssueInvoiceItem,
            this.br_Currency,
            this.br_UnissuedAmount,
            this.br_IssueAmount,
            this.dataColumn1,
            this.dataColumn3});
            this.v_BusinessRec.TableName = "v_BusinessRec";
            // 
            // br_BusinessRecID
            // 
            this.br_BusinessRecID.Caption = "编号";
            this.br_BusinessRecID.ColumnName = "br_BusinessRecID";
            this.br_BusinessRecID.DataType = typeof(int);
            // 
            // br_IssueDescription
            // 
            this.br_IssueDescription.Caption = "业务应收描述";
            this.br_IssueDescription.ColumnName = "br_IssueDescription";
            // 
            // br_IssueInvoiceItem
            // 
            this.br_IssueInvoiceItem.Caption = "开票项目名称";
            this.br_IssueInvoiceItem.ColumnName = "br_IssueInvoiceItem";
            // 
            // br_Currency
            // 
            this.br_Currency.Caption = "币种";
            this.br_Currency.ColumnName = "br_Currency";
            // 
            // br_UnissuedAmount
            // 
            this.br_UnissuedAmount.Caption = "未开票金额";
            this.br_UnissuedAmount.ColumnName = "br_UnissuedAmount";
            this.br_UnissuedAmount.DataType = typeof(decimal);
            // 
            // br_IssueAmount
            // 
            this.br_IssueAmount.Caption = "本次金额";
            this.br_IssueAmount.ColumnName = "br_IssueAmount";
            this.br_IssueAmount.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "选择";
            this.dataColumn1.ColumnName = "Selected";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "费收项目";
            this.dataColumn3.ColumnName = "rp_Item";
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
            this.dataColumn2});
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
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "BusinessRecID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtTrade);
            this.groupBox2.Controls.Add(this.uneFee2);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.uneMarketFee);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.AmountInvoice);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 101);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(793, 61);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // dtTrade
            // 
            this.dtTrade.DateTime = new System.DateTime(2011, 4, 15, 0, 0, 0, 0);
            this.dtTrade.FormatString = "yyyy-MM";
            this.dtTrade.Location = new System.Drawing.Point(77, 23);
            this.dtTrade.Name = "dtTrade";
            this.dtTrade.Size = new System.Drawing.Size(92, 21);
            this.dtTrade.TabIndex = 304;
            this.dtTrade.Value = new System.DateTime(2011, 4, 15, 0, 0, 0, 0);
            // 
            // uneFee2
            // 
            this.uneFee2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uneFee2.Location = new System.Drawing.Point(607, 23);
            this.uneFee2.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.uneFee2.Name = "uneFee2";
            this.uneFee2.NullText = "0";
            this.uneFee2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneFee2.PromptChar = ' ';
            this.uneFee2.Size = new System.Drawing.Size(83, 23);
            this.uneFee2.TabIndex = 275;
            this.uneFee2.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 14);
            this.label17.TabIndex = 303;
            this.label17.Text = "交易年月";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(554, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 17);
            this.label6.TabIndex = 276;
            this.label6.Text = "代抄费";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // uneMarketFee
            // 
            this.uneMarketFee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uneMarketFee.Location = new System.Drawing.Point(454, 24);
            this.uneMarketFee.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.uneMarketFee.Name = "uneMarketFee";
            this.uneMarketFee.NullText = "0";
            this.uneMarketFee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneMarketFee.PromptChar = ' ';
            this.uneMarketFee.Size = new System.Drawing.Size(94, 23);
            this.uneMarketFee.TabIndex = 273;
            this.uneMarketFee.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(383, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 274;
            this.label7.Text = "市场管理费";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AmountInvoice
            // 
            this.AmountInvoice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AmountInvoice.Location = new System.Drawing.Point(257, 23);
            this.AmountInvoice.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.AmountInvoice.Name = "AmountInvoice";
            this.AmountInvoice.NullText = "0";
            this.AmountInvoice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.AmountInvoice.PromptChar = ' ';
            this.AmountInvoice.Size = new System.Drawing.Size(120, 23);
            this.AmountInvoice.TabIndex = 271;
            this.AmountInvoice.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.AmountInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AmountInvoice_KeyDown);
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(186, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 272;
            this.label9.Text = "市场交易额";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtTaxNo);
            this.groupBox1.Controls.Add(this.comCompany);
            this.groupBox1.Controls.Add(this.cobBusinessCategory);
            this.groupBox1.Controls.Add(this.lb_in_Currency);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.lb_uteCompany);
            this.groupBox1.Controls.Add(this.txtComputeNo);
            this.groupBox1.Controls.Add(this.txtInvoiceNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.uteCustomer);
            this.groupBox1.Controls.Add(this.lb_uteCustomer);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(793, 101);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(391, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 304;
            this.label4.Text = "税号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTaxNo
            // 
            this.txtTaxNo.Location = new System.Drawing.Point(452, 68);
            this.txtTaxNo.Name = "txtTaxNo";
            this.txtTaxNo.Size = new System.Drawing.Size(120, 21);
            this.txtTaxNo.TabIndex = 303;
            this.txtTaxNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTaxNo_KeyDown);
            // 
            // comCompany
            // 
            this.comCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.comCompany.Location = new System.Drawing.Point(79, 12);
            this.comCompany.Name = "comCompany";
            this.comCompany.Size = new System.Drawing.Size(306, 21);
            this.comCompany.TabIndex = 302;
            this.comCompany.ValueChanged += new System.EventHandler(this.comCompany_ValueChanged);
            // 
            // cobBusinessCategory
            // 
            this.cobBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cobBusinessCategory.Location = new System.Drawing.Point(398, 39);
            this.cobBusinessCategory.Name = "cobBusinessCategory";
            this.cobBusinessCategory.Size = new System.Drawing.Size(174, 21);
            this.cobBusinessCategory.TabIndex = 301;
            // 
            // lb_in_Currency
            // 
            this.lb_in_Currency.Location = new System.Drawing.Point(392, 15);
            this.lb_in_Currency.Name = "lb_in_Currency";
            this.lb_in_Currency.Size = new System.Drawing.Size(81, 15);
            this.lb_in_Currency.TabIndex = 300;
            this.lb_in_Currency.Text = "市场交易类别";
            this.lb_in_Currency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(607, 20);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(607, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lb_uteCompany
            // 
            this.lb_uteCompany.Location = new System.Drawing.Point(17, 16);
            this.lb_uteCompany.Name = "lb_uteCompany";
            this.lb_uteCompany.Size = new System.Drawing.Size(55, 14);
            this.lb_uteCompany.TabIndex = 298;
            this.lb_uteCompany.Text = "发票抬头";
            this.lb_uteCompany.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtComputeNo
            // 
            this.txtComputeNo.Location = new System.Drawing.Point(78, 39);
            this.txtComputeNo.Name = "txtComputeNo";
            this.txtComputeNo.Size = new System.Drawing.Size(120, 21);
            this.txtComputeNo.TabIndex = 287;
            this.txtComputeNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComputeNo_KeyDown);
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(266, 36);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(120, 21);
            this.txtInvoiceNo.TabIndex = 286;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(17, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 275;
            this.label1.Text = "电脑编码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(205, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 274;
            this.label2.Text = "发票号码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // uteCustomer
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.uteCustomer.Appearance = appearance1;
            this.uteCustomer.BackColor = System.Drawing.Color.White;
            editorButton1.Key = "选择";
            editorButton1.Text = "选择";
            this.uteCustomer.ButtonsRight.Add(editorButton1);
            this.uteCustomer.Location = new System.Drawing.Point(77, 67);
            this.uteCustomer.Name = "uteCustomer";
            this.uteCustomer.ReadOnly = true;
            this.uteCustomer.Size = new System.Drawing.Size(302, 21);
            this.uteCustomer.TabIndex = 270;
            this.uteCustomer.TextChanged += new System.EventHandler(this.uteCustomer_TextChanged);
            // 
            // lb_uteCustomer
            // 
            this.lb_uteCustomer.ForeColor = System.Drawing.Color.Maroon;
            this.lb_uteCustomer.Location = new System.Drawing.Point(17, 71);
            this.lb_uteCustomer.Name = "lb_uteCustomer";
            this.lb_uteCustomer.Size = new System.Drawing.Size(55, 14);
            this.lb_uteCustomer.TabIndex = 271;
            this.lb_uteCustomer.Text = "客户名称";
            this.lb_uteCustomer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.unetotal);
            this.ultraTabPageControl2.Controls.Add(this.label3);
            this.ultraTabPageControl2.Controls.Add(this.label13);
            this.ultraTabPageControl2.Controls.Add(this.dtInvoice);
            this.ultraTabPageControl2.Controls.Add(this.label12);
            this.ultraTabPageControl2.Controls.Add(this.txtInvoiceNo2);
            this.ultraTabPageControl2.Controls.Add(this.label11);
            this.ultraTabPageControl2.Controls.Add(this.ultIssueInvoiceDetail);
            this.ultraTabPageControl2.Controls.Add(this.lb_tb_PayeeBankNameAccount);
            this.ultraTabPageControl2.Controls.Add(this.lb_tb_PayerBankNameAccount);
            this.ultraTabPageControl2.Controls.Add(this.lb_tb_PayerAddressTel);
            this.ultraTabPageControl2.Controls.Add(this.lb_tb_PayerTaxRegistryNo);
            this.ultraTabPageControl2.Controls.Add(this.label16);
            this.ultraTabPageControl2.Controls.Add(this.label8);
            this.ultraTabPageControl2.Controls.Add(this.lb_tb_Payee);
            this.ultraTabPageControl2.Controls.Add(this.lb_tb_Payer);
            this.ultraTabPageControl2.Controls.Add(this.tb_PayeeBankNameAccount);
            this.ultraTabPageControl2.Controls.Add(this.tb_PayerBankNameAccount);
            this.ultraTabPageControl2.Controls.Add(this.tb_PayerAddressTel);
            this.ultraTabPageControl2.Controls.Add(this.tb_Remark);
            this.ultraTabPageControl2.Controls.Add(this.tb_InvoiceRemark);
            this.ultraTabPageControl2.Controls.Add(this.tb_Payee);
            this.ultraTabPageControl2.Controls.Add(this.tb_PayerTaxRegistryNo);
            this.ultraTabPageControl2.Controls.Add(this.tb_Payer);
            this.ultraTabPageControl2.Controls.Add(this.label10);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(793, 507);
            // 
            // unetotal
            // 
            this.unetotal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unetotal.Location = new System.Drawing.Point(588, 315);
            this.unetotal.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.unetotal.Name = "unetotal";
            this.unetotal.NullText = "0";
            this.unetotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.unetotal.PromptChar = ' ';
            this.unetotal.Size = new System.Drawing.Size(94, 23);
            this.unetotal.TabIndex = 308;
            this.unetotal.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(515, 320);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 309;
            this.label3.Text = "开票金额";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(645, 363);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(137, 12);
            this.label13.TabIndex = 307;
            this.label13.Text = "按 [提交] 保存开票信息";
            // 
            // dtInvoice
            // 
            this.dtInvoice.FormatString = "yyyy-MM-dd";
            this.dtInvoice.Location = new System.Drawing.Point(395, 19);
            this.dtInvoice.Name = "dtInvoice";
            this.dtInvoice.Size = new System.Drawing.Size(114, 21);
            this.dtInvoice.TabIndex = 306;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(330, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 14);
            this.label12.TabIndex = 305;
            this.label12.Text = "开票日期";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtInvoiceNo2
            // 
            this.txtInvoiceNo2.Location = new System.Drawing.Point(191, 19);
            this.txtInvoiceNo2.Name = "txtInvoiceNo2";
            this.txtInvoiceNo2.Size = new System.Drawing.Size(120, 21);
            this.txtInvoiceNo2.TabIndex = 288;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(130, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 14);
            this.label11.TabIndex = 287;
            this.label11.Text = "发票号码";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultIssueInvoiceDetail
            // 
            ultraGridBand2.Columns.AddRange(new object[] {
            id_Description_2,
            id_Specification_2,
            id_Measure_2,
            id_Qty_2,
            id_UnitPrice_2,
            id_Amount_2,
            id_100TaxRate_2,
            id_Tax_2,
            BusinessRecID});
            id_Description_2.Header.VisiblePosition = 0;
            id_Specification_2.Header.VisiblePosition = 1;
            id_Measure_2.Header.VisiblePosition = 2;
            id_Measure_2.Width = 67;
            id_Qty_2.Header.VisiblePosition = 3;
            id_UnitPrice_2.Header.VisiblePosition = 4;
            id_UnitPrice_2.Width = 59;
            id_Amount_2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            id_Amount_2.Header.VisiblePosition = 5;
            id_Amount_2.Width = 75;
            id_100TaxRate_2.Header.VisiblePosition = 6;
            id_100TaxRate_2.Width = 52;
            id_Tax_2.Header.VisiblePosition = 7;
            id_Tax_2.Width = 67;
            BusinessRecID.Header.VisiblePosition = 8;
            BusinessRecID.Hidden = true;
            summarySettings1.GroupBySummaryValueAppearance = appearance2;
            ultraGridBand2.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            this.ultIssueInvoiceDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultIssueInvoiceDetail.DataMember = "IssueInvoiceDetail";
            this.ultIssueInvoiceDetail.DataSource = this.ds;
            this.ultIssueInvoiceDetail.Location = new System.Drawing.Point(16, 127);
            this.ultIssueInvoiceDetail.Name = "ultIssueInvoiceDetail";
            this.ultIssueInvoiceDetail.Size = new System.Drawing.Size(764, 179);
            this.ultIssueInvoiceDetail.TabIndex = 32;
            // 
            // lb_tb_PayeeBankNameAccount
            // 
            this.lb_tb_PayeeBankNameAccount.AutoSize = true;
            this.lb_tb_PayeeBankNameAccount.ForeColor = System.Drawing.Color.Maroon;
            this.lb_tb_PayeeBankNameAccount.Location = new System.Drawing.Point(448, 100);
            this.lb_tb_PayeeBankNameAccount.Name = "lb_tb_PayeeBankNameAccount";
            this.lb_tb_PayeeBankNameAccount.Size = new System.Drawing.Size(89, 12);
            this.lb_tb_PayeeBankNameAccount.TabIndex = 26;
            this.lb_tb_PayeeBankNameAccount.Text = "收款人银行帐号";
            // 
            // lb_tb_PayerBankNameAccount
            // 
            this.lb_tb_PayerBankNameAccount.AutoSize = true;
            this.lb_tb_PayerBankNameAccount.Location = new System.Drawing.Point(448, 76);
            this.lb_tb_PayerBankNameAccount.Name = "lb_tb_PayerBankNameAccount";
            this.lb_tb_PayerBankNameAccount.Size = new System.Drawing.Size(89, 12);
            this.lb_tb_PayerBankNameAccount.TabIndex = 27;
            this.lb_tb_PayerBankNameAccount.Text = "付款人银行帐号";
            // 
            // lb_tb_PayerAddressTel
            // 
            this.lb_tb_PayerAddressTel.AutoSize = true;
            this.lb_tb_PayerAddressTel.Location = new System.Drawing.Point(14, 76);
            this.lb_tb_PayerAddressTel.Name = "lb_tb_PayerAddressTel";
            this.lb_tb_PayerAddressTel.Size = new System.Drawing.Size(53, 12);
            this.lb_tb_PayerAddressTel.TabIndex = 24;
            this.lb_tb_PayerAddressTel.Text = "地址电话";
            // 
            // lb_tb_PayerTaxRegistryNo
            // 
            this.lb_tb_PayerTaxRegistryNo.AutoSize = true;
            this.lb_tb_PayerTaxRegistryNo.Location = new System.Drawing.Point(436, 52);
            this.lb_tb_PayerTaxRegistryNo.Name = "lb_tb_PayerTaxRegistryNo";
            this.lb_tb_PayerTaxRegistryNo.Size = new System.Drawing.Size(101, 12);
            this.lb_tb_PayerTaxRegistryNo.TabIndex = 25;
            this.lb_tb_PayerTaxRegistryNo.Text = "付款纳税人识别号";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(258, 315);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 30;
            this.label16.Text = "备    注";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 321);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 31;
            this.label8.Text = "发票备注";
            // 
            // lb_tb_Payee
            // 
            this.lb_tb_Payee.AutoSize = true;
            this.lb_tb_Payee.ForeColor = System.Drawing.Color.Maroon;
            this.lb_tb_Payee.Location = new System.Drawing.Point(14, 103);
            this.lb_tb_Payee.Name = "lb_tb_Payee";
            this.lb_tb_Payee.Size = new System.Drawing.Size(53, 12);
            this.lb_tb_Payee.TabIndex = 28;
            this.lb_tb_Payee.Text = "收 款 人";
            // 
            // lb_tb_Payer
            // 
            this.lb_tb_Payer.AutoSize = true;
            this.lb_tb_Payer.ForeColor = System.Drawing.Color.Maroon;
            this.lb_tb_Payer.Location = new System.Drawing.Point(14, 49);
            this.lb_tb_Payer.Name = "lb_tb_Payer";
            this.lb_tb_Payer.Size = new System.Drawing.Size(53, 12);
            this.lb_tb_Payer.TabIndex = 29;
            this.lb_tb_Payer.Text = "付 款 人";
            // 
            // tb_PayeeBankNameAccount
            // 
            this.tb_PayeeBankNameAccount.Location = new System.Drawing.Point(543, 100);
            this.tb_PayeeBankNameAccount.Name = "tb_PayeeBankNameAccount";
            this.tb_PayeeBankNameAccount.Size = new System.Drawing.Size(250, 21);
            this.tb_PayeeBankNameAccount.TabIndex = 23;
            // 
            // tb_PayerBankNameAccount
            // 
            this.tb_PayerBankNameAccount.Location = new System.Drawing.Point(543, 73);
            this.tb_PayerBankNameAccount.Name = "tb_PayerBankNameAccount";
            this.tb_PayerBankNameAccount.Size = new System.Drawing.Size(250, 21);
            this.tb_PayerBankNameAccount.TabIndex = 18;
            // 
            // tb_PayerAddressTel
            // 
            this.tb_PayerAddressTel.Location = new System.Drawing.Point(73, 73);
            this.tb_PayerAddressTel.Name = "tb_PayerAddressTel";
            this.tb_PayerAddressTel.Size = new System.Drawing.Size(357, 21);
            this.tb_PayerAddressTel.TabIndex = 17;
            // 
            // tb_Remark
            // 
            this.tb_Remark.Location = new System.Drawing.Point(329, 315);
            this.tb_Remark.Multiline = true;
            this.tb_Remark.Name = "tb_Remark";
            this.tb_Remark.Size = new System.Drawing.Size(180, 63);
            this.tb_Remark.TabIndex = 16;
            // 
            // tb_InvoiceRemark
            // 
            this.tb_InvoiceRemark.Location = new System.Drawing.Point(73, 318);
            this.tb_InvoiceRemark.Multiline = true;
            this.tb_InvoiceRemark.Name = "tb_InvoiceRemark";
            this.tb_InvoiceRemark.Size = new System.Drawing.Size(174, 63);
            this.tb_InvoiceRemark.TabIndex = 19;
            // 
            // tb_Payee
            // 
            this.tb_Payee.Location = new System.Drawing.Point(73, 100);
            this.tb_Payee.Name = "tb_Payee";
            this.tb_Payee.Size = new System.Drawing.Size(357, 21);
            this.tb_Payee.TabIndex = 22;
            // 
            // tb_PayerTaxRegistryNo
            // 
            this.tb_PayerTaxRegistryNo.Location = new System.Drawing.Point(543, 46);
            this.tb_PayerTaxRegistryNo.Name = "tb_PayerTaxRegistryNo";
            this.tb_PayerTaxRegistryNo.Size = new System.Drawing.Size(250, 21);
            this.tb_PayerTaxRegistryNo.TabIndex = 21;
            // 
            // tb_Payer
            // 
            this.tb_Payer.Location = new System.Drawing.Point(73, 46);
            this.tb_Payer.Name = "tb_Payer";
            this.tb_Payer.Size = new System.Drawing.Size(357, 21);
            this.tb_Payer.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 15;
            this.label10.Text = "请输入开票信息";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.picOK);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(793, 507);
            // 
            // picOK
            // 
            this.picOK.Location = new System.Drawing.Point(253, 120);
            this.picOK.Name = "picOK";
            this.picOK.Size = new System.Drawing.Size(300, 200);
            this.picOK.TabIndex = 11;
            this.picOK.TabStop = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(793, 507);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(793, 507);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabMain.Controls.Add(this.ultraTabPageControl1);
            this.tabMain.Controls.Add(this.ultraTabPageControl2);
            this.tabMain.Controls.Add(this.ultraTabPageControl3);
            this.tabMain.Controls.Add(this.ultraTabPageControl4);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabMain.Size = new System.Drawing.Size(793, 507);
            this.tabMain.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabMain.TabIndex = 19;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "tab4";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "tab3";
            this.tabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(607, 18);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 30);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(707, 18);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(516, 20);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 30);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "上一步";
            this.btnPrev.UseVisualStyleBackColor = true;
            // 
            // grpSplit
            // 
            this.grpSplit.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSplit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpSplit.Location = new System.Drawing.Point(0, 0);
            this.grpSplit.Name = "grpSplit";
            this.grpSplit.Size = new System.Drawing.Size(793, 10);
            this.grpSplit.TabIndex = 0;
            this.grpSplit.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnSaveNotIssue);
            this.pnlBottom.Controls.Add(this.button2);
            this.pnlBottom.Controls.Add(this.button1);
            this.pnlBottom.Controls.Add(this.grpSplit);
            this.pnlBottom.Controls.Add(this.btnPrev);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnNext);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 450);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(793, 57);
            this.pnlBottom.TabIndex = 20;
            // 
            // btnSaveNotIssue
            // 
            this.btnSaveNotIssue.Location = new System.Drawing.Point(188, 20);
            this.btnSaveNotIssue.Name = "btnSaveNotIssue";
            this.btnSaveNotIssue.Size = new System.Drawing.Size(75, 30);
            this.btnSaveNotIssue.TabIndex = 6;
            this.btnSaveNotIssue.Text = "暂不开票";
            this.btnSaveNotIssue.UseVisualStyleBackColor = true;
            this.btnSaveNotIssue.Visible = false;
            this.btnSaveNotIssue.Click += new System.EventHandler(this.btnSaveNotIssue_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(98, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 30);
            this.button2.TabIndex = 5;
            this.button2.Text = "继续开票";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 30);
            this.button1.TabIndex = 4;
            this.button1.Text = "催款查看";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmDirectInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 507);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.tabMain);
            this.Name = "frmDirectInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "市场管理费开票";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultBusinessRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_BusinessRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueInvoiceDetail)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneFee2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMarketFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountInvoice)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCustomer)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unetotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultIssueInvoiceDetail)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// True after a successful Submit. Submit refuses to run again until button2_Click clears
        /// it.
        /// </summary>
        private bool _isSubmit = false;
        /// <summary>
        /// Read only by RefreshButtons to choose button labels and states.
        /// </summary>
        private ButtonStatus _CurrenPage = ButtonStatus.First;
        /// <summary>
        /// In the NewInvoice state, RefreshButtons uses this to choose between the continue and
        /// finish layouts.
        /// </summary>
        private bool _allowContinue = true;
        /// <summary>
        /// Created in InitForm. It drives page changes and calls OnNextPage before leaving a page.
        /// </summary>
        private Environment.Common.WizardHelper _thisWizard;
        /// <summary>
        /// Reset and added up in OnNextPage from the ticked receivables only.
        /// </summary>
        private decimal _dTotalAmount;
        /// <summary>
        /// Once btnSaveNotIssue_Click sets it, every later Submit sends savetradedata as "1".
        /// </summary>
        private bool isSaveNotIssue = false;

        /// <summary>
        /// InitializeComponent must run first, because InitForm uses the controls and the dataset
        /// it creates.
        /// </summary>
        public frmDirectInvoice()
        {
            InitializeComponent();
            InitForm();
            InitGrid();
        }

        /// <summary>
        /// Wires the wizard, loads the two combo lists and sets the starting values on page one.
        /// </summary>
        private void InitForm()
        {
            // The wizard is given the tab control and the three navigation buttons so it can
            // switch pages and manage them.
            _thisWizard = new WizardHelper(this, tabMain, btnPrev, btnNext, btnClose);
            // Marks page index 1, the preview page, as the submit page, so its Next action leads
            // into Submit through OnNextPage.
            _thisWizard.SetSubmitPage((int)ButtonStatus.Second, true);
            _thisWizard.AllowContinue = true;
            // Page changes are checked by OnNextPage, which can block a move by leaving isContinue
            // false.
            _thisWizard.OnNextPage += new WizardHelperEventHandler(this.OnNextPage);

            // The image shown on the confirmation page after a successful submit.
            picOK.Image = global::Galaxy.Client.Aries.Properties.Resources.OK;

            // Makes uteCustomer a customer picker. The rest of the form reads the chosen id from
            // its Tag and the name from its Text.
            FormatControl.SetCustomerSelectControl(uteCustomer, true, false);
            // The category list is limited to children of one parent category, and the company
            // list to four fixed company ids. The defaults set below must be among these.
            App.SetUltraComboxEditorBySql(cobBusinessCategory, " select *  from BusinessCategory where [bc_ParentCategory]='市场服务'", "bc_BusinessCategory", "bc_BusinessCategoryID", true);
            App.SetUltraComboxEditorBySql(comCompany, " select *  from company where cp_companyID in( 26 , 36,37,27) ", "cp_Company", "cp_CompanyID", true);
            // Applies the shared edit style to the preview grid, so the preview lines can be
            // edited before submit.
            GridFX.SetEditDefaultStyle(ultIssueInvoiceDetail);
            
            cobBusinessCategory.Value = 1;
            // comCompany_ValueChanged is wired in InitializeComponent, so setting this value also
            // fetches an invoice number when the form opens.
            comCompany.Value = 26;
            // The trade month defaults to the previous month. Only year and month are shown, and
            // only yyyyMM is used in fee line specifications.
            dtTrade.Value = DateTime.Now.AddMonths(-1);
        }

        private void InitGrid()
        {
        }

        /// <summary>
        /// Called by the wizard with the index of the page being left. Page 0 validates and builds
        /// the preview, page 1 submits, and page 2 goes back to the start.
        /// </summary>
        private void OnNextPage(int nTabIndex, ref bool isContinue)
        {
            // Starts as false, so every early return below leaves the wizard on the current page.
            // Only the paths that finish set it to true.
            isContinue = false;
            // Leaving the input page. Every ticked receivable must pass both checks before any
            // move forward.
            if (nTabIndex == 0) //from "信息输入" to "预览"
            {
               
                // Preview lines are rebuilt from scratch on each forward move. Going back and
                // forward again therefore replaces the lines rather than appending a second copy.
                ds.Tables["IssueInvoiceDetail"].Clear();
                // The total is rebuilt together with the lines, so it never carries over from an
                // earlier preview.
                _dTotalAmount = 0;
                //循环选择对应的业务费收项目 并提示是否准确
                foreach (UltraGridRow row in ultBusinessRec.Rows)
                {
                    // Only ticked rows are checked or invoiced. Unticked rows with amounts typed
                    // in are ignored.
                    if ((bool)row.Cells["selected"].Value)
                    {
                        // The empty-string test must stay first: the short-circuit keeps an empty
                        // cell from reaching the decimal cast, which would throw.
                        if (row.Cells["br_IssueAmount"].Value.ToString() == string.Empty || (decimal)row.Cells["br_IssueAmount"].Value <= 0)
                        {
                            ApplicationManagement.ReportInformation(this, "请输入本次金额！");
                            return;
                        }
                        // A selected receivable may be invoiced in part but never beyond its
                        // uninvoiced balance. For example, 300 is accepted against 500 unissued,
                        // but 600 is rejected.
                        if ((decimal)row.Cells["br_UnissuedAmount"].Value < (decimal)row.Cells["br_IssueAmount"].Value)
                        {
                            ApplicationManagement.ReportInformation(this, "本次金额不得大于未开金额！");
                            return;
                        }

                        // The running total covers only selected receivables. Fee lines added
                        // below are not part of it; GetInvoiceAmount sums them into the displayed
                        // total instead.
                        _dTotalAmount += (decimal)row.Cells["br_IssueAmount"].Value;
                        // The receivable description becomes the line description, and its invoice
                        // item name becomes the specification.
                        string desc = row.Cells["br_IssueDescription"].Value.ToString();
                        string Spec = row.Cells["br_IssueInvoiceItem"].Value.ToString();
                        // The same value is passed as unit price and amount because every detail
                        // line is written with quantity 1.
                        double price = Convert.ToDouble(row.Cells["br_IssueAmount"].Value);
                        // The id is read back from the cell text, so the preview line keeps a link
                        // to its receivable.
                        int businessrecid = int.Parse(row.Cells["br_Businessrecid"].Value.ToString());

                        // Adds one preview line per ticked receivable, in grid order, before the
                        // fee lines.
                        InsertDetail(desc, Spec, price, price, businessrecid);
                    }
                }
                //额外的部分插入费用项：
                InsertDetail("交易服务费", "交易服务费" + dtTrade.DateTime.ToString("yyyyMM"),Convert.ToDouble( uneMarketFee.Value),Convert.ToDouble( uneMarketFee.Value) , 0);
                // The trade service fee line just above is always added, even when it is 0. The
                // second fee is added only when it is a positive number; for example, 0 or an
                // empty editor adds no line, while 35.5 adds one.
                if (uneFee2.Value != null && uneFee2.Value != DBNull.Value && Convert.ToDouble(uneFee2.Value) > 0)
                    InsertDetail("代抄费", "代抄费" + dtTrade.DateTime.ToString("yyyyMM"), Convert.ToDouble(uneFee2.Value), Convert.ToDouble(uneFee2.Value), 0);
                // Payer, payee and invoice number are copied from page one each time the preview
                // is built. Edits made on the preview page are overwritten if the user goes back
                // and forward again.
                txtInvoiceNo2.Text = txtInvoiceNo.Text;
                // The payer is the selected customer's name, and the payee is the invoicing
                // company's display text.
                tb_Payer.Text = uteCustomer.Text;
                tb_Payee.Text = comCompany.Text;
                // The payee bank account is looked up by parameter name, keyed on the selected
                // invoicing company id.
                tb_PayeeBankNameAccount.Text = App.GetParamStringValue("服务业统一发票收款人默认银行帐号", comCompany.Value.ToString());
                // Puts the sum of all preview lines, fees included, into the total box on the
                // preview page.
                GetInvoiceAmount();
                // Set only after the preview is fully built, so a failed check above leaves the
                // user on page one.
                isContinue = true;
            }
            else if (nTabIndex == 1)
            {
                // Submit shows its own message on failure, so this branch just stays on the page
                // when it returns false.
                if (!Submit())
                    return;
                // Reached only when Submit returned true, so the wizard moves to the confirmation
                // page only after a successful post.
                isContinue = true;
            }
            else if (nTabIndex == 2)
            {
                isContinue = true;
                // Moving on from the last page sends the wizard back to the first page for another
                // invoice.
                tabMain.SelectedTab = tabMain.Tabs[0];
            }
        }
        /// <summary>
        /// 插入开票的单项
        /// </summary> 
        private void InsertDetail(string Desc,string Spec,double price,double amount,int businessrecid)
        {
            // Every detail row is built with the same fixed measure, quantity, tax rate and zero
            // tax. Only description, specification, amounts and the receivable id vary.
            DataRow nrow = ds.Tables["IssueInvoiceDetail"].NewRow();
            // The column names written here are the ones Submit reads back when it builds the
            // detail XML.
            nrow["id_Description"] = Desc;
            nrow["id_Specification"] = Spec;
            nrow["id_Measure"] = "个";//计量单位
            nrow["id_Qty"] = 1;//数量
            nrow["id_UnitPrice"] = price;//单价
            nrow["id_Amount"] = amount;//含税金额
            // The rate is stored as a whole percentage, 17 meaning 17%, not as 0.17.
            nrow["id_100TaxRate"] = 17;//税率 17 6 %的形式存储
            nrow["id_Tax"] = 0;
            // Fee lines pass 0 here because they are not tied to any business receivable.
            // Receivable lines carry the receivable's id.
            nrow["businessrecid"] = businessrecid;
            // New lines are added directly to the bound table, so they appear in the preview grid
            // at once.
            ds.Tables["IssueInvoiceDetail"].Rows.Add(nrow);
        }
        
        private void GetInvoiceAmount()
        {
            // Sums every preview line, fee lines included. For example, receivables of 1000 plus a
            // fee of 200 and a second fee of 50 give 1250.
            decimal amount = 0;
            foreach (DataRow row in ds.Tables["IssueInvoiceDetail"].Rows)
            {
                amount += Convert.ToDecimal(row["id_Amount"]);
            }
            // Display only: Submit does not send this box, only the individual line amounts.
            unetotal.Value = amount;
        }
        
        private void ultRecPay_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }
        /// <summary>
        /// 检查金额是否相同并提交入库
        /// </summary>
        /// <returns></returns>
        private bool Submit()
        {
            // Any exception during XML building or the call is caught below and turned into a
            // message and a false result.
            try
            {
                // Once a submission succeeds, further attempts are refused until button2_Click
                // resets the flag. This stops the same invoice from being posted twice through the
                // submit page.
                if (_isSubmit)
                {
                    MessageBox.Show("已经提交，不能再次提交，请点击新建发票按钮或关闭！");
                    return false;
                }
                //总体情况
                myxml xmlcon = new myxml();
                // The XML has one condition element with the header values, followed by one detail
                // element for each preview line.
                xmlcon.start();
                xmlcon.WriteStartElement("condition");
                // The same procedure serves both actions. This flag tells it whether to save trade
                // data only ("1") or to issue the invoice ("0").
                if(isSaveNotIssue)
                    xmlcon.WriteElementString("savetradedata", "1");
                else 
                    xmlcon.WriteElementString("savetradedata", "0");
                // The company id from the combo value, not its display text.
                xmlcon.WriteElementString("invoicecompanyid", comCompany.Value);
                
                // The customer id comes from the Tag set by the code lookups or the customer
                // selector.
                xmlcon.WriteElementString("customerid", uteCustomer.Tag);
                // The trade amount and both fees are taken from the page-one editors as they stand
                // now, not from the preview lines.
                xmlcon.WriteElementString("tradeamount", AmountInvoice.Value);
                xmlcon.WriteElementString("tradefee", uneMarketFee.Value);
                xmlcon.WriteElementString("fee2", uneFee2.Value);
                // Both date editors are cast directly, so each must hold a value when this runs. A
                // null value throws, and the catch below reports the error.
                xmlcon.WriteElementString("dttrade", (DateTime)dtTrade.Value);
                xmlcon.WriteElementString("dtinvoice", (DateTime)dtInvoice.Value);
                
                xmlcon.WriteElementString("iv_payer                ", tb_Payer.Text);
                xmlcon.WriteElementString("iv_payertaxregistryno   ", tb_PayerTaxRegistryNo.Text);
                xmlcon.WriteElementString("iv_payeraddresstel      ", tb_PayerAddressTel.Text);
                xmlcon.WriteElementString("iv_payerbanknameaccount ", tb_PayerBankNameAccount.Text);
                xmlcon.WriteElementString("iv_payee                ", tb_Payee.Text);
                xmlcon.WriteElementString("iv_payeebanknameaccount ", tb_PayeeBankNameAccount.Text);
                xmlcon.WriteElementString("businesscategoryid  ", cobBusinessCategory.Value);
                xmlcon.WriteElementString("iv_remark                ", tb_InvoiceRemark.Text);
                // The invoice book number is always sent empty.
                xmlcon.WriteElementString("iv_invoicebookno ", "");
                // The invoice number is taken from the preview page box, which OnNextPage filled
                // from page one and the user may have edited.
                xmlcon.WriteElementString("iv_invoiceno ", txtInvoiceNo2.Text);
                xmlcon.WriteElementString("remark                ", tb_Remark.Text);
                xmlcon.WriteEndElement();
                //具体明细
                foreach (DataRow row in ds.Tables["IssueInvoiceDetail"].Rows)
                {
                    xmlcon.WriteStartElement("detail");
                    xmlcon.WriteElementString("id_description   ", row["id_Description"]);
                    xmlcon.WriteElementString("id_specification ", row["id_Specification"]);
                    xmlcon.WriteElementString("id_measure       ", row["id_Measure"]);
                    xmlcon.WriteElementString("id_qty           ", row["id_Qty"]);
                    xmlcon.WriteElementString("id_unitprice     ", row["id_UnitPrice"]);
                    xmlcon.WriteElementString("id_amount        ", row["id_Amount"]);
                    xmlcon.WriteElementString("id_100taxrate    ", row["id_100TaxRate"]);
                    xmlcon.WriteElementString("id_tax \t         ", row["id_Tax"]);
                    xmlcon.WriteElementString("businessrecid    ", row["businessrecid"]);
                    xmlcon.WriteEndElement();
                }
                // Closes the document; GetXML is called only after this.
                xmlcon.finish();

                string s = xmlcon.GetXML();
                // _isSubmit is set only when this call reports success. A failed call can be
                // retried.
                bool bTemp = App.ExecProc("p_IssueInvoice_InsertDirect", s, true);
                if (bTemp)
                {
                    ApplicationManagement.ReportInformation(this, "生成成功！");
                    _isSubmit = true;
                    return true;
                }
                ApplicationManagement.ReportInformation(this, "生成失败！");
                return false;

               
            }
            catch (Exception ex)
            {
                // The exception text is shown to the user, and Submit returns false, so the wizard
                // stays on the page.
                ApplicationManagement.ReportInformation(this, "提交信息时发生错误：" + ex.Message);
                return false;
            }
        }

        private void ultDetail_AfterRowInsert(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Returns the server's response text as the number, or an empty string on any failure.
        /// </summary>
        private string GetInvoiceNo(string invoicecompanyid)
        {
            try
            {
                // Asks the server for the next invoice number for the given company and the
                // current user.
                Galaxy.Base.Common.ValueHelper vParm = new Galaxy.Base.Common.ValueHelper();
                string responseMessage = string.Empty;
                string serverFunctionName = "Galaxy.Server.Aries.Invoice.IssueInvoice.GetInvoiceNo";
                // The request carries the current user's integer id together with the company id.
                vParm.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                vParm.SetValue("invoicecompanyid", invoicecompanyid);
                if (RequestManagement.SendRequest(out responseMessage, string.Empty, serverFunctionName, vParm.GetXml(), true))
                {
                    return responseMessage;
                }
                else
                {
                    ApplicationManagement.ReportError(responseMessage);
                    // On failure the error is reported and an empty number is returned. The
                    // invoice number box is then left blank rather than throwing.
                    return "";
                }
            }
            catch
            {
                // Exceptions are swallowed so that changing the company never breaks the form; the
                // number simply comes back empty.
                return "";
            }
        }
        /// <summary>
        /// Runs the page-one query. Any exception from either step is shown in a message box
        /// instead of reaching the caller.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The receivable list is loaded first. Fees are fetched from the trade amount only
                // when that editor holds a value.
                GetBusinessRecUnissuedList();//将调出的业务应收费收项目显示出来
                // Only a DBNull value skips the fee lookup. A zero amount still sends the request.
                if (AmountInvoice.Value != DBNull.Value)
                {
                    GetTradeAmount();
                }
            
                
                
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        
        }
        /// <summary>
        /// Sends the trade amount for the chosen company, customer and month. The first returned
        /// row overwrites both fee editors; if no rows come back, the editors keep their current
        /// values.
        /// </summary>
        private void GetTradeAmount()
        {
            myxml xmlcon = new myxml();
            xmlcon.start();
            xmlcon.WriteStartElement("condition");
            xmlcon.WriteElementString("invoicecompanyid", comCompany.Value);
            xmlcon.WriteElementString("customerid", uteCustomer.Tag);
            xmlcon.WriteElementString("tradeamount", AmountInvoice.Value);
            xmlcon.WriteElementString("tradefee", AmountInvoice.Value);
            // The trade month editor is cast directly, so it must hold a date.
            xmlcon.WriteElementString("dttrade", (DateTime)dtTrade.Value);
            xmlcon.WriteEndElement();
            xmlcon.finish();
            string queryCondition = xmlcon.GetXML();
            // This local ds hides the form's dataset field. The fee result never touches the bound
            // tables.
            DataSet ds = App.GetDataSetByProc("p_IssueInvoice_GetFeeByTradeData", "", queryCondition, true);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                uneMarketFee.Value = row["tradefee"];
                uneFee2.Value = row["fee2"];
            }
        }
        /// <summary>
        /// Loads the uninvoiced receivables for the chosen customer and company into v_BusinessRec.
        /// </summary>
        private void GetBusinessRecUnissuedList()
        {
            // Stops without a request when the required controls on the first page fail the form
            // check.
            if (!MainAddin.CheckFormEmptyControls(ultraTabPageControl1))
                return;

            string responseMessage = string.Empty;
            string serverFunction = @"Galaxy.Server.Aries.Invoice.IssueInvoice.GetBusinessRecUnissuedList";

            Galaxy.Base.Common.ValueHelper vParam = new Galaxy.Base.Common.ValueHelper();
            // The dataset schema is sent with the request so the returned XML can be read straight
            // back into v_BusinessRec.
            vParam.SetValue("dsXML", ds.GetXmlSchema());
            // The customer Tag must be set. A null Tag throws here, and btnQuery_Click reports it.
            vParam.SetValue("CustomerID", uteCustomer.Tag.ToString());
            vParam.SetValue("CompanyID", comCompany.Value.ToString());
            
            // When the request fails, the existing list is left as it was.
            if (!RequestManagement.SendRequest(out responseMessage, "查询信息", serverFunction, vParam.GetXml(), true))
            {
                return;
            }
            // The list is cleared only after a successful response, so a new query replaces the
            // old rows instead of merging with them.
            ds.Tables["v_BusinessRec"].Clear();
            // Reads the server's XML into the cleared table. The schema sent above lets the rows
            // map onto its columns.
            ds.Tables["v_BusinessRec"].ReadXml(new System.IO.StringReader(responseMessage));
            
            
            

        }
        
      
        /// <summary>
        /// 改变导航条件
        /// </summary>
        protected void RefreshButtons()
        {
            // Labels and enabled states depend on _CurrenPage. In the NewInvoice state,
            // _allowContinue chooses between continue/close and finish, with close disabled for
            // finish.
            switch (_CurrenPage)
            {
                // On the first page the back button is hidden and disabled, and Next keeps its
                // plain label.
                case ButtonStatus.First:
                    btnPrev.Text = "<上一步(&P)";
                    btnPrev.Enabled = false;
                    btnPrev.Visible = false;
                    btnNext.Text = "下一步(&N)>";
                    btnClose.Text = "关闭(&C)";
                    btnClose.Enabled = true;
                    btnClose.Visible = true;
                    btnNext.Enabled = true;
                    btnNext.Visible = true;
                    // Close gets a label twice in this case; this second assignment is the one
                    // that shows.
                    btnClose.Text = "关  闭(&X)";
                    btnClose.Enabled = true;
                    btnClose.Visible = true;
                    break;
                case ButtonStatus.Second:
                    btnPrev.Text = "<上一步(&P)";
                    btnPrev.Enabled = true;
                    btnPrev.Visible = true;
                    // On the preview page the Next button is relabelled as submit, matching the
                    // submit page set in InitForm.
                    btnNext.Text = "提  交(&S)";
                    btnNext.Enabled = true;
                    btnNext.Visible = true;
                    btnClose.Text = "关闭(&C)";
                    btnClose.Enabled = true;
                    btnClose.Visible = true;
                    break;
                case ButtonStatus.NewInvoice:
                    btnPrev.Visible = false;
                    if (_allowContinue)
                    {
                        btnNext.Text = "继  续(&T)";
                        btnNext.Enabled = true;
                        btnNext.Visible = true;
                        btnClose.Text = "关  闭(&X)";
                        btnClose.Enabled = true;
                        btnClose.Visible = true;
                    }
                    else
                    {
                        btnNext.Text = "完  成(&F)";
                        btnNext.Enabled = true;
                        btnNext.Visible = true;
                        btnClose.Text = "取  消(&C)";
                        btnClose.Enabled = false;
                        btnClose.Visible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the customer information form for the chosen customer.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 of a null Tag gives 0, so with no customer chosen the info form
            // opens for id 0.
            int customerid = Convert.ToInt32(uteCustomer.Tag);
            Galaxy.Client.Aries.Analysis.frmCustomerInfo f = new Galaxy.Client.Aries.Analysis.frmCustomerInfo(customerid, uteCustomer.Text);
            // Opened modeless, so this form stays usable while it is open.
            f.Show();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Resetting the flag is what allows another submission after a success. Both dataset
            // tables are cleared at the end, so the receivable grid and preview lines start empty.
            _isSubmit = false;
            // Returns to the input page before the fields are cleared.
            tabMain.SelectedTab = tabMain.Tabs[0];
            uteCustomer.Tag = null;
            uteCustomer.Text = "";
            // The three amount editors are reset to 0, not to null, so btnQuery_Click's DBNull
            // check still lets the fee lookup run.
            AmountInvoice.Value = 0;
            uneMarketFee.Value = 0;
            uneFee2.Value = 0;
            txtInvoiceNo2.Text="";
            tb_Payer.Text="";
            tb_Payee.Text="";
            tb_PayeeBankNameAccount.Text="";
            tb_InvoiceRemark.Text="";
            tb_Remark.Text="";
            ds.Clear();
        }
        /// <summary>
        /// The order matters: First and Second are cast to ints that are used as wizard page
        /// indexes (Second is 1, the submit page).
        /// </summary>
        private enum ButtonStatus
        {
            First,
            Second,
            /// <summary>
            /// Used by RefreshButtons for the finished state; its continue/finish layout depends on
            /// _allowContinue.
            /// </summary>
            NewInvoice,
            Close
        }

        /// <summary>
        /// Each company change fetches a new invoice number for that company.
        /// </summary>
        private void comCompany_ValueChanged(object sender, EventArgs e)
        {
            string company= comCompany.Value.ToString();
            // Each company change fetches a fresh invoice number, overwriting anything typed in
            // the box.
            txtInvoiceNo.Text = GetInvoiceNo(company);
        }

        /// <summary>
        /// On Enter, looks up customers whose compute code contains the typed text.
        /// </summary>
        private void txtComputeNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Single quotes are doubled so that typed text stays inside the string literal.
                // The pattern matches anywhere in the code.
                string str=string.Format("select cm_fullname ,im_customerid ,im_computeNo from v_CustomerInfomarket where im_computeNo like '%{0}%'",txtComputeNo.Text.Replace("'", "''"));
                DataTable tb = App.GetDataTableBySql(str);
                // A customer is taken only on an exact single match. With zero or several matches,
                // a message asks for more characters and the current customer is kept.
                if (tb != null && tb.Rows.Count ==1)
                {
                    // Tag is set before Text on purpose. Setting Text raises
                    // uteCustomer_TextChanged, which reads Tag to fetch the code fields.
                    uteCustomer.Tag = tb.Rows[0]["im_customerID"];
                    uteCustomer.Text = tb.Rows[0]["cm_fullname"].ToString();
                }
                else
                {
                    if(tb==null || tb.Rows.Count == 0)
                    MessageBox.Show("没有找到记录 !");
                    else MessageBox.Show("记录大于一条,请多输入一些字符!");
                }

            }
        }
        /// <summary>
        /// On Enter, looks up customers whose tax number contains the typed text.
        /// </summary>
        private void txtTaxNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The same lookup by tax number, with the same quote doubling and single-match
                // rule.
                string str = string.Format("select cm_fullname ,im_customerid ,ci_TaxNo from v_CustomerInfomarket where ci_Taxno like '%{0}%'", txtTaxNo.Text.Replace("'", "''"));
                DataTable tb = App.GetDataTableBySql(str);
                if (tb != null && tb.Rows.Count == 1)
                {
                    // Tag comes before Text here as well, so the TextChanged lookup sees the new
                    // customer id.
                    uteCustomer.Tag = tb.Rows[0]["im_customerID"];
                    uteCustomer.Text = tb.Rows[0]["cm_fullname"].ToString();
                }
                else
                {
                    if (tb == null || tb.Rows.Count == 0)
                        MessageBox.Show("没有找到记录 !");
                    else MessageBox.Show("记录大于一条,请多输入一些字符!");
                }

            }
        }
        /// <summary>
        /// Whenever a customer name is set, fills in the compute code and tax number boxes from
        /// that customer's record.
        /// </summary>
        private void uteCustomer_TextChanged(object sender, EventArgs e)
        {
            // Returns early when the text is cleared, e.g. by button2_Click, so no lookup runs for
            // an empty customer.
            if (uteCustomer.Text.Equals(string.Empty)) return;
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT ci_TaxNo ,im_ComputeNo ");
            sb.Append(" FROM dbo.Customerinfo ");
            sb.Append(" INNER JOIN dbo.CustomerInfoMarket ");
            sb.Append(" ON Customerinfo.ci_CustomerID = dbo.CustomerInfoMarket.im_CustomerID ");
            sb.Append(" WHERE Customerinfo.ci_CustomerID = ");
            // Tag is turned into an int for the query. A null Tag becomes 0, which matches no
            // customer.
            sb.Append(Convert.ToInt32(uteCustomer.Tag).ToString());
            DataTable tb =  App.GetDataTableBySql(sb.ToString());
            // The code boxes are filled only when exactly one market record exists for the
            // customer.
            if (tb == null || tb.Rows.Count != 1) return;
            // Writing these boxes does not trigger a new lookup, because those lookups run only on
            // the Enter key.
            txtComputeNo.Text = tb.Rows[0]["im_ComputeNo"].ToString();
            txtTaxNo.Text = tb.Rows[0]["ci_TaxNo"].ToString();
        }

        /// <summary>
        /// Enter in the trade amount box runs the page-one query.
        /// </summary>
        private void AmountInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the trade amount box runs the same query as the button, including the
                // fee lookup.
                btnQuery_Click(null, null);
            }
        }

        /// <summary>
        /// Saves trade data without issuing an invoice, through the same Submit path. The button
        /// starts hidden.
        /// </summary>
        private void btnSaveNotIssue_Click(object sender, EventArgs e)
        {
            // Submit reads this flag when it writes savetradedata, so the flag must be set before
            // the call.
            isSaveNotIssue = true;
            // The result is ignored. Success or failure is shown by Submit's own message, and the
            // wizard page does not change.
            Submit();
        }

    }
}
