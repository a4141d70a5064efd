/*
 * Lets a user pick a customer, a company and a billing month, create settlement records for that
 * customer, and then turn ticked settlements into system invoices or a printed payment notice.
 * Settlements come either from per-category stored procedures or from manual entry. Each
 * settlement path that succeeds ends in LoadBR, which refills the grid's 结算清单 table with the
 * customer's settlements not yet fully invoiced and then clears every 选择 box. Invoice creation,
 * deletion and notice printing rebuild the grid selection from those boxes, so they depend on
 * LoadBR having filled them. Choosing a customer (a non-empty Tag) zeroes the trade inputs,
 * reloads the grid and refreshes two lookups; changing the year or month repeats only the
 * normal-invoice lookup. The settlement procedures get the month as year × 100 + month and the
 * user ID read when the form is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Aries.BusinessRec;
using Galaxy.Client.Aries.Properties;

namespace Galaxy.Client.Aries.CustomerHelper
{
	using Base = Galaxy.Client.Smart.Base;
	/// <summary>
	/// frmCustomerHelper 的摘要说明。
	/// </summary>
	public class frmCustomerHelper : System.Windows.Forms.Form
	{
		int UserID;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmCustomerHelper()
		{
			// InitializeComponent must run first, because every later line in the constructor
			// configures or reads controls that it creates.
			InitializeComponent();

			// The customer and company editors are set up through ultTextEditorHelper here. The
			// handlers below parse the Tag values of these editors as the customer and company
			// IDs.
			ultTextEditorHelper.GXToCustomer(infoCustomer, true,false);
			ultTextEditorHelper.GXToCompany(infoCompany, true, "");
			ultTextEditorHelper.GXSetPrimaryCompany(infoCompany, "财务");

			ultGridHelper.GXSetGridEditStyle(ultGrid, false, true, "", false);
			// The string alternates a column name with a number, here 2 for each of the three
			// amount columns.
			ultGridHelper.GXSetColumnNumeric(ultGrid, "结算金额,2,调整后金额,2,已开票金额,2");
			ultGridHelper.GXSetColumnSummary(ultGrid, true, "结算金额,调整后金额,已开票金额");
			ultGridHelper.GXSetColumnHidden(ultGrid, "业务分类ID");
			// These two columns get cell buttons, handled in ultGrid_ClickCellButton.
			ultGridHelper.GXSetColumnButtonBig(ultGrid, "说明,调整后金额");
            // 未开票金额 stays editable because in multi-invoice mode its cell value is sent as the
            // amount to invoice for that row, so a user can invoice part of a settlement.
            ultGridHelper.GXSetColumnLockedExcept(ultGrid, "选择,未开票金额");

			// With the current year Y, the list runs from Y+1 down to Y-6, eight years in all.
			int[] years = new int[8];
			int[] months = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
			int year = DateTime.Now.Year + 1;
			for(int i = 0; i < 8; i++)
			{
				years[i] = year - i;
			}
			// Both defaults set below, Y or Y-1, lie inside this eight-year list, so the year
			// combo is given a value that it offers.
			infoYear.DataSource = years;
			infoMonth.DataSource = months;

			// The default is the previous month; January rolls back to December of the previous
			// year.
			if(DateTime.Now.Month == 1)
			{
				infoYear.Value = DateTime.Now.Year - 1;
				infoMonth.Value = 12;
			}
			else
			{
				infoYear.Value = DateTime.Now.Year;
				infoMonth.Value = DateTime.Now.Month - 1;
			}
			this.WindowState = FormWindowState.Maximized;

			//设置回车键viewSub的顺序
            infoAmountTotalZP.TabIndex = 0;
            infoAmountZP6.TabIndex = 1;
            infoTaxTotalZP.TabIndex = 2;
            infoTaxZP6.TabIndex = 3;

            // The 普票 inputs follow the 专票 inputs in the same pattern, indexes 4 to 7. The four
            // derived editors are read-only and keep their designer indexes.
            infoAmountTotalPP.TabIndex = 4;
            infoAmountPP6.TabIndex = 5;
            infoTaxTotalPP.TabIndex = 6;
            infoTaxPP6.TabIndex = 7;

            UserID  = App.GetUserID();

            // Category 1 is the 专票 button and 2 the 普票 button. The rate is passed as a whole
            // percent (6, 11 or 10).
            btnBR_CreateIssueInvoiceVAT1_6.Click += (e, f) =>
                {
                    CreateIssueInvoice(1, 6);
                };

            btnBR_CreateIssueInvoiceVAT2_6.Click += (e, f) =>
                {
                    CreateIssueInvoice(2, 6);
                };

            btnBR_CreateIssueInvoiceVAT1_11.Click += (e, f) =>
            {
                CreateIssueInvoice(1,11);
            };

            btnBR_CreateIssueInvoiceVAT2_11.Click += (e, f) =>
            {
                CreateIssueInvoice(2, 11);
            };


            btnBR_CreateIssueInvoiceVAT1_10.Click += (e, f) =>
            {
                CreateIssueInvoice(1, 10);
            };

            btnBR_CreateIssueInvoiceVAT2_10.Click += (e, f) =>
            {
                CreateIssueInvoice(2, 10);
            };


		}

		#region Windows 窗体设计器生成的代码
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMonth;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYear;
		/// <summary>
		/// The four Total editors and the four editors ending in 6 are the user inputs on the trade
		/// tab. The constructor gives them tab indexes 0 to 7, and a customer change resets all
		/// eight to zero.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxPP6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxZP6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountPP6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountZP6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxTotalPP;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxTotalZP;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountTotalPP;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountTotalZP;
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the calc manager, which InitializeComponent creates with it as the
            // container, so disposing components releases that manager as well.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        /// <summary>
        /// Holds the single table 结算清单 that the grid binds to. LoadBR refills that table by name on
        /// every reload.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Button btnBR;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBR_CreateIssueInvoiceVAT1_6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnIssueInvoice;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnTrade_BRCreate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoESAmount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnES_CreateBR;
        private System.Windows.Forms.Button btnES_CreateBR2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnBR_Delete;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnTradeData;
        private System.Windows.Forms.Button btnCustomerInfo;
        private System.Windows.Forms.Button btnCustomerAgreement;
        private System.Windows.Forms.Button btnShowReceivables;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnZH_CreateBR;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnZL_CreateBR;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxPP;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTaxZP;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountPP;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountZP;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Serves both as the grid's CalcManager and as the evaluator of the formulas that fill
        /// infoAmountZP, infoTaxZP, infoAmountPP and infoTaxPP from the input editors.
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoZHAmount;
        private System.Windows.Forms.Button btnZH_CreateBR2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnHYCreateBR;
        /// <summary>
        /// Ticked or cleared by checkIsHaveNormalInvoice for the current customer and the selected
        /// month.
        /// </summary>
        private System.Windows.Forms.CheckBox isHaveNormalInvoice;
        private System.Windows.Forms.TabPage tabPage6;
		private Button btnLastInv;
		/// <summary>
		/// Filled by checkCustomerTaxCategory with the customer's im_taxCategory value, or emptied
		/// when no row matches.
		/// </summary>
		private TextBox txtTaxCategory;
		private Label label27;
        private Button btnBR_CreateIssueInvoiceVAT2_6;
        private Button btnBR_CreateIssueInvoiceVAT2_11;
        private Button btnBR_CreateIssueInvoiceVAT1_11;
        private Label label32;
        private Label label31;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoESModel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoESDesc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoZHModel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoZHDesc;
        private System.Data.DataColumn dataColumn12;
        private System.Windows.Forms.Button btnPrintPayNotice;
        private System.Data.DataColumn dataColumn15;
        private System.Windows.Forms.Button btnPayNoticeLog;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button1;
        private Button btnBR_CreateIssueInvoiceVAT2_10;
        private Button btnBR_CreateIssueInvoiceVAT1_10;
        private System.Data.DataColumn dataColumn16;
        /// <summary>
        /// When ticked, CreateIssueInvoice sends each row's 未开票金额 and calls
        /// p_IssueInvoice_Insert_CreateHelper2 instead of p_IssueInvoice_Insert_CreateHelper.
        /// </summary>
        private System.Windows.Forms.CheckBox chkIsMultiInvoide;


        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("结算清单", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属月份");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("说明");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整后金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已开票金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计划开票月份");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务分类ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选择");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("子业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("未开票金额");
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoMonth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.infoTaxPP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTaxZP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountPP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountZP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTaxPP6 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTaxZP6 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountPP6 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountZP6 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTaxTotalPP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTaxTotalZP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountTotalPP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmountTotalZP = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.btnBR = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnLastInv = new System.Windows.Forms.Button();
            this.btnShowReceivables = new System.Windows.Forms.Button();
            this.btnCustomerAgreement = new System.Windows.Forms.Button();
            this.btnCustomerInfo = new System.Windows.Forms.Button();
            this.btnIssueInvoice = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkIsMultiInvoide = new System.Windows.Forms.CheckBox();
            this.btnBR_CreateIssueInvoiceVAT2_10 = new System.Windows.Forms.Button();
            this.btnBR_CreateIssueInvoiceVAT1_10 = new System.Windows.Forms.Button();
            this.btnPayNoticeLog = new System.Windows.Forms.Button();
            this.btnPrintPayNotice = new System.Windows.Forms.Button();
            this.btnBR_CreateIssueInvoiceVAT2_11 = new System.Windows.Forms.Button();
            this.btnBR_CreateIssueInvoiceVAT1_11 = new System.Windows.Forms.Button();
            this.btnBR_CreateIssueInvoiceVAT2_6 = new System.Windows.Forms.Button();
            this.btnBR_Delete = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnBR_CreateIssueInvoiceVAT1_6 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.txtTaxCategory = new System.Windows.Forms.TextBox();
            this.isHaveNormalInvoice = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnTradeData = new System.Windows.Forms.Button();
            this.btnTrade_BRCreate = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.infoESModel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label32 = new System.Windows.Forms.Label();
            this.infoESDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.infoESAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnES_CreateBR2 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnES_CreateBR = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.infoZHModel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label31 = new System.Windows.Forms.Label();
            this.infoZHDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.infoZHAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnZH_CreateBR2 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnZH_CreateBR = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnZL_CreateBR = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnHYCreateBR = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxZP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountZP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxPP6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxZP6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountPP6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountZP6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxTotalPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxTotalZP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountTotalPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountTotalZP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoESModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoESDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoESAmount)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoZHModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZHDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZHAmount)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 577);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1129, 43);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(950, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(179, 43);
            this.panel2.TabIndex = 28;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(82, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 27);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "选择客户";
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(119, 12);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(309, 22);
            this.infoCustomer.TabIndex = 24;
            this.infoCustomer.TextChanged += new System.EventHandler(this.infoCustomer_TextChanged);
            // 
            // infoMonth
            // 
            this.infoMonth.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoMonth.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoMonth.Location = new System.Drawing.Point(489, 38);
            this.infoMonth.Name = "infoMonth";
            this.infoMonth.Size = new System.Drawing.Size(102, 23);
            this.infoMonth.TabIndex = 293;
            this.infoMonth.ValueChanged += new System.EventHandler(this.infoMonth_ValueChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(39, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 15);
            this.label2.TabIndex = 296;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(436, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 15);
            this.label3.TabIndex = 300;
            this.label3.Text = "月份";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompany
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoCompany.Appearance = appearance1;
            this.infoCompany.BackColor = System.Drawing.Color.White;
            this.infoCompany.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoCompany.Location = new System.Drawing.Point(119, 37);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(309, 23);
            this.infoCompany.TabIndex = 291;
            // 
            // infoYear
            // 
            this.infoYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoYear.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoYear.Location = new System.Drawing.Point(489, 12);
            this.infoYear.Name = "infoYear";
            this.infoYear.Size = new System.Drawing.Size(102, 23);
            this.infoYear.TabIndex = 292;
            this.infoYear.ValueChanged += new System.EventHandler(this.infoYear_ValueChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(439, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 17);
            this.label4.TabIndex = 297;
            this.label4.Text = "年份";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultGrid
            // 
            this.ultGrid.CalcManager = this.ultraCalcManager1;
            this.ultGrid.DataSource = this.ds;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Width = 68;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Width = 181;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn5.Header.VisiblePosition = 12;
            ultraGridColumn5.Width = 57;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 66;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn10.Width = 92;
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn6.Width = 92;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Width = 121;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Width = 45;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn15.Header.VisiblePosition = 15;
            appearance3.BackColor = System.Drawing.Color.Teal;
            ultraGridColumn16.CellAppearance = appearance3;
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn7,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn6,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(3, 17);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(1123, 269);
            this.ultGrid.TabIndex = 27;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxPP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "[//infoTaxTotalPP]-[//infoTaxPP6]", "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            // 
            // infoTaxPP
            // 
            this.infoTaxPP.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoTaxPP.Location = new System.Drawing.Point(550, 91);
            this.infoTaxPP.MaskInput = "{double:-12.2}";
            this.infoTaxPP.MaxValue = 999999999999.99D;
            this.infoTaxPP.MinValue = -999999999999.99D;
            this.infoTaxPP.Name = "infoTaxPP";
            this.infoTaxPP.Nullable = true;
            this.infoTaxPP.NullText = "0";
            this.infoTaxPP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxPP.PromptChar = ' ';
            this.infoTaxPP.ReadOnly = true;
            this.infoTaxPP.Size = new System.Drawing.Size(139, 23);
            this.infoTaxPP.TabIndex = 337;
            this.infoTaxPP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // infoTaxZP
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxZP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "[//infoTaxTotalZP]-[//infoTaxZP6]", "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoTaxZP.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoTaxZP.Location = new System.Drawing.Point(550, 39);
            this.infoTaxZP.MaskInput = "{double:-12.2}";
            this.infoTaxZP.MaxValue = 999999999999.99D;
            this.infoTaxZP.MinValue = -999999999999.99D;
            this.infoTaxZP.Name = "infoTaxZP";
            this.infoTaxZP.Nullable = true;
            this.infoTaxZP.NullText = "0";
            this.infoTaxZP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxZP.PromptChar = ' ';
            this.infoTaxZP.ReadOnly = true;
            this.infoTaxZP.Size = new System.Drawing.Size(139, 23);
            this.infoTaxZP.TabIndex = 336;
            this.infoTaxZP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // infoAmountPP
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountPP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "[//infoAmountTotalPP]-[//infoAmountPP6]", "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoAmountPP.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoAmountPP.Location = new System.Drawing.Point(550, 65);
            this.infoAmountPP.MaskInput = "{double:-12.2}";
            this.infoAmountPP.MaxValue = 999999999999.99D;
            this.infoAmountPP.MinValue = -999999999999.99D;
            this.infoAmountPP.Name = "infoAmountPP";
            this.infoAmountPP.Nullable = true;
            this.infoAmountPP.NullText = "0";
            this.infoAmountPP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountPP.PromptChar = ' ';
            this.infoAmountPP.ReadOnly = true;
            this.infoAmountPP.Size = new System.Drawing.Size(139, 23);
            this.infoAmountPP.TabIndex = 333;
            this.infoAmountPP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // infoAmountZP
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountZP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "[//infoAmountTotalZP]-[//infoAmountZP6]", "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoAmountZP.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoAmountZP.Location = new System.Drawing.Point(550, 12);
            this.infoAmountZP.MaskInput = "{double:-12.2}";
            this.infoAmountZP.MaxValue = 999999999999.99D;
            this.infoAmountZP.MinValue = -999999999999.99D;
            this.infoAmountZP.Name = "infoAmountZP";
            this.infoAmountZP.Nullable = true;
            this.infoAmountZP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountZP.PromptChar = ' ';
            this.infoAmountZP.ReadOnly = true;
            this.infoAmountZP.Size = new System.Drawing.Size(139, 23);
            this.infoAmountZP.TabIndex = 332;
            this.infoAmountZP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.infoAmountZP.Value = null;
            // 
            // infoTaxPP6
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxPP6, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoTaxPP6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoTaxPP6.Location = new System.Drawing.Point(315, 92);
            this.infoTaxPP6.MaskInput = "{double:-12.2}";
            this.infoTaxPP6.MaxValue = 999999999999.99D;
            this.infoTaxPP6.MinValue = -999999999999.99D;
            this.infoTaxPP6.Name = "infoTaxPP6";
            this.infoTaxPP6.NullText = "0";
            this.infoTaxPP6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxPP6.PromptChar = ' ';
            this.infoTaxPP6.Size = new System.Drawing.Size(139, 23);
            this.infoTaxPP6.TabIndex = 327;
            this.infoTaxPP6.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // infoTaxZP6
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxZP6, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoTaxZP6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoTaxZP6.Location = new System.Drawing.Point(315, 40);
            this.infoTaxZP6.MaskInput = "{double:-12.2}";
            this.infoTaxZP6.MaxValue = 999999999999.99D;
            this.infoTaxZP6.MinValue = -999999999999.99D;
            this.infoTaxZP6.Name = "infoTaxZP6";
            this.infoTaxZP6.NullText = "0";
            this.infoTaxZP6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxZP6.PromptChar = ' ';
            this.infoTaxZP6.Size = new System.Drawing.Size(139, 23);
            this.infoTaxZP6.TabIndex = 326;
            this.infoTaxZP6.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // infoAmountPP6
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountPP6, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoAmountPP6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoAmountPP6.Location = new System.Drawing.Point(315, 66);
            this.infoAmountPP6.MaskInput = "{double:-12.2}";
            this.infoAmountPP6.MaxValue = 999999999999.99D;
            this.infoAmountPP6.MinValue = -999999999999.99D;
            this.infoAmountPP6.Name = "infoAmountPP6";
            this.infoAmountPP6.NullText = "0";
            this.infoAmountPP6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountPP6.PromptChar = ' ';
            this.infoAmountPP6.Size = new System.Drawing.Size(139, 23);
            this.infoAmountPP6.TabIndex = 323;
            this.infoAmountPP6.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // infoAmountZP6
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountZP6, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoAmountZP6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoAmountZP6.Location = new System.Drawing.Point(315, 13);
            this.infoAmountZP6.MaskInput = "{double:-12.2}";
            this.infoAmountZP6.MaxValue = 999999999999.99D;
            this.infoAmountZP6.MinValue = -999999999999.99D;
            this.infoAmountZP6.Name = "infoAmountZP6";
            this.infoAmountZP6.NullText = "0";
            this.infoAmountZP6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountZP6.PromptChar = ' ';
            this.infoAmountZP6.Size = new System.Drawing.Size(139, 23);
            this.infoAmountZP6.TabIndex = 322;
            this.infoAmountZP6.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // infoTaxTotalPP
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxTotalPP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoTaxTotalPP.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoTaxTotalPP.Location = new System.Drawing.Point(93, 93);
            this.infoTaxTotalPP.MaskInput = "{double:-12.2}";
            this.infoTaxTotalPP.MaxValue = 999999999999.99D;
            this.infoTaxTotalPP.MinValue = -999999999999.99D;
            this.infoTaxTotalPP.Name = "infoTaxTotalPP";
            this.infoTaxTotalPP.NullText = "0";
            this.infoTaxTotalPP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxTotalPP.PromptChar = ' ';
            this.infoTaxTotalPP.Size = new System.Drawing.Size(139, 23);
            this.infoTaxTotalPP.TabIndex = 319;
            this.infoTaxTotalPP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // infoTaxTotalZP
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoTaxTotalZP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoTaxTotalZP.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoTaxTotalZP.Location = new System.Drawing.Point(93, 39);
            this.infoTaxTotalZP.MaskInput = "{double:-12.2}";
            this.infoTaxTotalZP.MaxValue = 999999999999.99D;
            this.infoTaxTotalZP.MinValue = -999999999999.99D;
            this.infoTaxTotalZP.Name = "infoTaxTotalZP";
            this.infoTaxTotalZP.NullText = "0";
            this.infoTaxTotalZP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoTaxTotalZP.PromptChar = ' ';
            this.infoTaxTotalZP.Size = new System.Drawing.Size(139, 23);
            this.infoTaxTotalZP.TabIndex = 318;
            this.infoTaxTotalZP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // infoAmountTotalPP
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountTotalPP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoAmountTotalPP.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoAmountTotalPP.Location = new System.Drawing.Point(93, 66);
            this.infoAmountTotalPP.MaskInput = "{double:-12.2}";
            this.infoAmountTotalPP.MaxValue = 999999999999.99D;
            this.infoAmountTotalPP.MinValue = -999999999999.99D;
            this.infoAmountTotalPP.Name = "infoAmountTotalPP";
            this.infoAmountTotalPP.NullText = "0";
            this.infoAmountTotalPP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountTotalPP.PromptChar = ' ';
            this.infoAmountTotalPP.Size = new System.Drawing.Size(139, 23);
            this.infoAmountTotalPP.TabIndex = 315;
            this.infoAmountTotalPP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // infoAmountTotalZP
            // 
            this.ultraCalcManager1.SetCalcSettings(this.infoAmountTotalZP, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, null, "Value", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.MiddleRight, null));
            this.infoAmountTotalZP.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoAmountTotalZP.Location = new System.Drawing.Point(93, 12);
            this.infoAmountTotalZP.MaskInput = "{double:-12.2}";
            this.infoAmountTotalZP.MaxValue = 999999999999.99D;
            this.infoAmountTotalZP.MinValue = -999999999999.99D;
            this.infoAmountTotalZP.Name = "infoAmountTotalZP";
            this.infoAmountTotalZP.NullText = "0";
            this.infoAmountTotalZP.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountTotalZP.PromptChar = ' ';
            this.infoAmountTotalZP.Size = new System.Drawing.Size(139, 23);
            this.infoAmountTotalZP.TabIndex = 314;
            this.infoAmountTotalZP.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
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
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn4,
            this.dataColumn11,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn12,
            this.dataColumn15,
            this.dataColumn16});
            this.dataTable1.TableName = "结算清单";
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
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "已开票金额";
            this.dataColumn14.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "所属公司简称";
            this.dataColumn4.ColumnName = "所属公司简称";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "计划开票月份";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "业务类型";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "业务分类ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "选择";
            this.dataColumn3.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "子业务类别";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "所属公司ID";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "未开票金额";
            this.dataColumn16.DataType = typeof(decimal);
            // 
            // btnBR
            // 
            this.btnBR.Location = new System.Drawing.Point(4, 8);
            this.btnBR.Name = "btnBR";
            this.btnBR.Size = new System.Drawing.Size(110, 22);
            this.btnBR.TabIndex = 314;
            this.btnBR.Text = "刷新结算";
            this.btnBR.UseVisualStyleBackColor = false;
            this.btnBR.Click += new System.EventHandler(this.btnBR_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnLastInv);
            this.panel3.Controls.Add(this.btnShowReceivables);
            this.panel3.Controls.Add(this.btnCustomerAgreement);
            this.panel3.Controls.Add(this.btnCustomerInfo);
            this.panel3.Controls.Add(this.btnIssueInvoice);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.infoCustomer);
            this.panel3.Controls.Add(this.infoCompany);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.infoYear);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.infoMonth);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1129, 71);
            this.panel3.TabIndex = 315;
            // 
            // btnLastInv
            // 
            this.btnLastInv.Location = new System.Drawing.Point(810, 13);
            this.btnLastInv.Name = "btnLastInv";
            this.btnLastInv.Size = new System.Drawing.Size(49, 48);
            this.btnLastInv.TabIndex = 324;
            this.btnLastInv.Text = "查看末次开票";
            this.btnLastInv.UseVisualStyleBackColor = true;
            this.btnLastInv.Click += new System.EventHandler(this.btnLastInv_Click);
            // 
            // btnShowReceivables
            // 
            this.btnShowReceivables.Location = new System.Drawing.Point(711, 39);
            this.btnShowReceivables.Name = "btnShowReceivables";
            this.btnShowReceivables.Size = new System.Drawing.Size(93, 22);
            this.btnShowReceivables.TabIndex = 318;
            this.btnShowReceivables.Text = "查询应收信息";
            this.btnShowReceivables.UseVisualStyleBackColor = true;
            this.btnShowReceivables.Click += new System.EventHandler(this.btnShowReceivables_Click);
            // 
            // btnCustomerAgreement
            // 
            this.btnCustomerAgreement.Location = new System.Drawing.Point(711, 13);
            this.btnCustomerAgreement.Name = "btnCustomerAgreement";
            this.btnCustomerAgreement.Size = new System.Drawing.Size(93, 22);
            this.btnCustomerAgreement.TabIndex = 317;
            this.btnCustomerAgreement.Text = "查询客户协议";
            this.btnCustomerAgreement.UseVisualStyleBackColor = false;
            this.btnCustomerAgreement.Click += new System.EventHandler(this.btnCustomerAgreement_Click);
            // 
            // btnCustomerInfo
            // 
            this.btnCustomerInfo.Location = new System.Drawing.Point(612, 13);
            this.btnCustomerInfo.Name = "btnCustomerInfo";
            this.btnCustomerInfo.Size = new System.Drawing.Size(93, 22);
            this.btnCustomerInfo.TabIndex = 316;
            this.btnCustomerInfo.Text = "查询客户信息";
            this.btnCustomerInfo.UseVisualStyleBackColor = false;
            this.btnCustomerInfo.Click += new System.EventHandler(this.btnCustomerInfo_Click);
            // 
            // btnIssueInvoice
            // 
            this.btnIssueInvoice.Location = new System.Drawing.Point(612, 39);
            this.btnIssueInvoice.Name = "btnIssueInvoice";
            this.btnIssueInvoice.Size = new System.Drawing.Size(93, 22);
            this.btnIssueInvoice.TabIndex = 315;
            this.btnIssueInvoice.Text = "查询发票信息";
            this.btnIssueInvoice.UseVisualStyleBackColor = false;
            this.btnIssueInvoice.Click += new System.EventHandler(this.btnIssueInvoice_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkIsMultiInvoide);
            this.panel4.Controls.Add(this.btnBR_CreateIssueInvoiceVAT2_10);
            this.panel4.Controls.Add(this.btnBR_CreateIssueInvoiceVAT1_10);
            this.panel4.Controls.Add(this.btnPayNoticeLog);
            this.panel4.Controls.Add(this.btnPrintPayNotice);
            this.panel4.Controls.Add(this.btnBR_CreateIssueInvoiceVAT2_11);
            this.panel4.Controls.Add(this.btnBR_CreateIssueInvoiceVAT1_11);
            this.panel4.Controls.Add(this.btnBR_CreateIssueInvoiceVAT2_6);
            this.panel4.Controls.Add(this.btnBR_Delete);
            this.panel4.Controls.Add(this.btnSelectAll);
            this.panel4.Controls.Add(this.btnUnselectAll);
            this.panel4.Controls.Add(this.btnBR_CreateIssueInvoiceVAT1_6);
            this.panel4.Controls.Add(this.btnBR);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 286);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1123, 65);
            this.panel4.TabIndex = 316;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // chkIsMultiInvoide
            // 
            this.chkIsMultiInvoide.AutoSize = true;
            this.chkIsMultiInvoide.Location = new System.Drawing.Point(878, 13);
            this.chkIsMultiInvoide.Name = "chkIsMultiInvoide";
            this.chkIsMultiInvoide.Size = new System.Drawing.Size(146, 17);
            this.chkIsMultiInvoide.TabIndex = 341;
            this.chkIsMultiInvoide.Text = "是否结算明细多次开票";
            this.chkIsMultiInvoide.UseVisualStyleBackColor = true;
            // 
            // btnBR_CreateIssueInvoiceVAT2_10
            // 
            this.btnBR_CreateIssueInvoiceVAT2_10.ForeColor = System.Drawing.Color.Red;
            this.btnBR_CreateIssueInvoiceVAT2_10.Location = new System.Drawing.Point(708, 36);
            this.btnBR_CreateIssueInvoiceVAT2_10.Name = "btnBR_CreateIssueInvoiceVAT2_10";
            this.btnBR_CreateIssueInvoiceVAT2_10.Size = new System.Drawing.Size(151, 22);
            this.btnBR_CreateIssueInvoiceVAT2_10.TabIndex = 324;
            this.btnBR_CreateIssueInvoiceVAT2_10.Text = "生成系统发票(10%普票)";
            this.btnBR_CreateIssueInvoiceVAT2_10.UseVisualStyleBackColor = false;
            // 
            // btnBR_CreateIssueInvoiceVAT1_10
            // 
            this.btnBR_CreateIssueInvoiceVAT1_10.ForeColor = System.Drawing.Color.Red;
            this.btnBR_CreateIssueInvoiceVAT1_10.Location = new System.Drawing.Point(708, 8);
            this.btnBR_CreateIssueInvoiceVAT1_10.Name = "btnBR_CreateIssueInvoiceVAT1_10";
            this.btnBR_CreateIssueInvoiceVAT1_10.Size = new System.Drawing.Size(151, 22);
            this.btnBR_CreateIssueInvoiceVAT1_10.TabIndex = 323;
            this.btnBR_CreateIssueInvoiceVAT1_10.Text = "生成系统发票(10%专票)";
            this.btnBR_CreateIssueInvoiceVAT1_10.UseVisualStyleBackColor = false;
            // 
            // btnPayNoticeLog
            // 
            this.btnPayNoticeLog.Location = new System.Drawing.Point(208, 36);
            this.btnPayNoticeLog.Name = "btnPayNoticeLog";
            this.btnPayNoticeLog.Size = new System.Drawing.Size(66, 22);
            this.btnPayNoticeLog.TabIndex = 322;
            this.btnPayNoticeLog.Text = "催款记录";
            this.btnPayNoticeLog.UseVisualStyleBackColor = true;
            this.btnPayNoticeLog.Click += new System.EventHandler(this.btnPayNoticeLog_Click);
            // 
            // btnPrintPayNotice
            // 
            this.btnPrintPayNotice.Location = new System.Drawing.Point(278, 36);
            this.btnPrintPayNotice.Name = "btnPrintPayNotice";
            this.btnPrintPayNotice.Size = new System.Drawing.Size(112, 22);
            this.btnPrintPayNotice.TabIndex = 321;
            this.btnPrintPayNotice.Text = "打印催款单";
            this.btnPrintPayNotice.UseVisualStyleBackColor = true;
            this.btnPrintPayNotice.Click += new System.EventHandler(this.btnPrintPayNotice_Click);
            // 
            // btnBR_CreateIssueInvoiceVAT2_11
            // 
            this.btnBR_CreateIssueInvoiceVAT2_11.Location = new System.Drawing.Point(553, 36);
            this.btnBR_CreateIssueInvoiceVAT2_11.Name = "btnBR_CreateIssueInvoiceVAT2_11";
            this.btnBR_CreateIssueInvoiceVAT2_11.Size = new System.Drawing.Size(151, 22);
            this.btnBR_CreateIssueInvoiceVAT2_11.TabIndex = 320;
            this.btnBR_CreateIssueInvoiceVAT2_11.Text = "生成系统发票(11%普票)";
            this.btnBR_CreateIssueInvoiceVAT2_11.UseVisualStyleBackColor = false;
            // 
            // btnBR_CreateIssueInvoiceVAT1_11
            // 
            this.btnBR_CreateIssueInvoiceVAT1_11.Location = new System.Drawing.Point(553, 8);
            this.btnBR_CreateIssueInvoiceVAT1_11.Name = "btnBR_CreateIssueInvoiceVAT1_11";
            this.btnBR_CreateIssueInvoiceVAT1_11.Size = new System.Drawing.Size(151, 22);
            this.btnBR_CreateIssueInvoiceVAT1_11.TabIndex = 319;
            this.btnBR_CreateIssueInvoiceVAT1_11.Text = "生成系统发票(11%专票)";
            this.btnBR_CreateIssueInvoiceVAT1_11.UseVisualStyleBackColor = false;
            // 
            // btnBR_CreateIssueInvoiceVAT2_6
            // 
            this.btnBR_CreateIssueInvoiceVAT2_6.Location = new System.Drawing.Point(396, 36);
            this.btnBR_CreateIssueInvoiceVAT2_6.Name = "btnBR_CreateIssueInvoiceVAT2_6";
            this.btnBR_CreateIssueInvoiceVAT2_6.Size = new System.Drawing.Size(151, 22);
            this.btnBR_CreateIssueInvoiceVAT2_6.TabIndex = 318;
            this.btnBR_CreateIssueInvoiceVAT2_6.Text = "生成系统发票(6%普票)";
            this.btnBR_CreateIssueInvoiceVAT2_6.UseVisualStyleBackColor = false;
            // 
            // btnBR_Delete
            // 
            this.btnBR_Delete.Location = new System.Drawing.Point(278, 8);
            this.btnBR_Delete.Name = "btnBR_Delete";
            this.btnBR_Delete.Size = new System.Drawing.Size(112, 22);
            this.btnBR_Delete.TabIndex = 317;
            this.btnBR_Delete.Text = "删除选中的结算";
            this.btnBR_Delete.UseVisualStyleBackColor = true;
            this.btnBR_Delete.Click += new System.EventHandler(this.btnBR_Delete_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(120, 8);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(39, 22);
            this.btnSelectAll.TabIndex = 315;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(162, 8);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(39, 22);
            this.btnUnselectAll.TabIndex = 316;
            this.btnUnselectAll.Text = "全消";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // btnBR_CreateIssueInvoiceVAT1_6
            // 
            this.btnBR_CreateIssueInvoiceVAT1_6.Location = new System.Drawing.Point(396, 8);
            this.btnBR_CreateIssueInvoiceVAT1_6.Name = "btnBR_CreateIssueInvoiceVAT1_6";
            this.btnBR_CreateIssueInvoiceVAT1_6.Size = new System.Drawing.Size(151, 22);
            this.btnBR_CreateIssueInvoiceVAT1_6.TabIndex = 314;
            this.btnBR_CreateIssueInvoiceVAT1_6.Text = "生成系统发票(6%专票)";
            this.btnBR_CreateIssueInvoiceVAT1_6.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultGrid);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 223);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1129, 354);
            this.groupBox1.TabIndex = 317;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "还未开票的结算(费用)";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 71);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1129, 152);
            this.tabControl1.TabIndex = 316;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.txtTaxCategory);
            this.tabPage1.Controls.Add(this.isHaveNormalInvoice);
            this.tabPage1.Controls.Add(this.infoTaxPP);
            this.tabPage1.Controls.Add(this.infoTaxZP);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.infoAmountPP);
            this.tabPage1.Controls.Add(this.infoAmountZP);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.btnTradeData);
            this.tabPage1.Controls.Add(this.btnTrade_BRCreate);
            this.tabPage1.Controls.Add(this.infoTaxPP6);
            this.tabPage1.Controls.Add(this.infoTaxZP6);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.infoAmountPP6);
            this.tabPage1.Controls.Add(this.infoAmountZP6);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.infoTaxTotalPP);
            this.tabPage1.Controls.Add(this.infoTaxTotalZP);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.infoAmountTotalPP);
            this.tabPage1.Controls.Add(this.infoAmountTotalZP);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1121, 126);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "市场管理服务费";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Enabled = false;
            this.label27.Location = new System.Drawing.Point(707, 68);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 342;
            this.label27.Text = "客户状态";
            // 
            // txtTaxCategory
            // 
            this.txtTaxCategory.Location = new System.Drawing.Point(768, 65);
            this.txtTaxCategory.Name = "txtTaxCategory";
            this.txtTaxCategory.Size = new System.Drawing.Size(60, 21);
            this.txtTaxCategory.TabIndex = 341;
            // 
            // isHaveNormalInvoice
            // 
            this.isHaveNormalInvoice.AutoSize = true;
            this.isHaveNormalInvoice.Location = new System.Drawing.Point(727, 46);
            this.isHaveNormalInvoice.Name = "isHaveNormalInvoice";
            this.isHaveNormalInvoice.Size = new System.Drawing.Size(110, 17);
            this.isHaveNormalInvoice.TabIndex = 340;
            this.isHaveNormalInvoice.Text = "是否开普通发票";
            this.isHaveNormalInvoice.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(470, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 15);
            this.label15.TabIndex = 339;
            this.label15.Text = "普票税额";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(470, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 15);
            this.label16.TabIndex = 338;
            this.label16.Text = "专票税额";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(470, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 15);
            this.label17.TabIndex = 335;
            this.label17.Text = "普票金额";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(470, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 15);
            this.label18.TabIndex = 334;
            this.label18.Text = "专票金额";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnTradeData
            // 
            this.btnTradeData.Location = new System.Drawing.Point(727, 13);
            this.btnTradeData.Name = "btnTradeData";
            this.btnTradeData.Size = new System.Drawing.Size(101, 22);
            this.btnTradeData.TabIndex = 331;
            this.btnTradeData.Text = "查看交易额";
            this.btnTradeData.UseVisualStyleBackColor = false;
            this.btnTradeData.Click += new System.EventHandler(this.btnTradeData_Click);
            // 
            // btnTrade_BRCreate
            // 
            this.btnTrade_BRCreate.Location = new System.Drawing.Point(727, 91);
            this.btnTrade_BRCreate.Name = "btnTrade_BRCreate";
            this.btnTrade_BRCreate.Size = new System.Drawing.Size(101, 22);
            this.btnTrade_BRCreate.TabIndex = 330;
            this.btnTrade_BRCreate.Text = "结算费用";
            this.btnTrade_BRCreate.UseVisualStyleBackColor = false;
            this.btnTrade_BRCreate.Click += new System.EventHandler(this.btnTrade_BRCreate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(235, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 15);
            this.label10.TabIndex = 329;
            this.label10.Text = "普票税额6%";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(235, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 15);
            this.label11.TabIndex = 328;
            this.label11.Text = "专票税额6%";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(235, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 15);
            this.label12.TabIndex = 325;
            this.label12.Text = "普票金额6%";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(235, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 15);
            this.label14.TabIndex = 324;
            this.label14.Text = "专票金额6%";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(13, 97);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 15);
            this.label8.TabIndex = 321;
            this.label8.Text = "普票总税额";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(13, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 15);
            this.label9.TabIndex = 320;
            this.label9.Text = "专票总税额";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(13, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 15);
            this.label7.TabIndex = 317;
            this.label7.Text = "普票总金额";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(13, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 15);
            this.label6.TabIndex = 316;
            this.label6.Text = "专票总金额";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1121, 126);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "延伸服务费";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.infoESModel);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.infoESDesc);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.infoESAmount);
            this.groupBox3.Controls.Add(this.btnES_CreateBR2);
            this.groupBox3.Location = new System.Drawing.Point(187, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 110);
            this.groupBox3.TabIndex = 351;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "手工录入";
            // 
            // infoESModel
            // 
            this.infoESModel.Location = new System.Drawing.Point(90, 45);
            this.infoESModel.Name = "infoESModel";
            this.infoESModel.Size = new System.Drawing.Size(278, 22);
            this.infoESModel.TabIndex = 353;
            // 
            // label32
            // 
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(11, 48);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(76, 15);
            this.label32.TabIndex = 360;
            this.label32.Text = "规格型号";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoESDesc
            // 
            this.infoESDesc.Location = new System.Drawing.Point(90, 17);
            this.infoESDesc.Name = "infoESDesc";
            this.infoESDesc.Size = new System.Drawing.Size(278, 22);
            this.infoESDesc.TabIndex = 352;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(11, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 15);
            this.label5.TabIndex = 350;
            this.label5.Text = "劳务名称";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(14, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 17);
            this.label13.TabIndex = 336;
            this.label13.Text = "金额";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoESAmount
            // 
            this.infoESAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoESAmount.Location = new System.Drawing.Point(90, 74);
            this.infoESAmount.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.infoESAmount.Name = "infoESAmount";
            this.infoESAmount.NullText = "0";
            this.infoESAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoESAmount.PromptChar = ' ';
            this.infoESAmount.Size = new System.Drawing.Size(159, 23);
            this.infoESAmount.TabIndex = 334;
            this.infoESAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // btnES_CreateBR2
            // 
            this.btnES_CreateBR2.Location = new System.Drawing.Point(255, 75);
            this.btnES_CreateBR2.Name = "btnES_CreateBR2";
            this.btnES_CreateBR2.Size = new System.Drawing.Size(113, 22);
            this.btnES_CreateBR2.TabIndex = 347;
            this.btnES_CreateBR2.Text = "结算费用";
            this.btnES_CreateBR2.UseVisualStyleBackColor = false;
            this.btnES_CreateBR2.Click += new System.EventHandler(this.btnES_CreateBR2_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnES_CreateBR);
            this.groupBox2.Location = new System.Drawing.Point(13, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(168, 110);
            this.groupBox2.TabIndex = 350;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "按照协议结算";
            // 
            // btnES_CreateBR
            // 
            this.btnES_CreateBR.Location = new System.Drawing.Point(25, 75);
            this.btnES_CreateBR.Name = "btnES_CreateBR";
            this.btnES_CreateBR.Size = new System.Drawing.Size(125, 22);
            this.btnES_CreateBR.TabIndex = 342;
            this.btnES_CreateBR.Text = "结算费用";
            this.btnES_CreateBR.UseVisualStyleBackColor = false;
            this.btnES_CreateBR.Click += new System.EventHandler(this.btnES_CreateBR_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1121, 126);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "综合服务费";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.infoZHModel);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.infoZHDesc);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.infoZHAmount);
            this.groupBox6.Controls.Add(this.btnZH_CreateBR2);
            this.groupBox6.Location = new System.Drawing.Point(187, 9);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(400, 110);
            this.groupBox6.TabIndex = 352;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "手工录入";
            // 
            // infoZHModel
            // 
            this.infoZHModel.Location = new System.Drawing.Point(90, 45);
            this.infoZHModel.Name = "infoZHModel";
            this.infoZHModel.Size = new System.Drawing.Size(278, 22);
            this.infoZHModel.TabIndex = 355;
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(11, 48);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(76, 15);
            this.label31.TabIndex = 358;
            this.label31.Text = "规格型号";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoZHDesc
            // 
            this.infoZHDesc.Location = new System.Drawing.Point(90, 17);
            this.infoZHDesc.Name = "infoZHDesc";
            this.infoZHDesc.Size = new System.Drawing.Size(278, 22);
            this.infoZHDesc.TabIndex = 354;
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(11, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 15);
            this.label19.TabIndex = 350;
            this.label19.Text = "劳务名称";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(14, 80);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 17);
            this.label20.TabIndex = 336;
            this.label20.Text = "金额";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoZHAmount
            // 
            this.infoZHAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.infoZHAmount.Location = new System.Drawing.Point(90, 74);
            this.infoZHAmount.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.infoZHAmount.Name = "infoZHAmount";
            this.infoZHAmount.NullText = "0";
            this.infoZHAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoZHAmount.PromptChar = ' ';
            this.infoZHAmount.Size = new System.Drawing.Size(159, 23);
            this.infoZHAmount.TabIndex = 334;
            this.infoZHAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // btnZH_CreateBR2
            // 
            this.btnZH_CreateBR2.Location = new System.Drawing.Point(255, 75);
            this.btnZH_CreateBR2.Name = "btnZH_CreateBR2";
            this.btnZH_CreateBR2.Size = new System.Drawing.Size(113, 22);
            this.btnZH_CreateBR2.TabIndex = 347;
            this.btnZH_CreateBR2.Text = "结算费用";
            this.btnZH_CreateBR2.UseVisualStyleBackColor = false;
            this.btnZH_CreateBR2.Click += new System.EventHandler(this.btnZH_CreateBR2_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnZH_CreateBR);
            this.groupBox4.Location = new System.Drawing.Point(13, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(168, 110);
            this.groupBox4.TabIndex = 351;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "按照协议结算";
            // 
            // btnZH_CreateBR
            // 
            this.btnZH_CreateBR.Location = new System.Drawing.Point(25, 75);
            this.btnZH_CreateBR.Name = "btnZH_CreateBR";
            this.btnZH_CreateBR.Size = new System.Drawing.Size(125, 22);
            this.btnZH_CreateBR.TabIndex = 342;
            this.btnZH_CreateBR.Text = "结算费用";
            this.btnZH_CreateBR.UseVisualStyleBackColor = false;
            this.btnZH_CreateBR.Click += new System.EventHandler(this.btnZH_CreateBR_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1121, 126);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "设备租赁费";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnZL_CreateBR);
            this.groupBox5.Location = new System.Drawing.Point(13, 9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(168, 110);
            this.groupBox5.TabIndex = 352;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "按照协议结算";
            // 
            // btnZL_CreateBR
            // 
            this.btnZL_CreateBR.Location = new System.Drawing.Point(25, 75);
            this.btnZL_CreateBR.Name = "btnZL_CreateBR";
            this.btnZL_CreateBR.Size = new System.Drawing.Size(125, 22);
            this.btnZL_CreateBR.TabIndex = 342;
            this.btnZL_CreateBR.Text = "结算费用";
            this.btnZL_CreateBR.UseVisualStyleBackColor = false;
            this.btnZL_CreateBR.Click += new System.EventHandler(this.btnZL_CreateBR_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox9);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1121, 126);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "会员费";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnHYCreateBR);
            this.groupBox9.Location = new System.Drawing.Point(13, 9);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(168, 110);
            this.groupBox9.TabIndex = 354;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "按照协议结算";
            // 
            // btnHYCreateBR
            // 
            this.btnHYCreateBR.Location = new System.Drawing.Point(25, 75);
            this.btnHYCreateBR.Name = "btnHYCreateBR";
            this.btnHYCreateBR.Size = new System.Drawing.Size(125, 22);
            this.btnHYCreateBR.TabIndex = 342;
            this.btnHYCreateBR.Text = "结算费用";
            this.btnHYCreateBR.UseVisualStyleBackColor = false;
            this.btnHYCreateBR.Click += new System.EventHandler(this.btnHYCreateBR_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox7);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1121, 126);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "委托咨询";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button1);
            this.groupBox7.Location = new System.Drawing.Point(8, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(168, 110);
            this.groupBox7.TabIndex = 355;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "按照协议结算";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(25, 75);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 22);
            this.button1.TabIndex = 342;
            this.button1.Text = "结算费用";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnWTZX_CreateBR_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1121, 126);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "房租";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // frmCustomerHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1129, 620);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmCustomerHelper";
            this.Text = "市场业务开票";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxZP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountZP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxPP6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxZP6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountPP6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountZP6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxTotalPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxTotalZP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountTotalPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountTotalZP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoESModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoESDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoESAmount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoZHModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZHDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZHAmount)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
        #region 市场业务（管理服务）
        /// <summary>
        /// Saves the eight trade amounts for the chosen customer and month, then runs the trade
        /// settlement procedure for the same period and reloads the grid.
        /// </summary>
        private void btnTrade_BRCreate_Click(object sender, System.EventArgs e)
        {
            //市场管理服务费
            try
            {
                // Each check throws, so its message goes to the catch and nothing is written.
                if (infoCustomer.Text == "") throw new Exception("客户不能为空!");
                if (infoCompany.Text == "") throw new Exception("所属公司不能为空!");
                // Year and month are both checked because their Value is cast to int further down,
                // and a null Value would make that cast throw.
                if (infoYear.Value == null) throw new Exception("所属年月不能为空!");
                if (infoMonth.Value == null) throw new Exception("所属月份不能为空!");

                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("交易额");
                // The customer ID is written from Tag, but year and month are written as the combo
                // text. The settlement call below uses their Value instead.
                xml.WriteElementString("客户ID", infoCustomer.Tag);
                xml.WriteElementString("所属年份", infoYear.Text);
                xml.WriteElementString("所属月份", infoMonth.Text);
                // infoAmountZP, infoTaxZP, infoAmountPP and infoTaxPP are computed by the calc
                // manager as total minus the 6% part, so these plain fields carry only the
                // remainder. For example, a total of 1000 with 300 at 6% sends 700 here and 300
                // below.
                xml.WriteElementString("增票金额", this.infoAmountZP);
                xml.WriteElementString("增票税额", this.infoTaxZP);
                xml.WriteElementString("增票金额6", this.infoAmountZP6);
                xml.WriteElementString("增票税额6", this.infoTaxZP6);
                xml.WriteElementString("普票金额", this.infoAmountPP);
                xml.WriteElementString("普票税额", this.infoTaxPP);
                xml.WriteElementString("普票金额6", this.infoAmountPP6);
                xml.WriteElementString("普票税额6", this.infoTaxPP6);
                xml.ElementFinish();
                xml.Finish();

                string xml2 = xml.GetXml();
                // Trade amounts are stored before the trade settlement procedure runs for the same
                // customer and month.
                SQL.ExecProc2("p_MarketTradeData_Insert_AAAA", "", xml2);//管理服务费写入交易额与结算
                string proName = "p_BusinessRec_Insert_Trade_AAAA";
                // A non-numeric Tag throws here and is reported by the catch like a validation
                // error.
                int customerID = int.Parse(infoCustomer.Tag.ToString());

                // Year × 100 + month, so the month always fills the last two digits, e.g. month 3
                // ends in 03. The settlement handlers below use the same form.
                int yyyymm = (int)infoYear.Value * 100 + (int)infoMonth.Value;


                // CompanyID is passed as null here; only the membership settlement sends the
                // company from infoCompany.
                string sql = string.Format("exec {0} @CompanyID=null,@UserID={1},@CustomerID={2},@YYYYMM={3}", proName, UserID,customerID, yyyymm);
                // The two procedure calls are separate. If this one throws, the catch reports it
                // and LoadBR does not run, so the grid still shows the earlier rows.
                SQL.ExecDDL(sql);

                 Base.ShowInfo("交易额保存完毕, 交易费结算完毕!");
                LoadBR();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        #endregion

        #region 未开票的结算
        private void btnBR_Click(object sender, System.EventArgs e)
		{
			LoadBR();
		}
        /// <summary>
        /// 结算明细
        /// </summary>
		private void LoadBR()
		{
			try
			{
				// An empty customer throws into the catch, so the grid keeps whatever rows it
				// already had.
				if(infoCustomer.Text == "") throw new Exception("请选择一个客户!");
                ConditionHelper ch = new ConditionHelper();
                // Only settlements with a positive adjusted amount that is not yet fully invoiced
                // are listed. Rows adjusted to zero or below never show, and rows are ordered by
                // month, then settlement ID.
                ch.Add("已开票金额 < 调整后金额 and 调整后金额>0");
                // A non-numeric Tag makes int.Parse throw, and its message is shown through the
                // catch before any query runs.
                ch.Add(string.Format("客户ID={0}", int.Parse(infoCustomer.Tag.ToString())));
                string condition = ch.ConditionString;

                // The table name matches dataTable1 and the grid band, both called 结算清单, so the
                // loaded rows fill the columns that the designer laid out.
                SQL.QueryData(ds, "结算清单", "v_BusinessRec_Base", condition, "所属月份, 结算ID", true);
				ultGrid.Focus();
                // Clearing all checkboxes after every load gives each row a boolean 选择 value,
                // which the selection loops cast directly, and means no selection survives a
                // reload.
                btnUnselectAll_Click(null, null);

			}
			catch (Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}
        /// <summary>
        /// 开发票
        /// </summary>
        /// <param name="VATCategory"></param>
        private void CreateIssueInvoice(int VATCategory, decimal TaxRate100)
        {
            // Builds the selection from the ticked rows, checks permission, and calls one of two
            // invoice procedures with the form's company, the user, the category and the rate. It
            // then reloads the grid and shows the customer's invoices.
            try
            {
                // An empty grid returns at once, with no message and no permission check.
                if (ultGrid.Rows.Count == 0)  return;
                // The selection is rebuilt from the 选择 boxes, so rows highlighted by clicking are
                // dropped first and only ticked rows count.
                ultGrid.Selected.Rows.Clear();
                foreach (UltraGridRow row in ultGrid.Rows)
                {
                    // The cast to bool throws on a null cell, so this relies on LoadBR clearing
                    // every row's 选择 to false right after loading; any new way of filling the grid
                    // must do the same.
                    if ((bool)row.Cells["选择"].Value) ultGrid.Selected.Rows.Add(row);
                }
                if (ultGrid.Selected.Rows.Count == 0) throw new System.Exception("请选择需要开票的记录!");
                // The permission check comes after the selection checks, so an empty selection is
                // reported before any permission error.
                App.HasPermissionWithException("Aries.IssueInvoice.新增编辑删除");


                
                // The cursor is reset on both the success path and in the catch.
                Cursor = System.Windows.Forms.Cursors.WaitCursor;


                // Multi-invoice mode sends each row's ID with its uninvoiced amount. Otherwise
                // only the selected IDs are sent.
                if (chkIsMultiInvoide.Checked == true)
                {
                    xmlHelper xml = new xmlHelper();
                    xml.Start();
                    for (int i = 0; i < ultGrid.Selected.Rows.Count; i++)
                    {
                        xml.ElementStart("SelectedItem");
                        // Each ticked row becomes one SelectedItem element, with its 结算ID as
                        // ItemID and the current text of its 未开票金额 value as IssueAmount.
                        xml.WriteElementString("ItemID", ultGrid.Selected.Rows[i].Cells["结算ID"].Value.ToString());
                        xml.WriteElementString("IssueAmount", ultGrid.Selected.Rows[i].Cells["未开票金额"].Value.ToString());
                        xml.ElementFinish();
                    }
                    xml.Finish();
                    string xml2 = xml.GetXml();
                    // The company comes from infoCompany.Tag and not from each row's 所属公司ID, so
                    // every ticked row is sent with the one company ID shown on the form.
                    int BRCompanyID = int.Parse(infoCompany.Tag.ToString());
                    // This local shadows the field with a fresh lookup of the current user.
                    int UserID = App.GetUserID();
                    int Category = 0;
                    Category = VATCategory;
                    // Single quotes in the XML are doubled because it is embedded in an N'...'
                    // string literal. An unescaped quote would end the literal early.
                    SQL.ExecDDL(string.Format("exec p_IssueInvoice_Insert_CreateHelper2 {0},{1},N'{2}',{3},{4}", BRCompanyID, UserID, xml2.Replace("'", "''"),Category,TaxRate100));
                }
                else
                {
                    // ultGridHelper builds the ID list from the 结算ID column with SelectedItem as
                    // the element name, the same name that the branch above writes by hand.
                    string str = ultGridHelper.GXGetSelectedIDListXml(ultGrid, "结算ID", "SelectedItem");
                    int BRCompanyID = int.Parse(infoCompany.Tag.ToString());
                    int UserID = App.GetUserID();
                    int Category = 0;
                    Category = VATCategory;
                    // For a 6% 专票 this becomes exec p_IssueInvoice_Insert_CreateHelper
                    // C,U,N'<xml>',1,6, where C is the company ID and U is the user ID.
                    SQL.ExecDDL(string.Format("exec p_IssueInvoice_Insert_CreateHelper {0},{1},N'{2}',{3},{4}", BRCompanyID, UserID, str.Replace("'", "''"), Category, TaxRate100));
                }


                Base.ShowInfo("发票生成完毕!");
                Cursor = System.Windows.Forms.Cursors.Default;

                // Reloading drops fully invoiced rows before the invoice list is shown.
                this.LoadBR();


                // The customer's invoice list opens as a modal dialog after the reload and is
                // disposed when the using block ends.
                using (frmCustomerIssueInvoice frm = new frmCustomerIssueInvoice(infoCustomer.Tag.ToString(), infoCustomer.Text))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Ticks every top-level grid row. UpdateData then commits the edited cells to the bound
        /// table, and the grid takes focus again.
        /// </summary>
        private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			foreach(UltraGridRow row in ultGrid.Rows)
			{
				row.Cells["选择"].Value = true;
			}
			ultGrid.UpdateData();
			ultGrid.Focus();
		}

		/// <summary>
		/// LoadBR calls this with null arguments after each load, which works because neither
		/// argument is used.
		/// </summary>
		private void btnUnselectAll_Click(object sender, System.EventArgs e)
		{
			foreach(UltraGridRow row in ultGrid.Rows)
			{
				row.Cells["选择"].Value = false;
			}
			ultGrid.UpdateData();
			ultGrid.Focus();
		}
        #endregion
        #region 延伸服务费
        /// <summary>
        /// Runs the extended-service settlement procedure for the chosen customer and month, then
        /// reloads the grid.
        /// </summary>
        private void btnES_CreateBR_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(infoCustomer.Text == "") throw new Exception("请选择一个客户!");
				// A null year or month Value makes this cast throw, and the catch shows the error
				// without calling the procedure.
				int yyyymm = (int)infoYear.Value * 100 + (int)infoMonth.Value;
				int customerID = int.Parse(infoCustomer.Tag.ToString());
				string proName = "p_BusinessRec_Insert_ExtendService_AAAA";
				string sql = string.Format("exec {0} @CompanyID=null,@UserID={1},@CustomerID={2},@YYYYMM={3}", proName,UserID,customerID,yyyymm);
				SQL.ExecDDL(sql);
				Base.ShowInfo("延伸服务结算完毕!");
				LoadBR();
			}
			catch(Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}

		private void btnES_CreateBR2_Click(object sender, System.EventArgs e)
		{
			// Category 4 is extended service, matching the case in CreateBR_ByHand.
			CreateBR_ByHand(4);
		}
        #endregion
        #region 综合服务费
        /// <summary>
        /// Runs the comprehensive-service settlement procedure for the chosen customer and month.
        /// </summary>
        private void btnZH_CreateBR_Click(object sender, System.EventArgs e)
		{
			//综合服务费
			try
			{
                // CheckCustomer shows an info prompt and returns. The other handlers instead throw
                // an error message into their catch.
                if (!CheckCustomer()) return;

                int yyyymm = (int)infoYear.Value * 100 + (int)infoMonth.Value;
                int customerID = int.Parse(infoCustomer.Tag.ToString());
                string proName = "p_BusinessRec_Insert_Comprehensive_AAAA";
                string sql = string.Format("exec {0} @CompanyID=null,@UserID={1},@CustomerID={2},@YYYYMM={3}",
                    proName, UserID, customerID, yyyymm);

				
				SQL.ExecDDL(sql);
				Base.ShowInfo("综合服务费结算完毕!");
				LoadBR();
			}
			catch(Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}

		private void btnZH_CreateBR2_Click(object sender, System.EventArgs e)
		{
			// Category 16 is comprehensive service, matching the case in CreateBR_ByHand.
			CreateBR_ByHand(16);
		}

        #endregion
        #region 设备租赁
        /// <summary>
        /// Runs the equipment-rent settlement procedure for the chosen customer and month.
        /// </summary>
        private void btnZL_CreateBR_Click(object sender, System.EventArgs e)
		{
			//设备租赁费
			try
			{
				if(infoCustomer.Text == "") throw new Exception("请选择一个客户!");

                int yyyymm = (int)infoYear.Value * 100 + (int)infoMonth.Value;
				int customerID = int.Parse(infoCustomer.Tag.ToString());
                string proName = "p_BusinessRec_Insert_EquipmentRent_AAAA";
				// Parameters are passed by name, so the different order from the other handlers
				// has no effect.
				string sql = string.Format("exec {0} @CompanyID=null,@UserID={1},@YYYYMM={2},@CustomerID={3}",
                    proName, UserID, yyyymm, customerID);
               
				SQL.ExecDDL(sql);
                Base.ShowInfo("设备租赁费结算完毕!");
				LoadBR();
			}
			catch(Exception ex)
			{
				Base.ShowError(ex.Message);
			}
		}
        #endregion
        #region 会员费
        private void btnHYCreateBR_Click(object sender, EventArgs e)
        {
            // 会费结算
            try
            {
                if (infoCustomer.Text == "") throw new Exception("请选择一个客户!");

                // The customer Tag is parsed here and the company Tag below. A missing or
                // non-numeric Tag for either one throws, and the catch reports it.
                int customerID = int.Parse(infoCustomer.Tag.ToString());

                string proName = "p_BusinessRec_Insert_Member_AAAA";
                // Membership settlement takes the selected company and no month, unlike the other
                // settlement procedures.
                string sql = string.Format("exec {0} @CompanyID={1},@UserID={2},@CustomerID={3}",
                    proName, int.Parse(infoCompany.Tag.ToString()), UserID, customerID);

                SQL.ExecDDL(sql);
                Base.ShowInfo("会员服务结算完毕!");
                LoadBR();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        #endregion
        #region 委托征信（咨询）
        /// <summary>
        /// Wired to button1 on the 委托咨询 tab. It passes the procedure parameters in the same order
        /// as the equipment-rent handler.
        /// </summary>
        private void btnWTZX_CreateBR_Click(object sender, System.EventArgs e)
        {
            //委托征信(咨询费)
            try
            {
                if (infoCustomer.Text == "") throw new Exception("请选择一个客户!");


                int yyyymm = (int)infoYear.Value * 100 + (int)infoMonth.Value;
               
                int customerID = int.Parse(infoCustomer.Tag.ToString());
                string proName = "p_BusinessRec_Insert_Entrust_AAAA";

                string sql = string.Format("exec {0} @CompanyID=null,@UserID={1},@YYYYMM={2},@CustomerID={3}",
                    proName, UserID, yyyymm, customerID);

                SQL.ExecDDL(sql);
                Base.ShowInfo("委托咨询费结算完毕!");
                LoadBR();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        #endregion
        #region 房租
        private void btnFZcreateBR2_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 带开票信息查看与删除
        /// <summary>
        /// Collects the ticked rows in the same way as CreateIssueInvoice, but this handler has no
        /// catch of its own around the cast or the procedure call.
        /// </summary>
        private void btnBR_Delete_Click(object sender, System.EventArgs e)
		{
			if(ultGrid.Rows.Count == 0) return;
			ultGrid.Selected.Rows.Clear();
			foreach(UltraGridRow row in ultGrid.Rows)
			{
				if((bool)row.Cells["选择"].Value) ultGrid.Selected.Rows.Add(row);
			}
			// With nothing ticked, this returns without any message.
			if(ultGrid.Selected.Rows.Count == 0) return;

			// The confirmation text, the procedure name and the empty condition go to
			// SQL.docs.ExecProc together with the grid and its 结算ID key column.
			string strConfirm = "删除结算记录, 是否继续?";
			string strProcName = "p_BusinessRec_Delete";
			string strCondition = "";

			// The grid reloads only when the procedure reports at least one affected row.
			if(SQL.docs.ExecProc(ultGrid, "结算ID", strConfirm, strProcName, strCondition, true) > 0)
			{
				LoadBR();
			}
		}
        #endregion
        #region 显示交易额

        private void btnTradeData_Click(object sender, System.EventArgs e)
        {
            //查询交易数据
            if (!CheckCustomer()) return;

            using (frmCustomerTradeDate frm = new frmCustomerTradeDate(infoCustomer.Tag.ToString(),infoCustomer.Text))
            {
                // btnNew is disabled before ShowDialog, because ShowDialog blocks until the dialog
                // closes and a change made after it would come too late.
                frm.btnNew.Enabled = false;
                frm.ShowDialog();
            }
        }
        #endregion
        #region 发票
        private void btnIssueInvoice_Click(object sender, System.EventArgs e)
        {
            //查询发票
            if (!CheckCustomer()) return;
            // Opens the same invoice list that CreateIssueInvoice shows after it generates
            // invoices.
            using (frmCustomerIssueInvoice frm = new frmCustomerIssueInvoice(infoCustomer.Tag.ToString(), infoCustomer.Text))
            {
                frm.ShowDialog();
            }
        }
		#endregion
		#region 客户信息查询
        private void btnCustomerInfo_Click(object sender, EventArgs e)
        {
            if (!CheckCustomer()) return;
            // The customer Tag is passed as text with the true flag, the same call that the grid's
            // 客户ID branch makes.
            RelatedForm.ShowFormCustomerInfo(infoCustomer.Tag.ToString(), true);
        }

        private void btnCustomerAgreement_Click(object sender, EventArgs e)
        {
            if (!CheckCustomer()) return;
            RelatedForm.ShowFormCustomerAgreement(infoCustomer.Tag.ToString());
        }

        private void btnShowReceivables_Click(object sender, EventArgs e)
        {
            if (!CheckCustomer()) return;
            // Unlike the two lookups above, this one also passes the company Tag, so the
            // receivables are opened for this customer and company together.
            RelatedForm.ShowFormReceivables(infoCustomer.Tag.ToString(), infoCompany.Tag.ToString());
        }

        //检测客户并提示
        private bool CheckCustomer()
        {
            // Only Text is tested here. The callers then read Tag, which this check does not
            // examine.
            if (infoCustomer.Text == "")
            {
                Base.ShowInfo("请选择一个客户!");
                return false;
            }
            return true;
        }
        #endregion
		#region 结算调整

		private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

            // The ID is read before any reload, because LoadBR replaces the rows and GXGotoID
            // needs it to move back to the same settlement.
            string ID = this.ultGrid.ActiveRow.Cells["结算ID"].Text;


            // Branches on the header caption of the clicked column. The constructor gives cell
            // buttons to the 说明 and 调整后金额 columns.
            string caption = e.Cell.Column.Header.Caption;

            if (caption == "说明")
            {
                // The edited text of the active 说明 cell is passed as the new value, with an empty
                // third argument.
                string newVal = this.ultGrid.ActiveCell.Text;
                // The grid reloads and returns to the row only when the adjustment reports
                // success.
                if (BRCommon.AdjustIssueInvoiceItem(ID, newVal, "")== true)
                {
                    LoadBR();
                    ultGridHelper.GXGotoID(ultGrid, "结算ID", ID);
                }
            }
            else if (caption == "调整后金额")
            {
                // Only the settlement ID and an empty string are passed here. No new amount is
                // read from the grid in this branch.
                if (BRCommon.AdjustAmount(ID, "")==true)
                {
                    LoadBR();
                    ultGridHelper.GXGotoID(ultGrid, "结算ID", ID);
                }
            }
            else if (caption == "客户ID")
            {
                RelatedForm.ShowFormCustomerInfo(this.ultGrid.ActiveCell.Text, true);
            }
        }
		#endregion

		/// <summary>
		/// Runs on every text change, but acts only once the customer editor holds a non-empty Tag.
		/// </summary>
		private void infoCustomer_TextChanged(object sender, System.EventArgs e)
		{
            // Text typed without a chosen customer leaves Tag empty, and nothing is reset or
            // loaded until a customer ID is set.
            if (this.infoCustomer.Tag == null)
            {
                return;
            }
            if (this.infoCustomer.Tag.ToString() == "")
            {
                return;
            }


            // The eight input fields are zeroed so amounts entered for the previous customer
            // cannot be settled for this one. The derived fields recalculate from them.
            this.infoAmountTotalZP.Value = 0;
            this.infoAmountZP6.Value = 0;
            this.infoTaxTotalZP.Value = 0;
            this.infoTaxZP6.Value = 0;

            this.infoAmountTotalPP.Value = 0;
            this.infoAmountPP6.Value = 0;
            this.infoTaxTotalPP.Value = 0;
            this.infoTaxPP6.Value = 0;
           // LoadBR runs after the inputs are zeroed and before the two lookups. Its errors are
           // caught inside it, so they do not stop the lookups that follow.
           LoadBR();
           // Focus returns to infoAmountTotalZP, which has tab index 0 in the order set in the
           // constructor.
           this.infoAmountTotalZP.Focus();
            //提示是否开普通发票
           checkIsHaveNormalInvoice(this.infoCustomer.Tag);
           checkCustomerTaxCategory(this.infoCustomer.Tag);
		}

		/// <summary>
		/// Reads the customer's tax category into txtTaxCategory. Any exception, such as one from a
		/// non-numeric ID, is caught, and the box is left as it was.
		/// </summary>
		private void checkCustomerTaxCategory(object cmid)
		{
            try
            {
                if (cmid == null)
                {
                    return;
                }
                // The constructor sets year and month, which fires ValueChanged before the form is
                // shown; this check keeps those early events from running the query.
                if (this.Visible == false)
                {
                    return;
                }
                string sql = "select im_taxCategory  from  customerinfomarket where im_customerid = {0}";
                
                // The ID is parsed to int before it is formatted into the query text.
                DataTable dt = SQL.GetDataTable(string.Format(sql, int.Parse(cmid.ToString())));
                if (dt != null && dt.Rows.Count > 0)
                {
					// Only the first matching row is used. With no match, the box is cleared.
					txtTaxCategory.Text = dt.Rows[0]["im_taxCategory"].ToString();
                }
                else
                {
					txtTaxCategory.Text = "";
                }
            }
            catch (Exception ex)
            {
            }
		}

        /// <summary>
        /// Ticks isHaveNormalInvoice when the query below returns any invoice book of category 3 or
        /// 4 for the customer in the selected month.
        /// </summary>
        private void checkIsHaveNormalInvoice(object cmid)
        {
            try
            {
                if (cmid == null)
                {
                    return;
                }
                // Same visibility guard as the tax category lookup, so setting the default year
                // and month in the constructor does not query. Any failure below leaves the
                // checkbox as it was.
                if (this.Visible==false)
                {
                    return;
                }
                // The nested query starts from the customer's MarketInvoiceIOLog entries whose
                // f_GetYYYYMM(io_outdt) equals the month value. It follows their
                // MarketInvoiceIOLogList book IDs to MarketInvoiceBook rows of category 3 or 4.
                string sql = "select 1  from MarketInvoiceBook where   ib_categoryid in( 3,4)   and ib_InvBookID in (select iol_invBookId  from MarketInvoiceIOLogList where iol_LogID   in (  select io_logid from MarketInvoiceIOLog where io_CustomerID ={0} and  dbo.f_GetYYYYMM(io_outdt) ={1} )  )";
                string year = this.infoYear.Text;
                string month = this.infoMonth.Text;
                // The same year × 100 + month form is used, parsed from the combo text.
                int YYYYMM = int.Parse(year) * 100 + int.Parse(month);
                DataTable dt = SQL.GetDataTable(string.Format(sql, int.Parse(cmid.ToString()), YYYYMM));
                // The checkbox is ticked when the query returns any row for this customer and the
                // selected month.
                if (dt != null && dt.Rows.Count > 0)
                {
                    this.isHaveNormalInvoice.Checked = true;
                }
                else
                {
                    this.isHaveNormalInvoice.Checked = false;
                }

            }
            catch (Exception ex)
            {
            }
        }

        private void checkHaveNoTradeData(object cmid)
        {
            try
            {
                if (cmid == null)
                {
                    return;
                }
                bool showMes = false;
                string mes = "";
                DataTable dt = DBPisces.DB.ProcForDataTableWithUserIDCompanyID("p_Report_Reminder", new string[] { "@customerid", "@typeid" }, new string[] { cmid.ToString(), "1" });
                if (dt != null && dt.Rows.Count == 1)
                {
                    if (dt.Rows[0][0] != DBNull.Value)
                    {
                        mes = dt.Rows[0][0].ToString();
                        showMes = true;
                    }
                    else
                    {
                        showMes = false;
                    }
                }
                else
                {
                    showMes = false;
                }
                if (showMes)
                {
                    Base.ShowInfo(mes);
                }

            }
            catch (Exception ex)
            {
            }
        }
        
		/// <summary>
		/// Opens frmTmp1 as a modal dialog. No customer or month is passed to it from this form.
		/// </summary>
		private void btnLastInv_Click(object sender, System.EventArgs e)
		{
            using (Market.TradeData.frmTmp1 frm = new Market.TradeData.frmTmp1())
            {
                frm.ShowDialog();
            }
		}

        /// <summary>
        /// A new month keeps the same customer, so only the month-dependent normal-invoice lookup
        /// runs again. The tax-category lookup is not repeated.
        /// </summary>
        private void infoMonth_ValueChanged(object sender, EventArgs e)
        {
            this.checkIsHaveNormalInvoice(this.infoCustomer.Tag);
        }

        /// <summary>
        /// Does the same for a year change as the month handler does for a month change.
        /// </summary>
        private void infoYear_ValueChanged(object sender, EventArgs e)
        {
            this.checkIsHaveNormalInvoice(this.infoCustomer.Tag);
        }

        private void infoZL_CreateBR2_Click(object sender, EventArgs e)
        {
            
        }



        /// <summary>
        /// 手工结算费用
        /// </summary>
        /// <param name="BusinessCategoryID"></param>
        private void CreateBR_ByHand(int BusinessCategoryID)
        {
            // Sends one manual settlement as XML to p_BusinessRec_Insert. Its description, model
            // and amount come from the tab that matches the category, then the grid reloads.
            try
            {
                ultTextEditorHelper.GXCheckEmptyInput(infoCustomer, "请选择一个客户!", true);
                // Amount starts as 0 and is replaced by the editor Value in both supported cases.
                object Amount = 0;
                string Description = "";
                string Model = "";
                string funName = "";
                switch (BusinessCategoryID)
                {
                    case 4:
                        funName = "Aries.BusinessRec.延伸服务费";
                        ultTextEditorHelper.GXCheckEmptyInput(infoESDesc, "请输入开票内容!", false);
                        ultNumericEdtiorHelper.GXCheckEmptyInput(infoESAmount, "金额无效!");
                        Amount = infoESAmount.Value;
                        Description = infoESDesc.Text;
                        Model = infoESModel.Text;
                        break;
                    case 16:
                        funName = "Aries.BusinessRec.综合服务费";
                        ultTextEditorHelper.GXCheckEmptyInput(infoZHDesc, "请输入开票内容!", false);
                        ultNumericEdtiorHelper.GXCheckEmptyInput(infoZHAmount, "金额无效!");
                        Amount = infoZHAmount.Value;
                        Description = infoZHDesc.Text;
                        Model = infoZHModel.Text;
                        break;
                    // Only categories 4 and 16 have manual-entry fields, and any other ID stops
                    // before anything is sent.
                    default:
                        throw new Exception("不支持的业务类型ID");
                }
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("BusinessRec");
                // The month field is parsed from the combo text here, not from Value as in the
                // settlement handlers.
                xml.WriteElementString("YYYYMM", Convert.ToInt32(infoYear.Text) * 100 + Convert.ToInt32(infoMonth.Text));
                xml.WriteElementString("BusinessCategoryID", BusinessCategoryID);
                // CompanyID and CustomerID are written from their Tags, so this path records the
                // form's company, while the settlement procedures get @CompanyID=null.
                xml.WriteElementString("CompanyID", infoCompany.Tag);
                xml.WriteElementString("CustomerID", infoCustomer.Tag);
                xml.WriteElementString("Amount", Amount);
                xml.WriteElementString("Desc", Description);
                xml.WriteElementString("Model",Model);
                xml.ElementFinish();
                xml.Finish();
                string procName = "p_BusinessRec_Insert";
                string xmlstr = xml.GetXml();
                // Permission is checked per category, after input validation but before the
                // insert.
                App.HasPermissionWithException(funName);
                // The insert runs only after the switch, the XML build and the permission check
                // have all succeeded.
                SQL.ExecProc2(procName, "", xmlstr);
                Base.ShowInfo("结算完成");
                LoadBR();

            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Writes the ticked settlements, from 1 to 20 of them, into a copy of the payment-notice
        /// template. It then records the notice and opens the file.
        /// </summary>
        private void btnPrintPayNotice_Click(object sender, EventArgs e)
        {
            //客户欠款通知单
            try
            {
                // An empty grid, or a grid with no ticked row, ends the handler without a message.
                if (ultGrid.Rows.Count == 0) return;
                ultGrid.Selected.Rows.Clear();
                foreach (UltraGridRow gridRow in ultGrid.Rows)
                {
                    if ((bool)gridRow.Cells["选择"].Value) ultGrid.Selected.Rows.Add(gridRow);
                }
                if (ultGrid.Selected.Rows.Count == 0) return;

                // The template fills one row per settlement starting at row 8, so 20 rows use rows
                // 8 to 27.
                if (ultGrid.Selected.Rows.Count > 20) throw new System.Exception("最多一次选择20条记录, 请重新选择!");


                // Bank details come only from the first selected row's company, and the same ID is
                // recorded with the notice, so rows from other companies in the selection are
                // printed under it.
                string CompanyID = ultGrid.Selected.Rows[0].Cells["所属公司ID"].Text;
                xlsHelper xh = new xlsHelper();
                // Base.CreateDirectory is called on the temp folder under the run path before the
                // template is written into it.
                string tempDir = Base.GetRunPath() + "\\temp";
                Base.CreateDirectory(tempDir);
                // The name is 付款通知单, then the time as yyyyMMdd HHmmss, then the customer text; a
                // print at 14:30:05 gives a name ending in " 143005.<customer>.xlsx".
                string xlsFile = string.Format("{0}\\付款通知单.{1}.{2}.xlsx", tempDir, DateTime.Now.ToString("yyyyMMdd HHmmss"),infoCustomer.Text);


                // Each print writes a fresh copy of the embedded template, named with the current
                // time and the customer, so earlier notices are not overwritten.
                System.IO.File.WriteAllBytes(xlsFile, Resources.付款通知书);
                xh.ExcelStart();
                xh.FileOpen(xlsFile);
                xh.SetCell(3, "A", infoCustomer.Text);//到账人 第3行
                // The company ID text of the first ticked row chooses one of two fixed blocks for
                // rows 34, 38, 40 and 42.
                if (CompanyID == "26")
                {
                    xh.SetCell(34, "A", "示例第一企业服务有限公司");
                    xh.SetCell(38, "A", "示例银行开户支行");
                    // The leading apostrophe makes Excel keep the account digits as text, so they
                    // are not turned into a number and lose digits.
                    xh.SetCell(40, "A", "'00000000000000000001");
                    xh.SetCell(42, "B", "示例第一企业服务有限公司");
                }
                else if (CompanyID == "27")
                {
                    xh.SetCell(34, "A", "示例第三企业服务有限公司");
                    xh.SetCell(38, "A", "示例银行开户支行");
                    xh.SetCell(40, "A", "'00000000000000000002");
                    xh.SetCell(42, "B", "示例第三企业服务有限公司");
                }
                else
                {
                    // An unlisted company stops here after the template copy is already on disk,
                    // but before the notice is recorded or opened.
                    throw new Exception("公司银行信息未设置");
                }

                // Row 44, column B, gets today's date in the 年月日 pattern.
                xh.SetCell(44, "B", DateTime.Now.ToString("yyyy年MM月dd日"));//时间


                int row = 8;
                foreach (UltraGridRow r in ultGrid.Selected.Rows)
                {
                    // Each ticked row writes its business type to column A, its adjusted amount to
                    // column B and its description to column C.
                    xh.SetCell(row, "A", r.Cells["业务类型"].Text);
                    xh.SetCell(row, "B", r.Cells["调整后金额"].Text);
                    xh.SetCell(row, "C", r.Cells["说明"].Text);
                    row = row + 1;
                }

                // The workbook is saved, closed and Excel quit before the file is opened again
                // through the shell below.
                xh.Save();
                xh.FileClose();
                xh.ExcelQuit();
                
                xh = null;



                // The notice XML carries the first row's company, the customer, one BusinessRec
                // element per ticked 结算ID and the total 催款金额.
                decimal amount = 0;
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("PayNotice");
                xml.WriteElementString("所属公司ID", ultGrid.Selected.Rows[0].Cells["所属公司ID"].Text);
                xml.WriteElementString("客户ID",infoCustomer.Tag.ToString());
                foreach (UltraGridRow r in ultGrid.Selected.Rows)
                {
                    xml.ElementStart("BusinessRec");
                    xml.WriteElementString("结算ID", r.Cells["结算ID"].Text);
                    xml.ElementFinish();
                    // The requested total is the sum of adjusted amounts, not uninvoiced amounts.
                    // For example, rows of 100 and 50.50 record 150.50.
                    amount = amount + Convert.ToDecimal(r.Cells["调整后金额"].Text);
                }
                xml.WriteElementString("催款金额", amount);
                xml.ElementFinish();
                xml.Finish();
                string xmlstr = xml.GetXml();
                // The notice is recorded only after the Excel work finishes, so an error from the
                // Excel steps leaves no notice record behind.
                SQL.ExecProc2("[dbo].[p_PayNotice_Insert]", "", xmlstr);


                // The file is opened only after the notice is recorded, so a failed insert leaves
                // it unopened in the temp folder.
                Base.OpenFile(xlsFile);

            }
            catch (Exception e1)
            {
                // The whole exception is passed to ShowError here, while the other handlers pass
                // only its Message.
                Base.ShowError(e1);
            }
        }

        private void btnPayNoticeLog_Click(object sender, EventArgs e)
        {
            //显示催款记录
            using (frmPayNotice frm = new frmPayNotice())
            {
                frm.ShowDialog();
            }
        }

        private void PrintFile(string file)
        {
            System.Diagnostics.Process myopen = new System.Diagnostics.Process();
            myopen.StartInfo.FileName = file;
            myopen.StartInfo.CreateNoWindow = true;
            myopen.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;// 不显示执行窗口
            myopen.StartInfo.UseShellExecute = true;
            // The print verb needs UseShellExecute set to true, and the file's associated program
            // does the printing.
            myopen.StartInfo.Verb = "print";    // 必须
            myopen.Start();
        }

        #endregion
    }
}
