/*
 * Shows one input VAT invoice read-only: its goods lines, the contracts it is allotted to and the
 * customs declarations of those contracts, with audit and allocation buttons. ShowForm is the
 * entry point. It stores the ID, adds the buttons and the cell-button handler, styles the three
 * grids and then loads the data, opening the dialog only when loading succeeds. The data goes into
 * three tables of one designer DataSet, and the grids bind to those tables by name. After the
 * declaration editor closes, only the declaration list is reloaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using FormBase = Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Garvetor.Export
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Open it through ShowForm, not the bare constructor. ShowDialog alone would show empty grids
    /// and none of the added buttons.
    /// </summary>
    public class frmVATInvoiceView : FormBase.frmEdit
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceID;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSeller;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoInvoiceDT;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceNo;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceCode;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// ds holds the tables List, Contract and CustomForm. The fields List, dtContract and
        /// dataTable1 are those same tables as built by the designer.
        /// </summary>
        private System.Data.DataSet ds;
        private DataTable List;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private Infragistics.Win.UltraWinGrid.UltraGrid uGrid;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataTable dtContract;
        private DataColumn dataColumn6;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private Infragistics.Win.UltraWinGrid.UltraGrid uGridContract;
        private DataTable dataTable1;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private Infragistics.Win.UltraWinGrid.UltraGrid uGridCF;
        private DataColumn dataColumn22;
        /// <summary>
        /// Holds the ID as passed until LoadData replaces it with its normalized form. The SQL
        /// strings, LoadCustomForm and the 分配 dialog all read this field.
        /// </summary>
        String InvoiceID = "";
        public frmVATInvoiceView()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        public DialogResult ShowForm(params String[] args)
        {
            // Callers must pass at least one argument. The first one is the invoice ID as text.
            this.InvoiceID = args[0];
            InitEvent();
            InitForm();

            // LoadData has already reported its own error, so Cancel is returned without ever
            // showing the form.
            if (!this.LoadData())
                return DialogResult.Cancel;
            // Confirm closes the form without setting DialogResult itself, and no button here sets
            // it either.
            return ShowDialog();
        }
        void InitForm()
        {
            ultGridHelper.GXSetGridNormalStyle(this.uGrid, false, false);
            // The list alternates column name and decimal places, e.g. 数量 gets 4 decimals and 金额
            // gets 2.
            ultGridHelper.GXSetColumnNumeric(this.uGrid, "数量,4,金额,2,税额,2,价税合计,2,预估退税金额,2");
            ultGridHelper.GXSetColumnSummary(this.uGrid, true, "金额,税额,价税合计,预估退税金额");
            // 税率 and 退税率 are short columns in List, with defaults 17 and 0. They get no decimal
            // format, only centering.
            ultGridHelper.GXSetColumnAligmentToCenter(this.uGrid, "税率,退税率");

            ultGridHelper.GXSetGridNormalStyle(this.uGridContract, false, false);
            ultGridHelper.GXSetColumnNumeric(this.uGridContract, "金额,2,税额,2,价税合计,2,退税额,2");
            ultGridHelper.GXSetColumnSummary(this.uGridContract, true, "金额,税额,价税合计,退税额");
            ultGridHelper.GXSetColumnAligmentToCenter(this.uGridContract, "合同ID");


            ultGridHelper.GXSetGridNormalStyle(this.uGridCF, false, false);
            ultGridHelper.GXSetColumnAligmentToCenter(this.uGridCF, "报关单ID,合同ID,海关编号");
            // This button is what raises the ClickCellButton event handled in InitEvent.
            ultGridHelper.GXSetColumnButton(this.uGridCF, "海关编号");
        }
        void InitEvent()
        {
            // Confirm catches its own exceptions, so nothing thrown during the audit reaches the
            // button.
            AddButton("审核发票", () => Confirm());
            AddButton("分配", () =>
            {
                // The using block disposes the allocation dialog once ShowForm returns.
                using (frmExpVatInvoiceConfig f = new frmExpVatInvoiceConfig())
                {
                    // After the dialog closes, no grid is reloaded here, so the tables keep the
                    // values read when this form opened.
                    f.ShowForm(InvoiceID);
                }
            });

            uGridCF.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler((sender, e) =>
            {
                string crid =uGridCF.ActiveRow.Cells["报关单ID"].Text;
                // 海关编号 is the only column given a button in InitForm.
                if (string.Equals(e.Cell.Column.Key, "海关编号"))
                {
                    // An empty customs number opens the declaration editor. The list is then
                    // re-queried so a newly entered number appears.
                    if (string.IsNullOrWhiteSpace(e.Cell.Text))
                    {
                        // The editor's result is ignored, and LoadCustomForm runs after it returns
                        // whether the user saved or cancelled.
                        frmCustomFormEdit cfEdit = new frmCustomFormEdit();
                        cfEdit.ShowForm(crid);
                        LoadCustomForm();
                    }
                    else 
                    {
                        // Nothing is reloaded after viewing, because the viewer sets no save
                        // procedure.
                        frmCustomFormViewEPort ce = new frmCustomFormViewEPort();
                        ce.ShowForm(crid);
                    }
                    
                }
            });
        }
        #region 确认
        void Confirm()
        {
            try
            {
                // This throws when the user lacks the permission, so the procedure is never called
                // in that case.
                App.HasPermissionWithException("Garvetor.Export.出口进项发票.审核");
                // The ID comes from the read-only box that LoadData filled with the normalized ID.
                // Action "1" is passed as a string, like the ID.
                Smart.DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("jck.p_ExpVATInvoice_Confirm",
                    new string[] { "@action", "@id" },
                    new string[] { "1", this.infoInvoiceID.Text }
                );

                // The form closes only when the procedure returns without throwing. On any error
                // it stays open and shows the message.
                this.Close();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        
        #endregion
        #region 装载
        /// <summary>
        /// Fills the header boxes and the status bar, then the tables in the order List, Contract,
        /// CustomForm. If a step throws, the earlier parts stay filled, but the form is not shown.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                // An empty ID skips every query and still returns true, so the dialog opens with
                // blank fields and empty grids.
                if (this.InvoiceID != "")
                {
                    // Round-tripping through long.Parse means only digits (and an optional sign)
                    // are concatenated into the SQL below. Non-numeric or out-of-range text throws
                    // here and lands in the catch, so the form is never shown.
                    this.InvoiceID = long.Parse(this.InvoiceID).ToString();
                    // Concatenation is why the normalization above matters. For example, " 0042 "
                    // becomes 42, and that same text is reused in every query below and in
                    // LoadCustomForm.
                    string sql = "select * from jck.v_ExpVATInvoice where 进项发票ID=" + this.InvoiceID;
                    DataTable dt = SQL.GetDataTable(sql);
                    // Zero rows and more than one row are both treated as "invoice does not
                    // exist".
                    if (dt == null || dt.Rows.Count != 1)
                        throw new Exception("进项发票不存在!");
                    DataRow dr = dt.Rows[0];
                    this.infoInvoiceID.Text = this.InvoiceID;
                    this.infoCompany.Value = dr["所属公司"];
                    this.infoCustomer.Value = dr["客户名称"];
                    this.infoInvoiceCode.Value = dr["发票代码"];
                    this.infoInvoiceNo.Value = dr["发票号码"];
                    this.infoInvoiceDT.Value = dr["发票日期"];
                    // A direct cast throws if the column is DBNull. The catch then shows the error
                    // and the dialog does not open.
                    this.checkBox1.Checked = (bool)dr["发票联"];
                    this.checkBox2.Checked = (bool)dr["抵扣联"];
                    this.infoSeller.Value = dr["销货单位"];
                    this.infoRemark.Value = dr["备注"];

                    // The status bar is touched only for an existing invoice. With an empty ID it
                    // keeps whatever state the base form gives it.
                    this.statusBar.Visible = true;
                    // A null 录入人 or 录入时间 formats as empty text, so a missing entry shows just the
                    // label and spaces.
                    this.infoStatus1.Text = string.Format("录入: {0} {1}", dr["录入人"], dr["录入时间"]);
                    this.infoStatus2.Text = string.Format("审核: {0} {1}", dr["确认人"], dr["确认时间"]);

                    sql = string.Format("select * from jck.v_ExpVATInvoiceDetail where 发票ID={0}", this.InvoiceID);
                    // Table names passed here must match the designer tables "List", "Contract"
                    // and "CustomForm", because the grids bind to them by DataMember.
                    SQL.QueryData(this.ds, "List", sql, false);
                    // Selects exactly the six columns of the Contract table, under the same names,
                    // so each value lands in the grid column of that name.
                    sql = "SELECT[合同ID],[公司合同号],[金额],[税额],[价税合计],[退税额] FROM [jck].[v_ExpVATInvoiceContract] WHERE 进项发票ID=" + this.InvoiceID;
                    SQL.QueryData(this.ds, "Contract", sql, false);

                    // LoadCustomForm queries the database on its own and does not read the
                    // Contract table just loaded.
                    this.LoadCustomForm();
                }
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// The inner joins return one row per customs declaration on a contract linked to this
        /// invoice. A linked contract with no declaration produces no row. This relies on InvoiceID
        /// having already been normalized by LoadData.
        /// </summary>
        private void LoadCustomForm()
        {
            // Columns are aliased to the CustomForm table's names, and cf_ImportEPort fills the
            // bool EPort column. For example, a contract with two declarations yields two rows
            // that repeat its 合同ID and 公司合同号.
            string sql = @"SELECT jck.CustomForm.cf_ID AS 报关单ID, jck.CustomForm.cf_ContractID AS 合同ID, jck.Contract.ct_CompanyContractNo AS 公司合同号, jck.CustomForm.cf_HSNo AS 海关编号, jck.CustomForm.cf_ImportEPort AS EPort
                        FROM            jck.ExpVATInvoiceContract INNER JOIN
                                                 jck.CustomForm ON jck.ExpVATInvoiceContract.vc_ContractID = jck.CustomForm.cf_ContractID INNER JOIN
                                                 jck.Contract ON jck.CustomForm.cf_ContractID = jck.Contract.ct_ID
                        WHERE jck.ExpVATInvoiceContract.vc_EVID =" + this.InvoiceID;
            // Also called from the 海关编号 button handler, each time with the same table name the
            // grid is bound to.
            SQL.QueryData(this.ds, "CustomForm", sql, false);
        }

        #endregion
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check matters because InitializeComponent never assigns components.
            // Controls on the form are disposed by base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs for both the disposing and finalizing paths, so the base form always releases
            // its own resources.
            base.Dispose(disposing);
        }



        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustomForm", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EPort");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Contract", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("价税合计");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("退税额");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19999 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("List", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货物或应税劳务");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税率");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税额");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn539 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("退税率");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("价税合计");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预估退税金额");
            Infragistics.Win.Appearance appearance11100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uGridCF = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.List = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dtContract = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.uGridContract = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoInvoiceID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoSeller = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.infoInvoiceDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoInvoiceCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.uGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGridCF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGridContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSeller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(994, 640);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.uGrid, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.uGridCF);
            this.panel2.Controls.Add(this.uGridContract);
            this.panel2.Controls.Add(this.infoCustomer);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.infoCompany);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.infoInvoiceID);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.infoRemark);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.infoSeller);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.checkBox2);
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.infoInvoiceDT);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.infoInvoiceNo);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.infoInvoiceCode);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(990, 257);
            this.panel2.TabIndex = 1;
            // 
            // uGridCF
            // 
            this.uGridCF.DataMember = "CustomForm";
            this.uGridCF.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uGridCF.DisplayLayout.Appearance = appearance1;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 86;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Width = 116;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 207;
            ultraGridColumn28.Header.VisiblePosition = 4;
            ultraGridColumn28.Width = 39;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn28});
            this.uGridCF.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.uGridCF.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uGridCF.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.uGridCF.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGridCF.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.uGridCF.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGridCF.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.uGridCF.DisplayLayout.MaxColScrollRegions = 1;
            this.uGridCF.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uGridCF.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uGridCF.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.uGridCF.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uGridCF.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.uGridCF.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uGridCF.DisplayLayout.Override.CellAppearance = appearance9;
            this.uGridCF.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uGridCF.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.uGridCF.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance11.TextHAlignAsString = "Left";
            this.uGridCF.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.uGridCF.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.uGridCF.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.uGridCF.DisplayLayout.Override.RowAppearance = appearance15;
            this.uGridCF.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uGridCF.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.uGridCF.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uGridCF.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uGridCF.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.uGridCF.Location = new System.Drawing.Point(439, 164);
            this.uGridCF.Name = "uGridCF";
            this.uGridCF.Size = new System.Drawing.Size(548, 87);
            this.uGridCF.TabIndex = 161;
            this.uGridCF.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.List,
            this.dtContract,
            this.dataTable1});
            // 
            // List
            // 
            this.List.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.List.TableName = "List";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "HSNo";
            this.dataColumn1.MaxLength = 10;
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "货物或应税劳务";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "规格型号";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "单位";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "数量";
            this.dataColumn5.DataType = typeof(double);
            this.dataColumn5.DefaultValue = 0D;
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "金额";
            this.dataColumn7.DataType = typeof(double);
            this.dataColumn7.DefaultValue = 0D;
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "税率";
            this.dataColumn8.DataType = typeof(short);
            this.dataColumn8.DefaultValue = ((short)(17));
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "税额";
            this.dataColumn9.DataType = typeof(double);
            this.dataColumn9.DefaultValue = 0D;
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "退税率(%)";
            this.dataColumn10.ColumnName = "退税率";
            this.dataColumn10.DataType = typeof(short);
            this.dataColumn10.DefaultValue = ((short)(0));
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "价税合计";
            this.dataColumn11.DataType = typeof(double);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "预估退税金额";
            this.dataColumn12.DataType = typeof(double);
            // 
            // dtContract
            // 
            this.dtContract.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17});
            this.dtContract.TableName = "Contract";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "合同ID";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "公司合同号";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "金额";
            this.dataColumn14.DataType = typeof(double);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "税额";
            this.dataColumn15.DataType = typeof(double);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "价税合计";
            this.dataColumn16.DataType = typeof(double);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "退税额";
            this.dataColumn17.DataType = typeof(double);
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22});
            this.dataTable1.TableName = "CustomForm";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "报关单ID";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "合同ID";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "公司合同号";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "海关编号";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "EPort";
            this.dataColumn22.DataType = typeof(bool);
            // 
            // uGridContract
            // 
            this.uGridContract.DataMember = "Contract";
            this.uGridContract.DataSource = this.ds;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uGridContract.DisplayLayout.Appearance = appearance19;
            ultraGridColumn99.Header.VisiblePosition = 0;
            ultraGridColumn99.Width = 94;
            ultraGridColumn100.Header.VisiblePosition = 1;
            ultraGridColumn100.Width = 114;
            ultraGridColumn101.Header.VisiblePosition = 2;
            ultraGridColumn102.Header.VisiblePosition = 3;
            ultraGridColumn103.Header.VisiblePosition = 4;
            ultraGridColumn103.Width = 85;
            ultraGridColumn104.Header.VisiblePosition = 5;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104});
            this.uGridContract.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.uGridContract.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uGridContract.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.uGridContract.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGridContract.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.uGridContract.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance68.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance68.BackColor2 = System.Drawing.SystemColors.Control;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGridContract.DisplayLayout.GroupByBox.PromptAppearance = appearance68;
            this.uGridContract.DisplayLayout.MaxColScrollRegions = 1;
            this.uGridContract.DisplayLayout.MaxRowScrollRegions = 1;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uGridContract.DisplayLayout.Override.ActiveCellAppearance = appearance59;
            appearance63.BackColor = System.Drawing.SystemColors.Highlight;
            appearance63.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uGridContract.DisplayLayout.Override.ActiveRowAppearance = appearance63;
            this.uGridContract.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uGridContract.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19999.BackColor = System.Drawing.SystemColors.Window;
            this.uGridContract.DisplayLayout.Override.CardAreaAppearance = appearance19999;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            appearance64.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uGridContract.DisplayLayout.Override.CellAppearance = appearance64;
            this.uGridContract.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uGridContract.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.uGridContract.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance47.TextHAlignAsString = "Left";
            this.uGridContract.DisplayLayout.Override.HeaderAppearance = appearance47;
            this.uGridContract.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.uGridContract.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            this.uGridContract.DisplayLayout.Override.RowAppearance = appearance49;
            this.uGridContract.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uGridContract.DisplayLayout.Override.TemplateAddRowAppearance = appearance57;
            this.uGridContract.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uGridContract.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uGridContract.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.uGridContract.Location = new System.Drawing.Point(439, 13);
            this.uGridContract.Name = "uGridContract";
            this.uGridContract.Size = new System.Drawing.Size(548, 145);
            this.uGridContract.TabIndex = 160;
            this.uGridContract.Text = "ultraGrid1";
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(114, 68);
            this.infoCustomer.MaxLength = 8;
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(319, 22);
            this.infoCustomer.TabIndex = 159;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(46, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 17);
            this.label7.TabIndex = 158;
            this.label7.Text = "客户";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(114, 40);
            this.infoCompany.MaxLength = 8;
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(319, 22);
            this.infoCompany.TabIndex = 157;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(44, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 18);
            this.label4.TabIndex = 156;
            this.label4.Text = "所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceID
            // 
            this.infoInvoiceID.Location = new System.Drawing.Point(114, 13);
            this.infoInvoiceID.MaxLength = 8;
            this.infoInvoiceID.Name = "infoInvoiceID";
            this.infoInvoiceID.ReadOnly = true;
            this.infoInvoiceID.Size = new System.Drawing.Size(114, 22);
            this.infoInvoiceID.TabIndex = 155;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(56, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 18);
            this.label1.TabIndex = 154;
            this.label1.Text = "发票ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Appearance.BackColor = System.Drawing.Color.White;
            this.infoRemark.BackColor = System.Drawing.Color.White;
            this.infoRemark.Location = new System.Drawing.Point(114, 177);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.ReadOnly = true;
            this.infoRemark.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoRemark.Size = new System.Drawing.Size(319, 74);
            this.infoRemark.TabIndex = 153;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(79, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 152;
            this.label8.Text = "备注";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSeller
            // 
            this.infoSeller.Appearance.BackColor = System.Drawing.Color.White;
            this.infoSeller.BackColor = System.Drawing.Color.White;
            this.infoSeller.Location = new System.Drawing.Point(114, 150);
            this.infoSeller.Name = "infoSeller";
            this.infoSeller.ReadOnly = true;
            this.infoSeller.Size = new System.Drawing.Size(319, 22);
            this.infoSeller.TabIndex = 151;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(53, 154);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 150;
            this.label6.Text = "销货单位";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(362, 98);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(62, 17);
            this.checkBox2.TabIndex = 149;
            this.checkBox2.Text = "抵扣联";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(278, 98);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(62, 17);
            this.checkBox1.TabIndex = 148;
            this.checkBox1.Text = "发票联";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // infoInvoiceDT
            // 
            this.infoInvoiceDT.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoInvoiceDT.Location = new System.Drawing.Point(114, 95);
            this.infoInvoiceDT.Name = "infoInvoiceDT";
            this.infoInvoiceDT.ReadOnly = true;
            this.infoInvoiceDT.Size = new System.Drawing.Size(118, 22);
            this.infoInvoiceDT.TabIndex = 147;
            this.infoInvoiceDT.Value = null;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(55, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 146;
            this.label5.Text = "发票日期";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceNo
            // 
            this.infoInvoiceNo.Appearance.BackColor = System.Drawing.Color.White;
            this.infoInvoiceNo.BackColor = System.Drawing.Color.White;
            this.infoInvoiceNo.Location = new System.Drawing.Point(319, 122);
            this.infoInvoiceNo.MaxLength = 8;
            this.infoInvoiceNo.Name = "infoInvoiceNo";
            this.infoInvoiceNo.ReadOnly = true;
            this.infoInvoiceNo.Size = new System.Drawing.Size(114, 22);
            this.infoInvoiceNo.TabIndex = 145;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(246, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 144;
            this.label3.Text = "发票号码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceCode
            // 
            this.infoInvoiceCode.AcceptsReturn = true;
            this.infoInvoiceCode.Appearance.BackColor = System.Drawing.Color.White;
            this.infoInvoiceCode.BackColor = System.Drawing.Color.White;
            this.infoInvoiceCode.Location = new System.Drawing.Point(114, 123);
            this.infoInvoiceCode.MaxLength = 10;
            this.infoInvoiceCode.Name = "infoInvoiceCode";
            this.infoInvoiceCode.ReadOnly = true;
            this.infoInvoiceCode.Size = new System.Drawing.Size(139, 22);
            this.infoInvoiceCode.TabIndex = 143;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(41, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 14);
            this.label2.TabIndex = 142;
            this.label2.Text = "发票代码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uGrid
            // 
            this.uGrid.DataMember = "List";
            this.uGrid.DataSource = this.ds;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uGrid.DisplayLayout.Appearance = appearance62;
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridColumn32.Width = 185;
            ultraGridColumn33.Header.VisiblePosition = 2;
            ultraGridColumn33.Width = 94;
            ultraGridColumn34.Header.VisiblePosition = 3;
            ultraGridColumn34.Width = 49;
            appearance89.TextHAlignAsString = "Right";
            ultraGridColumn35.CellAppearance = appearance89;
            ultraGridColumn35.Header.VisiblePosition = 4;
            ultraGridColumn35.MaskInput = "";
            ultraGridColumn35.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            ultraGridColumn35.Width = 76;
            appearance91.TextHAlignAsString = "Right";
            ultraGridColumn36.CellAppearance = appearance91;
            ultraGridColumn36.Header.VisiblePosition = 5;
            ultraGridColumn36.MaskInput = "";
            ultraGridColumn36.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            ultraGridColumn36.Width = 83;
            appearance92.TextHAlignAsString = "Right";
            ultraGridColumn37.CellAppearance = appearance92;
            ultraGridColumn37.Header.VisiblePosition = 6;
            ultraGridColumn37.MaskInput = "";
            ultraGridColumn37.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn37.Width = 47;
            appearance80.TextHAlignAsString = "Right";
            ultraGridColumn38.CellAppearance = appearance80;
            ultraGridColumn38.Header.VisiblePosition = 7;
            ultraGridColumn38.MaskInput = "";
            ultraGridColumn38.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            ultraGridColumn38.Width = 71;
            appearance82.TextHAlignAsString = "Right";
            ultraGridColumn539.CellAppearance = appearance82;
            ultraGridColumn539.Header.VisiblePosition = 9;
            ultraGridColumn539.MaskInput = "";
            ultraGridColumn539.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn539.Width = 67;
            ultraGridColumn39.Header.VisiblePosition = 8;
            ultraGridColumn40.Header.VisiblePosition = 10;
            ultraGridColumn40.Width = 95;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn539,
            ultraGridColumn39,
            ultraGridColumn40});
            this.uGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.uGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11100.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11100.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11100.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11100.BorderColor = System.Drawing.SystemColors.Window;
            this.uGrid.DisplayLayout.GroupByBox.Appearance = appearance11100;
            appearance74.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance74;
            this.uGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            appearance86.BackColor = System.Drawing.SystemColors.Window;
            appearance86.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uGrid.DisplayLayout.Override.ActiveCellAppearance = appearance86;
            appearance50.BackColor = System.Drawing.SystemColors.Highlight;
            appearance50.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uGrid.DisplayLayout.Override.ActiveRowAppearance = appearance50;
            this.uGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            this.uGrid.DisplayLayout.Override.CardAreaAppearance = appearance66;
            appearance99.BorderColor = System.Drawing.Color.Silver;
            appearance99.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uGrid.DisplayLayout.Override.CellAppearance = appearance99;
            this.uGrid.DisplayLayout.Override.CellPadding = 0;
            appearance93.BackColor = System.Drawing.SystemColors.Control;
            appearance93.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance93.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance93.BorderColor = System.Drawing.SystemColors.Window;
            this.uGrid.DisplayLayout.Override.GroupByRowAppearance = appearance93;
            appearance70.TextHAlignAsString = "Left";
            this.uGrid.DisplayLayout.Override.HeaderAppearance = appearance70;
            this.uGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.uGrid.DisplayLayout.Override.RowAppearance = appearance34;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
            this.uGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGrid.Location = new System.Drawing.Point(0, 257);
            this.uGrid.Name = "uGrid";
            this.uGrid.Size = new System.Drawing.Size(990, 353);
            this.uGrid.TabIndex = 2;
            this.uGrid.Text = "ultraGrid1";
            // 
            // frmVATInvoiceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 672);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVATInvoiceView";
            this.Text = "增值税发票";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGridCF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGridContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSeller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
