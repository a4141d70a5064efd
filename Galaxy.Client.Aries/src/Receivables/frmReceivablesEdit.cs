/*
 * Shows one receivable record in a read-only dialog, loaded by id from the v_Receivables view.
 * ShowForm stores the id, adds an "操作" drop-down whose menu item opens the settlement-detail form,
 * then loads the record before showing the dialog modally. LoadData runs a query into the DataSet
 * table "Rece" and copies the single row's columns into read-only controls. btnShowHX calls
 * LoadData again after settlements change. The isChanged flag links the menu handler to ShowForm's
 * return value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.ControlBase;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.Receivables
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 应收记录修改窗口
    /// </summary>
    public class frmReceivablesEdit : frmEdit
    {
        /// <summary>
        /// Set to true only in btnShowHX, after the settlement dialog reports a change. It is never
        /// reset, so once set, ShowForm returns OK however the dialog is closed.
        /// </summary>
        private bool isChanged = false;
        /// <summary>
        /// Holds the raw string argument. LoadData parses it for the query, and btnShowHX passes it
        /// unchanged to the settlement form. An empty string means no record is loaded.
        /// </summary>
        private string RecID = "";
        public frmReceivablesEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {

            // At least one argument is required. With none, this throws before any error handling.
            this.RecID = args[0];
            

            ToolStripDropDownButton btn_in;

            btn_in = AddDropDownButton("操作");
            // The lambda runs btnShowHX while this dialog is open, so a reload can replace the
            // displayed values mid-session.
            AddMenuItem(btn_in, "查看核销明细", ()=>btnShowHX());
            InitForm();
            // Data must load before ShowDialog, so a missing record never shows an empty dialog.
            if (!LoadData()) return DialogResult.Cancel;

            //显示窗体
            this.ShowDialog();
            // The result depends on isChanged, not on how the dialog was closed.
            if (isChanged)
                return DialogResult.OK;
            else
                return DialogResult.Cancel;
        }

        #region 初始化处理
        /// <summary>
        /// 初始界面
        /// </summary>
        private void InitForm()
        {
          
        }

        /// <summary>
        /// 数据载入
        /// </summary>
        private bool LoadData()
        {
            
            try
            {
                // With an empty id nothing is queried and the dialog opens with designer defaults,
                // for example the amount shows -1.
                if (this.RecID == "")
                {
                    return true;
                }
                // The id is parsed before it is put into the query text, so "0042" queries 42. A
                // non-numeric id throws FormatException and takes the same error path.
                string _querySQL = "select * from v_Receivables where 应收ID=" + int.Parse(this.RecID);
                // The table name must match dataTable1.TableName in the designer, or the row
                // lookup below fails.
                SQL.QueryData(ds, "Rece", _querySQL, true);

                // Exactly one row is required. Zero or several rows throw here, are caught below,
                // and ShowForm returns Cancel without showing the dialog.
                if (ds.Tables["Rece"].Rows.Count != 1)
                    throw new Exception("应收记录不存在!");
                // Row 0 is safe to read because the count check above allows exactly one row.
                DataRow dr_Rece = ds.Tables["Rece"].Rows[0];
                // Shows the argument string as passed, not the row's 应收ID, so an id of "0042"
                // displays "0042" while record 42 is queried.
                this.infoRecID.Text = RecID;
                this.infoConfirmUser.Text = dr_Rece["审核人"].ToString();
                // A null approval date becomes an empty string through ToString.
                this.infoConfirmDT.Text = dr_Rece["审核日期"].ToString();
                // The date and both amounts receive the raw column objects, not strings: a
                // DateTime or decimal, or DBNull when the view column is null.
                this.infoRecDT.Value = dr_Rece["日期"];
                this.infoCompany.Text = dr_Rece["所属公司"].ToString();
                this.infoCustomer.Text = dr_Rece["客户名称"].ToString();
                this.infoRecPayCategory.Text = dr_Rece["应收类型"].ToString();
                this.infoInvoiceOrPayID.Text = dr_Rece["发票或付款单ID"].ToString();
                this.infoRecDescription.Text = dr_Rece["应收描述"].ToString();
                this.infoRemark.Text = dr_Rece["备注"].ToString();
                this.infoAmountCNY.Value =   dr_Rece["金额"];
                this.infoUnRecAmountCNY.Value = dr_Rece["未核销金额"];

                return true;
            }
            catch (Exception a)
            {
                // The false return makes ShowForm return Cancel on the first load. The reload in
                // btnShowHX ignores the return value.
                Base.ShowError(a.Message);
                return false;
            }
        }

        #endregion

        #region 按钮事件处理
        /// <summary>
        /// 基础数据确认
        /// </summary>
        /// <param name="action"></param>
        private void btnConfirm(int action)
        {
        }

        private void btnShowHX()
        {
            // The using block disposes the settlement form only after its Changed flag has been
            // read.
            using (frmReceivablesShowHX frm = new frmReceivablesShowHX(this.RecID))
            {
                frm.ShowDialog();
                // Reload only when the settlement dialog reports a change, so the unsettled amount
                // reflects new settlements. If the reload fails, the error is shown and the old
                // values stay on screen.
                if (frm.Changed)
                {
                    isChanged = true;
                    // This reload runs through the same LoadData path as the first load. A record
                    // that no longer exists therefore shows an error instead of closing this
                    // dialog.
                    LoadData();
                }
            }
        }
        #endregion

        #region 界面控件设计器

        /// <summary>
        /// Releases the components container when disposing, then lets frmEdit dispose the rest.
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
        /// Builds the "Rece" table schema and the read-only controls on panel1. The column names
        /// must match the keys LoadData reads from the row. The amounts are typed decimal and the
        /// dates DateTime. The total-amount mask accepts a leading minus, but the unsettled-amount
        /// mask does not.
        /// </summary>
        private void InitializeComponent()
        {
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.frmReceivablesEdit_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.infoRecDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoUnRecAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoConfirmDT = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.infoConfirmUser = new System.Windows.Forms.TextBox();
            this.infoInvoiceOrPayID = new System.Windows.Forms.TextBox();
            this.lbID = new System.Windows.Forms.Label();
            this.infoRecID = new System.Windows.Forms.TextBox();
            this.lb_in_IncomeCustomerName = new System.Windows.Forms.Label();
            this.lb_in_IncomeCustomerID = new System.Windows.Forms.Label();
            this.lb_in_AgreementCustomerID = new System.Windows.Forms.Label();
            this.infoAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_in_Remark = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.infoRecPayCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_in_CompanyID = new System.Windows.Forms.Label();
            this.infoRecDescription = new System.Windows.Forms.TextBox();
            this.lb_in_IncomeDT = new System.Windows.Forms.Label();
            this.lb_in_BillNo = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_in_Amount = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.frmReceivablesEdit_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnRecAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoRecDT);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoUnRecAmountCNY);
            this.panel1.Controls.Add(this.infoConfirmDT);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoConfirmUser);
            this.panel1.Controls.Add(this.infoInvoiceOrPayID);
            this.panel1.Controls.Add(this.lbID);
            this.panel1.Controls.Add(this.infoRecID);
            this.panel1.Controls.Add(this.lb_in_IncomeCustomerName);
            this.panel1.Controls.Add(this.lb_in_IncomeCustomerID);
            this.panel1.Controls.Add(this.lb_in_AgreementCustomerID);
            this.panel1.Controls.Add(this.infoAmountCNY);
            this.panel1.Controls.Add(this.lb_in_Remark);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.infoRecPayCategory);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.lb_in_CompanyID);
            this.panel1.Controls.Add(this.infoRecDescription);
            this.panel1.Controls.Add(this.lb_in_IncomeDT);
            this.panel1.Controls.Add(this.lb_in_BillNo);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.lb_in_Amount);
            this.panel1.Size = new System.Drawing.Size(573, 371);
            this.panel1.Controls.SetChildIndex(this.lb_in_Amount, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_BillNo, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeDT, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecDescription, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_CompanyID, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecPayCategory, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Remark, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountCNY, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_AgreementCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeCustomerName, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecID, 0);
            this.panel1.Controls.SetChildIndex(this.lbID, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceOrPayID, 0);
            this.panel1.Controls.SetChildIndex(this.infoConfirmUser, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoConfirmDT, 0);
            this.panel1.Controls.SetChildIndex(this.infoUnRecAmountCNY, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecDT, 0);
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
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dataTable1.TableName = "Rece";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "应收ID";
            this.dataColumn0.ColumnName = "应收ID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "所属公司";
            this.dataColumn25.ColumnName = "所属公司";
            // 
            // dataColumn26
            // 
            this.dataColumn26.Caption = "客户名称";
            this.dataColumn26.ColumnName = "客户名称";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "应收类型";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "发票或付款单ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "应收描述";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "金额";
            this.dataColumn4.DataType = typeof(decimal);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "未核销金额";
            this.dataColumn5.DataType = typeof(decimal);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "备注";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "日期";
            this.dataColumn7.DataType = typeof(System.DateTime);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "审核人";
            //
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "审核日期";
            this.dataColumn9.DataType = typeof(System.DateTime);
            // 
            // frmReceivablesEdit_Fill_Panel
            // 
            this.frmReceivablesEdit_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmReceivablesEdit_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmReceivablesEdit_Fill_Panel.Location = new System.Drawing.Point(0, 32);
            this.frmReceivablesEdit_Fill_Panel.Name = "frmReceivablesEdit_Fill_Panel";
            this.frmReceivablesEdit_Fill_Panel.Size = new System.Drawing.Size(573, 371);
            this.frmReceivablesEdit_Fill_Panel.TabIndex = 0;
            // 
            // infoRecDT
            // 
            this.infoRecDT.Location = new System.Drawing.Point(102, 43);
            this.infoRecDT.Name = "infoRecDT";
            this.infoRecDT.ReadOnly = true;
            this.infoRecDT.Size = new System.Drawing.Size(174, 23);
            this.infoRecDT.TabIndex = 316;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(28, 293);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 315;
            this.label2.Text = "未核销金额";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUnRecAmountCNY
            // 
            this.infoUnRecAmountCNY.Location = new System.Drawing.Point(102, 290);
            this.infoUnRecAmountCNY.MaskInput = "{LOC}nnnnnnnnnnnnn.nn";
            this.infoUnRecAmountCNY.Name = "infoUnRecAmountCNY";
            this.infoUnRecAmountCNY.NullText = "0";
            this.infoUnRecAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoUnRecAmountCNY.ReadOnly = true;
            this.infoUnRecAmountCNY.Size = new System.Drawing.Size(174, 23);
            this.infoUnRecAmountCNY.TabIndex = 314;
            //
            // infoConfirmDT
            // 
            this.infoConfirmDT.Location = new System.Drawing.Point(421, 17);
            this.infoConfirmDT.Name = "infoConfirmDT";
            this.infoConfirmDT.ReadOnly = true;
            this.infoConfirmDT.Size = new System.Drawing.Size(118, 22);
            this.infoConfirmDT.TabIndex = 313;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(282, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 311;
            this.label1.Text = "审核";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoConfirmUser
            // 
            this.infoConfirmUser.Location = new System.Drawing.Point(354, 17);
            this.infoConfirmUser.Name = "infoConfirmUser";
            this.infoConfirmUser.ReadOnly = true;
            this.infoConfirmUser.Size = new System.Drawing.Size(64, 22);
            this.infoConfirmUser.TabIndex = 312;
            // 
            // infoInvoiceOrPayID
            // 
            this.infoInvoiceOrPayID.Location = new System.Drawing.Point(102, 152);
            this.infoInvoiceOrPayID.Name = "infoInvoiceOrPayID";
            this.infoInvoiceOrPayID.ReadOnly = true;
            this.infoInvoiceOrPayID.Size = new System.Drawing.Size(174, 22);
            this.infoInvoiceOrPayID.TabIndex = 310;
            // 
            // lbID
            // 
            this.lbID.Location = new System.Drawing.Point(17, 19);
            this.lbID.Name = "lbID";
            this.lbID.Size = new System.Drawing.Size(81, 15);
            this.lbID.TabIndex = 294;
            this.lbID.Text = "应收ID";
            this.lbID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRecID
            // 
            this.infoRecID.Location = new System.Drawing.Point(102, 17);
            this.infoRecID.Name = "infoRecID";
            this.infoRecID.ReadOnly = true;
            this.infoRecID.Size = new System.Drawing.Size(174, 22);
            this.infoRecID.TabIndex = 300;
            //
            // lb_in_IncomeCustomerName
            // 
            this.lb_in_IncomeCustomerName.Location = new System.Drawing.Point(17, 150);
            this.lb_in_IncomeCustomerName.Name = "lb_in_IncomeCustomerName";
            this.lb_in_IncomeCustomerName.Size = new System.Drawing.Size(81, 28);
            this.lb_in_IncomeCustomerName.TabIndex = 309;
            this.lb_in_IncomeCustomerName.Text = "发票或付款单ID";
            this.lb_in_IncomeCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_IncomeCustomerID
            // 
            this.lb_in_IncomeCustomerID.ForeColor = System.Drawing.Color.Black;
            this.lb_in_IncomeCustomerID.Location = new System.Drawing.Point(17, 101);
            this.lb_in_IncomeCustomerID.Name = "lb_in_IncomeCustomerID";
            this.lb_in_IncomeCustomerID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_IncomeCustomerID.TabIndex = 296;
            this.lb_in_IncomeCustomerID.Text = "客户名称";
            this.lb_in_IncomeCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_AgreementCustomerID
            // 
            this.lb_in_AgreementCustomerID.Location = new System.Drawing.Point(17, 128);
            this.lb_in_AgreementCustomerID.Name = "lb_in_AgreementCustomerID";
            this.lb_in_AgreementCustomerID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_AgreementCustomerID.TabIndex = 297;
            this.lb_in_AgreementCustomerID.Text = "应收类型";
            this.lb_in_AgreementCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountCNY
            // 
            this.infoAmountCNY.Location = new System.Drawing.Point(102, 261);
            this.infoAmountCNY.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.infoAmountCNY.Name = "infoAmountCNY";
            this.infoAmountCNY.NullText = "0";
            this.infoAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountCNY.ReadOnly = true;
            this.infoAmountCNY.Size = new System.Drawing.Size(174, 23);
            this.infoAmountCNY.TabIndex = 308;
            this.infoAmountCNY.Value = -1D;
            // 
            // lb_in_Remark
            // 
            this.lb_in_Remark.Location = new System.Drawing.Point(17, 209);
            this.lb_in_Remark.Name = "lb_in_Remark";
            this.lb_in_Remark.Size = new System.Drawing.Size(81, 15);
            this.lb_in_Remark.TabIndex = 303;
            this.lb_in_Remark.Text = "备注";
            this.lb_in_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(102, 206);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.ReadOnly = true;
            this.infoRemark.Size = new System.Drawing.Size(438, 32);
            this.infoRemark.TabIndex = 304;
            // 
            // infoRecPayCategory
            // 
            this.infoRecPayCategory.Location = new System.Drawing.Point(102, 125);
            this.infoRecPayCategory.Name = "infoRecPayCategory";
            this.infoRecPayCategory.ReadOnly = true;
            this.infoRecPayCategory.Size = new System.Drawing.Size(174, 23);
            this.infoRecPayCategory.TabIndex = 307;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(102, 98);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(438, 23);
            this.infoCustomer.TabIndex = 306;
            // 
            // lb_in_CompanyID
            // 
            this.lb_in_CompanyID.ForeColor = System.Drawing.Color.Black;
            this.lb_in_CompanyID.Location = new System.Drawing.Point(17, 73);
            this.lb_in_CompanyID.Name = "lb_in_CompanyID";
            this.lb_in_CompanyID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_CompanyID.TabIndex = 295;
            this.lb_in_CompanyID.Text = "所属公司";
            this.lb_in_CompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRecDescription
            // 
            this.infoRecDescription.Location = new System.Drawing.Point(102, 179);
            this.infoRecDescription.Name = "infoRecDescription";
            this.infoRecDescription.ReadOnly = true;
            this.infoRecDescription.Size = new System.Drawing.Size(438, 22);
            this.infoRecDescription.TabIndex = 301;
            // 
            // lb_in_IncomeDT
            // 
            this.lb_in_IncomeDT.ForeColor = System.Drawing.Color.Black;
            this.lb_in_IncomeDT.Location = new System.Drawing.Point(30, 47);
            this.lb_in_IncomeDT.Name = "lb_in_IncomeDT";
            this.lb_in_IncomeDT.Size = new System.Drawing.Size(66, 16);
            this.lb_in_IncomeDT.TabIndex = 299;
            this.lb_in_IncomeDT.Text = "日期";
            this.lb_in_IncomeDT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_BillNo
            // 
            this.lb_in_BillNo.Location = new System.Drawing.Point(17, 182);
            this.lb_in_BillNo.Name = "lb_in_BillNo";
            this.lb_in_BillNo.Size = new System.Drawing.Size(81, 15);
            this.lb_in_BillNo.TabIndex = 298;
            this.lb_in_BillNo.Text = "应收描述";
            this.lb_in_BillNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(102, 71);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(438, 23);
            this.infoCompany.TabIndex = 305;
            // 
            // lb_in_Amount
            // 
            this.lb_in_Amount.ForeColor = System.Drawing.Color.Black;
            this.lb_in_Amount.Location = new System.Drawing.Point(17, 263);
            this.lb_in_Amount.Name = "lb_in_Amount";
            this.lb_in_Amount.Size = new System.Drawing.Size(81, 15);
            this.lb_in_Amount.TabIndex = 302;
            this.lb_in_Amount.Text = "金额";
            this.lb_in_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmReceivablesEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 403);
            this.Controls.Add(this.frmReceivablesEdit_Fill_Panel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmReceivablesEdit";
            this.Text = "应收记录";
            this.Controls.SetChildIndex(this.frmReceivablesEdit_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.frmReceivablesEdit_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoRecDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnRecAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
      
        /// <summary>
        /// The DataSet that LoadData fills. Its only table, dataTable1, is named "Rece" so LoadData
        /// can look it up by name.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private Infragistics.Win.Misc.UltraPanel frmReceivablesEdit_Fill_Panel;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private UltraDateTimeEditor infoRecDT;
        private Label label2;
        private UltraNumericEditor infoUnRecAmountCNY;
        private TextBox infoConfirmDT;
        private Label label1;
        private TextBox infoConfirmUser;
        private TextBox infoInvoiceOrPayID;
        private Label lbID;
        private TextBox infoRecID;
        private Label lb_in_IncomeCustomerName;
        private Label lb_in_IncomeCustomerID;
        private Label lb_in_AgreementCustomerID;
        /// <summary>
        /// Starts at -1 from the designer. That value remains visible whenever LoadData returns
        /// early on an empty id.
        /// </summary>
        private UltraNumericEditor infoAmountCNY;
        private Label lb_in_Remark;
        private TextBox infoRemark;
        private UltraTextEditor infoRecPayCategory;
        private UltraTextEditor infoCustomer;
        private Label lb_in_CompanyID;
        private TextBox infoRecDescription;
        private Label lb_in_IncomeDT;
        private Label lb_in_BillNo;
        private UltraTextEditor infoCompany;
        private Label lb_in_Amount;
        #endregion

    }
}
