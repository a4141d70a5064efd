/*
 * Lists issued service invoices in a grid bound to a single DataTable and lets the user query,
 * delete, issue, red-reverse and batch-create them. The query button opens a condition window
 * whose company combo is refilled from a separate server call, and QueryData sends the table
 * schema, the user's conditions and the company restriction, then refills ds from the reply.
 * Delete, issue and red-reversal each act on the selected rows, one server call per row, keyed by
 * the text of the invoice id cell. Grid cell buttons dispatch to editing or remarks by column
 * caption. The tools menu starts batch creation of billing requests through a stored procedure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Smart;
using Galaxy.Client.Aries.Common;
using System.IO;

namespace Galaxy.Client.Aries.Invoice
{
	/// <summary>
	/// frmServiceInvoice 的摘要说明。
	/// </summary>
	public class xxxfrmServiceInvoice : Galaxy.Client.Environment.Common.frmQueryFormBase
	{
		#region 声明变量
		/// <summary>
		/// Must match the DataTable name and the grid's DataMember, because the query fills this
		/// table by name.
		/// </summary>
		private const string _strTableName = "v_IssueInvoice_3";
		/// <summary>
		/// Key column read from each selected row and sent to the delete and status procedures as
		/// its id.
		/// </summary>
		private const string _strPrimaryKey = "iv_IssueInvoiceID";
		
		/// <summary>
		/// Server method named in each query request that QueryData sends.
		/// </summary>
		private const string _strQueryMethod = "Galaxy.Server.Aries.Invoice.IssueInvoice.QueryIssueInvoice3";
		/// <summary>
		/// Server method called once per selected row by DeleteButton_Click, with that row's id as
		/// its only value.
		/// </summary>
		private const string _strDeleteMethod = "Galaxy.Server.Aries.Invoice.IssueInvoice.DeleteIssueInvoice";

		/// <summary>
		/// Remark category passed with the invoice id when the 附言 button opens remarks, so remarks
		/// are filed under this category.
		/// </summary>
		private const string _strRemarkCategory = "应付票据";

		/// <summary>
		/// Holds only v_IssueInvoice_3 and is the grid's DataSource. QueryData passes it by ref, so
		/// the request refills it and the grid shows the new rows through the binding.
		/// </summary>
		private System.Data.DataSet ds;
		private System.Data.DataTable v_IssueInvoice_3;
		private System.Data.DataColumn iv_IssueInvoiceID;
		private System.Data.DataColumn iv_CompanyID;
		private System.Data.DataColumn cp_Company;
		private System.Data.DataColumn iv_CustomerID;
		private System.Data.DataColumn cm_FullName;
		private System.Data.DataColumn is_InvoiceStatus;
		private System.Data.DataColumn iv_AppUserID;
		private System.Data.DataColumn iv_AppDT;
		private System.Data.DataColumn iv_Payer;
		private System.Data.DataColumn iv_InvoiceDT;
		private System.Data.DataColumn iv_TotalAmount;
		private System.Data.DataColumn iv_Payee;
		private System.Data.DataColumn iv_PayeeBankNameAccount;
		private System.Data.DataColumn iv_InvoiceRemark;
		private System.Data.DataColumn iv_ItemCount;
		private System.Data.DataColumn iv_IssueUserID;
		private System.Data.DataColumn iv_IssueDT;
		private System.Data.DataColumn RemarkCount;
		private System.Data.DataColumn iv_Remark;
		private System.Data.DataColumn iv_RedInvoiceAppID;
		private System.Data.DataColumn iv_SignUserID;
		private System.Data.DataColumn iv_SignDT;
		private System.Data.DataColumn iv_DepartmentID;
		private System.Data.DataColumn dp_Department;
		private System.Data.DataColumn iv_InvoiceStatusID;
		private System.Data.DataColumn iv_InvoiceBookNo;
		private System.Data.DataColumn iv_InvoiceNo;
		/// <summary>
		/// The field is us_FullName, but its ColumnName is "AppUser". That column name is the one
		/// the grid band and the server rows use.
		/// </summary>
		private System.Data.DataColumn us_FullName;
		private System.Data.DataColumn IssueUser;
		private System.Data.DataColumn SignUser;
		/// <summary>
		/// These four fields carry the columns bc_BusinessCategory, iv_FinMonth, iv_FinBillNo and
		/// cm_ShortName, which InitializeComponent assigns.
		/// </summary>
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn5;
		/// <summary>
		/// Taken from the condition window. It stays null until a condition layout containing
		/// cp_Company has been opened, and FillCompanyComboBox binds only when it is set.
		/// </summary>
		private System.Windows.Forms.ComboBox _cboCompany;
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region 构造函数

		/// <summary>
		/// Builds the designer layout first, so ultGrid and ds exist. It then sets the storage
		/// keys, calls the base InitForm, and builds the tools menu and the company restriction.
		/// </summary>
		public xxxfrmServiceInvoice()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// 设置friendly key
			_strGridStyleName = "Aries.Invoice.frmServiceInvoice.ultGrid";
			// The grid layout and the saved query conditions are stored under these keys. Changing
			// them drops users' saved settings.
			_strConditionKey = "Aries.Invoice.frmServiceInvoice";
			// 初始化
			base.InitForm(true);


			// 增加批量生成下拉菜单
			_formFX.MenuEditButton.Visible = false;
			// The tools drop-down reuses the New button's image. The separate Edit button is
			// hidden, and editing is reached through the 编号 cell button.
			ToolStripDropDownButton btnBatch = _formFX.MenuFX.AddNewDropDownButton("工具", "btnBatch", _formFX.MenuNewButton.Image);
			btnBatch.DropDownItems.Add("批量生成发票_交易管理费", null, new EventHandler(BatchInvoiceCreate_Trade_Button_Click));
			btnBatch.DropDownItems.Add("批量生成发票_延伸服务费", null, new EventHandler(BatchInvoiceCreate_ExtendService_Button_Click));
			btnBatch.DropDownItems.Add("导出金税开票文件", null, new EventHandler(ExportIssueBill_Click));
			btnBatch.DropDownItems.Add("导出财务凭证文件", null, new EventHandler(ExportFinBill_Click));
			btnBatch.DropDownItems.Add("开票/撤销开票", null, new EventHandler(ButtonIssue_Click));
			btnBatch.DropDownItems.Add("红冲/撤销红冲", null, new EventHandler(ButtonRedInvoice_Click));

			#region 公司权限处理
			// Every query carries this company restriction for the current user, alongside the
			// user's own conditions.
			_strAttachCondition = App.BuildCompanyCondition("iv_CompanyID");
			#endregion


			// 选择方式，整行选择
			ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;

		}

		#endregion

		#region Dispose
		/// <summary>
		/// Disposes the designer container only when disposing is true. Base disposal runs in both
		/// cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_IssueInvoice_3", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_IssueInvoiceID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_CompanyID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_Company");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_CustomerID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cm_FullName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("is_InvoiceStatus");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_AppUserID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AppUser");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_AppDT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_Payer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_InvoiceDT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_TotalAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_Payee");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_PayeeBankNameAccount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_InvoiceRemark");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_ItemCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_IssueUserID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IssueUser");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_IssueDT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemarkCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_Remark");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_RedInvoiceAppID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_SignUserID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SignUser");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_SignDT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_DepartmentID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dp_Department");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_InvoiceStatusID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_InvoiceBookNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_InvoiceNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_BusinessCategory");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_FinMonth");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iv_FinBillNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cm_ShortName");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.ds = new System.Data.DataSet();
			this.v_IssueInvoice_3 = new System.Data.DataTable();
			this.iv_IssueInvoiceID = new System.Data.DataColumn();
			this.iv_CompanyID = new System.Data.DataColumn();
			this.cp_Company = new System.Data.DataColumn();
			this.iv_CustomerID = new System.Data.DataColumn();
			this.cm_FullName = new System.Data.DataColumn();
			this.is_InvoiceStatus = new System.Data.DataColumn();
			this.iv_AppUserID = new System.Data.DataColumn();
			this.us_FullName = new System.Data.DataColumn();
			this.iv_AppDT = new System.Data.DataColumn();
			this.iv_Payer = new System.Data.DataColumn();
			this.iv_InvoiceDT = new System.Data.DataColumn();
			this.iv_TotalAmount = new System.Data.DataColumn();
			this.iv_Payee = new System.Data.DataColumn();
			this.iv_PayeeBankNameAccount = new System.Data.DataColumn();
			this.iv_InvoiceRemark = new System.Data.DataColumn();
			this.iv_ItemCount = new System.Data.DataColumn();
			this.iv_IssueUserID = new System.Data.DataColumn();
			this.IssueUser = new System.Data.DataColumn();
			this.iv_IssueDT = new System.Data.DataColumn();
			this.RemarkCount = new System.Data.DataColumn();
			this.iv_Remark = new System.Data.DataColumn();
			this.iv_RedInvoiceAppID = new System.Data.DataColumn();
			this.iv_SignUserID = new System.Data.DataColumn();
			this.SignUser = new System.Data.DataColumn();
			this.iv_SignDT = new System.Data.DataColumn();
			this.iv_DepartmentID = new System.Data.DataColumn();
			this.dp_Department = new System.Data.DataColumn();
			this.iv_InvoiceStatusID = new System.Data.DataColumn();
			this.iv_InvoiceBookNo = new System.Data.DataColumn();
			this.iv_InvoiceNo = new System.Data.DataColumn();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.v_IssueInvoice_3)).BeginInit();
			this.SuspendLayout();
			// 
			// ultGrid
			// 
			this.ultGrid.DataMember = "v_IssueInvoice_3";
			this.ultGrid.DataSource = this.ds;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultGrid.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn6.Header.VisiblePosition = 7;
			ultraGridColumn7.Header.VisiblePosition = 8;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 9;
			ultraGridColumn9.Header.VisiblePosition = 10;
			ultraGridColumn10.Header.VisiblePosition = 11;
			ultraGridColumn11.Header.VisiblePosition = 12;
			ultraGridColumn12.Header.VisiblePosition = 13;
			ultraGridColumn13.Header.VisiblePosition = 14;
			ultraGridColumn14.Header.VisiblePosition = 15;
			ultraGridColumn15.Header.VisiblePosition = 16;
			ultraGridColumn16.Header.VisiblePosition = 17;
			ultraGridColumn17.Header.VisiblePosition = 18;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.Header.VisiblePosition = 19;
			ultraGridColumn19.Header.VisiblePosition = 20;
			ultraGridColumn20.Header.VisiblePosition = 1;
			ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
			ultraGridColumn21.Header.VisiblePosition = 21;
			ultraGridColumn22.Header.VisiblePosition = 22;
			ultraGridColumn22.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
			ultraGridColumn23.Header.VisiblePosition = 23;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 24;
			ultraGridColumn25.Header.VisiblePosition = 25;
			ultraGridColumn26.Header.VisiblePosition = 26;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.Header.VisiblePosition = 27;
			ultraGridColumn28.Header.VisiblePosition = 28;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.Header.VisiblePosition = 29;
			ultraGridColumn30.Header.VisiblePosition = 30;
			ultraGridColumn31.Header.VisiblePosition = 6;
			ultraGridColumn32.Header.VisiblePosition = 31;
			ultraGridColumn33.Header.VisiblePosition = 32;
			ultraGridColumn34.Header.VisiblePosition = 33;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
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
            ultraGridColumn34});
			this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
			appearance3.BackColor = System.Drawing.SystemColors.Highlight;
			appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
			this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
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
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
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
			this.ultGrid.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.v_IssueInvoice_3});
			// 
			// v_IssueInvoice_3
			// 
			this.v_IssueInvoice_3.Columns.AddRange(new System.Data.DataColumn[] {
            this.iv_IssueInvoiceID,
            this.iv_CompanyID,
            this.cp_Company,
            this.iv_CustomerID,
            this.cm_FullName,
            this.is_InvoiceStatus,
            this.iv_AppUserID,
            this.us_FullName,
            this.iv_AppDT,
            this.iv_Payer,
            this.iv_InvoiceDT,
            this.iv_TotalAmount,
            this.iv_Payee,
            this.iv_PayeeBankNameAccount,
            this.iv_InvoiceRemark,
            this.iv_ItemCount,
            this.iv_IssueUserID,
            this.IssueUser,
            this.iv_IssueDT,
            this.RemarkCount,
            this.iv_Remark,
            this.iv_RedInvoiceAppID,
            this.iv_SignUserID,
            this.SignUser,
            this.iv_SignDT,
            this.iv_DepartmentID,
            this.dp_Department,
            this.iv_InvoiceStatusID,
            this.iv_InvoiceBookNo,
            this.iv_InvoiceNo,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5});
			this.v_IssueInvoice_3.TableName = "v_IssueInvoice_3";
			// 
			// iv_IssueInvoiceID
			// 
			this.iv_IssueInvoiceID.Caption = "编号";
			this.iv_IssueInvoiceID.ColumnName = "iv_IssueInvoiceID";
			this.iv_IssueInvoiceID.DataType = typeof(int);
			// 
			// iv_CompanyID
			// 
			this.iv_CompanyID.Caption = "公司编号";
			this.iv_CompanyID.ColumnName = "iv_CompanyID";
			this.iv_CompanyID.DataType = typeof(int);
			// 
			// cp_Company
			// 
			this.cp_Company.Caption = "所属公司";
			this.cp_Company.ColumnName = "cp_Company";
			// 
			// iv_CustomerID
			// 
			this.iv_CustomerID.Caption = "客户编号";
			this.iv_CustomerID.ColumnName = "iv_CustomerID";
			this.iv_CustomerID.DataType = typeof(int);
			// 
			// cm_FullName
			// 
			this.cm_FullName.Caption = "客户名称";
			this.cm_FullName.ColumnName = "cm_FullName";
			// 
			// is_InvoiceStatus
			// 
			this.is_InvoiceStatus.Caption = "发票状态";
			this.is_InvoiceStatus.ColumnName = "is_InvoiceStatus";
			// 
			// iv_AppUserID
			// 
			this.iv_AppUserID.Caption = "申请人编号";
			this.iv_AppUserID.ColumnName = "iv_AppUserID";
			this.iv_AppUserID.DataType = typeof(int);
			// 
			// us_FullName
			// 
			this.us_FullName.Caption = "申请人";
			this.us_FullName.ColumnName = "AppUser";
			// 
			// iv_AppDT
			// 
			this.iv_AppDT.Caption = "申请日期";
			this.iv_AppDT.ColumnName = "iv_AppDT";
			this.iv_AppDT.DataType = typeof(System.DateTime);
			// 
			// iv_Payer
			// 
			this.iv_Payer.Caption = "付款单位";
			this.iv_Payer.ColumnName = "iv_Payer";
			// 
			// iv_InvoiceDT
			// 
			this.iv_InvoiceDT.Caption = "发票日期";
			this.iv_InvoiceDT.ColumnName = "iv_InvoiceDT";
			this.iv_InvoiceDT.DataType = typeof(System.DateTime);
			// 
			// iv_TotalAmount
			// 
			this.iv_TotalAmount.Caption = "总金额";
			this.iv_TotalAmount.ColumnName = "iv_TotalAmount";
			this.iv_TotalAmount.DataType = typeof(decimal);
			// 
			// iv_Payee
			// 
			this.iv_Payee.Caption = "收款单位";
			this.iv_Payee.ColumnName = "iv_Payee";
			// 
			// iv_PayeeBankNameAccount
			// 
			this.iv_PayeeBankNameAccount.Caption = "收款银行帐号";
			this.iv_PayeeBankNameAccount.ColumnName = "iv_PayeeBankNameAccount";
			// 
			// iv_InvoiceRemark
			// 
			this.iv_InvoiceRemark.Caption = "发票摘要";
			this.iv_InvoiceRemark.ColumnName = "iv_InvoiceRemark";
			// 
			// iv_ItemCount
			// 
			this.iv_ItemCount.Caption = "明细数";
			this.iv_ItemCount.ColumnName = "iv_ItemCount";
			this.iv_ItemCount.DataType = typeof(int);
			// 
			// iv_IssueUserID
			// 
			this.iv_IssueUserID.Caption = "开票人编号";
			this.iv_IssueUserID.ColumnName = "iv_IssueUserID";
			this.iv_IssueUserID.DataType = typeof(int);
			// 
			// IssueUser
			// 
			this.IssueUser.Caption = "开票人";
			this.IssueUser.ColumnName = "IssueUser";
			// 
			// iv_IssueDT
			// 
			this.iv_IssueDT.Caption = "开票日期";
			this.iv_IssueDT.ColumnName = "iv_IssueDT";
			this.iv_IssueDT.DataType = typeof(System.DateTime);
			// 
			// RemarkCount
			// 
			this.RemarkCount.Caption = "附言";
			this.RemarkCount.ColumnName = "RemarkCount";
			this.RemarkCount.DataType = typeof(int);
			// 
			// iv_Remark
			// 
			this.iv_Remark.Caption = "备注";
			this.iv_Remark.ColumnName = "iv_Remark";
			// 
			// iv_RedInvoiceAppID
			// 
			this.iv_RedInvoiceAppID.Caption = "红票开票申请编号";
			this.iv_RedInvoiceAppID.ColumnName = "iv_RedInvoiceAppID";
			this.iv_RedInvoiceAppID.DataType = typeof(int);
			// 
			// iv_SignUserID
			// 
			this.iv_SignUserID.Caption = "签收人编号";
			this.iv_SignUserID.ColumnName = "iv_SignUserID";
			this.iv_SignUserID.DataType = typeof(int);
			// 
			// SignUser
			// 
			this.SignUser.Caption = "签收人";
			this.SignUser.ColumnName = "SignUser";
			// 
			// iv_SignDT
			// 
			this.iv_SignDT.Caption = "签收日期";
			this.iv_SignDT.ColumnName = "iv_SignDT";
			this.iv_SignDT.DataType = typeof(System.DateTime);
			// 
			// iv_DepartmentID
			// 
			this.iv_DepartmentID.Caption = "签收部门编号";
			this.iv_DepartmentID.ColumnName = "iv_DepartmentID";
			this.iv_DepartmentID.DataType = typeof(int);
			// 
			// dp_Department
			// 
			this.dp_Department.Caption = "所属部门";
			this.dp_Department.ColumnName = "dp_Department";
			// 
			// iv_InvoiceStatusID
			// 
			this.iv_InvoiceStatusID.Caption = "发票状态编号";
			this.iv_InvoiceStatusID.ColumnName = "iv_InvoiceStatusID";
			this.iv_InvoiceStatusID.DataType = typeof(int);
			// 
			// iv_InvoiceBookNo
			// 
			this.iv_InvoiceBookNo.Caption = "发票本号码";
			this.iv_InvoiceBookNo.ColumnName = "iv_InvoiceBookNo";
			// 
			// iv_InvoiceNo
			// 
			this.iv_InvoiceNo.Caption = "发票号码";
			this.iv_InvoiceNo.ColumnName = "iv_InvoiceNo";
			// 
			// dataColumn1
			// 
			this.dataColumn1.Caption = "业务类别";
			this.dataColumn1.ColumnName = "bc_BusinessCategory";
			// 
			// dataColumn2
			// 
			this.dataColumn2.Caption = "会计期";
			this.dataColumn2.ColumnName = "iv_FinMonth";
			this.dataColumn2.DataType = typeof(int);
			// 
			// dataColumn3
			// 
			this.dataColumn3.Caption = "财务凭证号";
			this.dataColumn3.ColumnName = "iv_FinBillNo";
			// 
			// dataColumn5
			// 
			this.dataColumn5.Caption = "博科往来户简称";
			this.dataColumn5.ColumnName = "cm_ShortName";
			// 
			// frmServiceInvoice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Name = "frmServiceInvoice";
			this.Text = "服务业娱乐业统一发票";
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.v_IssueInvoice_3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region 重载 新建、编辑和删除
		/// <summary>
		/// 查询（重载）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void QueryButton_Click(object sender, System.EventArgs e)
		{
			// 显示自定义查询窗口
			_frmQueryCondition = new Galaxy.Client.Environment.ConditionHelper.ConditionForm(_strConditionKey, new Galaxy.Client.Environment.ConditionHelper.ConditionEventHandler(this.ConditionQueryButton_Click));
			// 绑定查询条件控件
			_frmQueryCondition.CreateControls();


			#region 绑定自定义下拉框
			// A stored condition layout may omit cp_Company. In that case _cboCompany keeps its
			// earlier value and the combo is not rebound.
			if (_frmQueryCondition.autoCondition.SingleControlList.Keys.Contains("cp_Company"))
			{
				// The as cast gives null if the control under cp_Company is not a ComboBox, and
				// FillCompanyComboBox then skips binding.
				_cboCompany = _frmQueryCondition.autoCondition.SingleControlList["cp_Company"] as System.Windows.Forms.ComboBox;
			}

			// Runs every time the query window opens, so the company list is fetched fresh from
			// the server each time.
			FillCompanyComboBox();




			#endregion

			// 激活
			_frmQueryCondition.ShowForm();
		}

		/// <summary>
		/// 查询，通过请求获取数据，绑定显示方法
		/// </summary>
		protected override void QueryData()
		{
			string strMessage = string.Empty;
			// ValueHelper gathers the named values into one XML payload, which GetXml produces as
			// the request body.
			ValueHelper vh = new ValueHelper();
			// The schema is sent so the server returns rows shaped like v_IssueInvoice_3.
			vh.SetValue("dsXML", ds.GetXmlSchema());
			// _strQueryCondition is the condition text held by the base form, which the condition
			// window's query button leads to.
			vh.SetValue("ConditionXML", _strQueryCondition);	// 查询条件
			vh.SetValue("AttachCondition", _strAttachCondition);	// 公司

			// When SendRequest returns false, the method returns before the status text is set, so
			// the previous message stays on the main form.
			if (RequestManagement.SendRequest(ref ds,
							"查询信息",
							_strQueryMethod,
							vh.GetXml(),
							true)
							== false)
				return;

			// VisibleRowCount counts rows currently visible in the grid, which can differ from the
			// number returned.
			FormManagement.SetMainFormStatusText
				(string.Format("已查询到 {0} 条符合条件的记录"
				, ultGrid.Rows.VisibleRowCount.ToString()));
		}


		/// <summary>
		/// 新建
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void NewButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The edit form is modal and the using block disposes it on close. The grid is not
				// re-queried afterwards, so a new invoice appears only after the next query.
				using (xxxfrmServiceInvoiceEdit frmEdit = new xxxfrmServiceInvoiceEdit())
				{
					// 新建
					frmEdit.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				// Any exception from creating or showing the edit form is reported to the user
				// instead of propagating.
				ApplicationManagement.ReportInformation(this, ex.Message);
			}
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void DeleteButton_Click(object sender, System.EventArgs e)
		{
			// Does nothing on an empty grid. Otherwise the active row is marked selected, so it is
			// always included together with any extended selection.
			if (ultGrid.Rows.Count == 0) return;

			// 设置当前行为选择行
			ultGrid.ActiveRow.Selected = true;

			// If the user cancels, the method returns with the active row still selected.
			string strMessage = "删除选定的发票。" + "\r\n\r\n" + "你确信要继续吗？";
			if (Galaxy.Client.Smart.Base.ShowQuestion(strMessage) == false)
			{
				return;
			}
			try
			{
				// 依次删除选定的记录
				List<UltraGridRow> rows = new List<UltraGridRow>();
				// The selection is copied first, so deselecting failed rows inside the loop does
				// not alter the collection being iterated.
				foreach (UltraGridRow selectedRow in ultGrid.Selected.Rows) rows.Add(selectedRow);
				foreach (UltraGridRow row in rows)
				{
					string strOutMessage = string.Empty;
					// 执行删除请求
					ValueHelper valueHelper = new ValueHelper();
					// The invoice is identified by the primary key cell's display text.
					valueHelper.SetValue("id", row.Cells[_strPrimaryKey].Text);
					// Each row is a separate request. A failed row is deselected so
					// DeleteSelectedRows below removes only rows the server reported as deleted.
					if (RequestManagement.SendRequest(out strOutMessage,
						"删除记录",
						_strDeleteMethod,
						valueHelper.GetXml(),
						true) == false)
					{
						// 清除组错误
						row.Selected = false;
					}
				}
				// 删除选定的行
				ultGrid.DeleteSelectedRows(false);
				// This message shows even if some rows failed. Those rows stay in the grid,
				// deselected.
				Galaxy.Client.Smart.Base.ShowInfo("操作完毕!");
			}
			catch (Exception ex)
			{
				// An exception ends the loop before DeleteSelectedRows runs. No row is removed
				// from the grid, even those the server already deleted.
				Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
			}
		}

		#endregion

		/// <summary>
		/// Wired in InitializeComponent. The three EditButton-styled columns are iv_IssueInvoiceID,
		/// RemarkCount and iv_RedInvoiceAppID.
		/// </summary>
		private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			// Dispatch is by header caption, so these cases depend on the captions set in
			// InitializeComponent. Renaming a caption silently disables its button. The 红票开票申请编号
			// button has no action.
			switch (e.Cell.Column.Header.Caption)
			{
				case "编号":
					// Hands off to the inherited edit handler, with the sender and cell arguments
					// of this click.
					this.EditButton_Click(sender, e);
					break;
				case "附言":
					// Uses the id of the row whose button was clicked, which may not be the active
					// row. RemarkCount is not refreshed afterwards.
					App.ShowRemark(_strRemarkCategory, e.Cell.Row.Cells[_strPrimaryKey].Text);
					break;
				case "红票开票申请编号":
					
					break;
			}
		}


		/// <summary>
		/// Sends an empty payload. If the request fails, the method returns and leaves the combo
		/// bound as it was. Otherwise it parses the XML reply into a new DataSet.
		/// </summary>
		private void FillCompanyComboBox()
		{
			string strOutMessage = string.Empty;
			string strMethod = "Galaxy.Server.Aries.Invoice.IssueInvoice.GetIssueInvoice3Company";
			// 执行请求
			if (RequestManagement.SendRequest(out strOutMessage,
				"获取查询条件值",
				strMethod,
				"",
				true) == false)
			{
				return;
			}
			// 数据集转换
			DataSet _dsXML = new DataSet();
			// ReadXml throws on a reply that is not valid XML. Nothing catches it here, so it
			// reaches QueryButton_Click's caller.
			_dsXML.ReadXml(new StringReader(strOutMessage));

			// Binds only when both the combo and a "Companys" table exist. Display and value are
			// both the company name, so the condition filters on the name rather than an id.
			if (_cboCompany != null && _dsXML.Tables.Contains("Companys"))
			{
				_cboCompany.DataSource = _dsXML.Tables["Companys"];
				_cboCompany.DisplayMember = "cp_Company";
				_cboCompany.ValueMember = "cp_Company";
			}
		}


		/// <summary>
		/// 工具菜单项 批量生成发票
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BatchInvoiceCreate_Trade_Button_Click(object sender, EventArgs e)
		{
			// Flag 交易管理 selects p_AgreementBRInvoice_Insert_Trade in BatchInvoiceCreate.
			BatchInvoiceCreate("交易管理");
		}

		/// <summary>
		/// Flag 延伸服务 selects p_AgreementBRInvoice_Insert_ExtendService in BatchInvoiceCreate.
		/// </summary>
		private void BatchInvoiceCreate_ExtendService_Button_Click(object sender, EventArgs e)
		{
			BatchInvoiceCreate("延伸服务");
		}

		private void BatchInvoiceCreate_Comprehensive_Button_Click(object sender, EventArgs e)
		{
			BatchInvoiceCreate("综合服务");
		}

		private void BatchInvoiceCreate_EquipmentRent_Button_Click(object sender, EventArgs e)
		{
			BatchInvoiceCreate("设备租赁");
		}

		/// <summary>
		/// Maps the flag to a procedure name, asks for confirmation naming the user's company and
		/// the flag, and runs the procedure once after a yes.
		/// </summary>
		private void BatchInvoiceCreate(string strFlag)
		{
			// The company name only appears in the confirmation text. The procedure call passes no
			// company argument.
			string strCompany = UserManagement.CurrentUser.UserCompanyName;
			string strMethodName = "";
			string strMessage;

			// Only 交易管理 and 延伸服务 map to a procedure name. Those are the two flags the menu wires
			// up.
			switch (strFlag)
			{
				case "交易管理":
					strMethodName = "p_AgreementBRInvoice_Insert_Trade";
					break;
				case "延伸服务":
					strMethodName = "p_AgreementBRInvoice_Insert_ExtendService";
					break;
			}

			// For example, a company "A" with flag 交易管理 asks whether to create requests for all
			// unbilled 交易管理 fees of [A].
			strMessage = string.Format("将 [{0}] 所有未开票的{1}费用生成开票申请单。\r\n\r\n你确信要继续吗?",strCompany, strFlag);
			if (Galaxy.Client.Smart.Base.ShowQuestion(strMessage) == false)
			{
				return;
			}
			else
			{
				try
				{
					// Passes two empty strings where the issue and red-reversal actions pass the
					// invoice id first, so the procedure gets no row from the grid.
					SQL.ExecProc("", "", strMethodName);
					Galaxy.Client.Smart.Base.ShowInfo("操作完成!");

					this.DialogResult = DialogResult.OK;
				}
				catch (Exception ex)
				{
					// A failure is shown as a message. The grid is not re-queried in either case,
					// so newly created requests appear only after a query.
					Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
				}
			}
		}

		/// <summary>
		/// 导出金税开票文件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ExportIssueBill_Click(object sender, EventArgs e)
		{
		}


		/// <summary>
		/// 导出财务凭证文件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ExportFinBill_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// 开票，撤销开票
		/// ，转换到已开票状态，生成应收记录
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ButtonIssue_Click(object sender, EventArgs e)
		{
			// The same active-row rule as delete applies. The procedure toggles each invoice
			// between issued and applied, creating or removing the receivable record, so running
			// it twice restores the original state.
			if (ultGrid.Rows.Count == 0) return;

			// 设置当前行为选择行
			ultGrid.ActiveRow.Selected = true;

			// The message warns that the action works both ways: it issues applied invoices and
			// reverts issued ones.
			string strMessage = "设置开票申请单为已开票状态，并生成应收记录。" + "\r\n";
			strMessage += "如果已经是已开票状态，则恢复到申请状态中，并删除应收记录。" + "\r\n";
			strMessage += "\r\n" + "确信要继续吗?";

			if (Galaxy.Client.Smart.Base.ShowQuestion(strMessage) == false)
			{
				return;
			}
			try
			{
				// Iterates the grid's live selection directly, unlike delete, because nothing in
				// this loop changes the selection.
				foreach (UltraGridRow row in ultGrid.Selected.Rows)
				{
					// Rows are processed one by one. An exception stops the loop, and rows already
					// processed stay changed. The grid is not re-queried, so the status columns
					// remain stale until the next query.
					SQL.ExecProc(row.Cells[_strPrimaryKey].Text, "", "p_IssueInvoice_Action_Issue");
				}
				// Shown once after every selected row has been sent. The grid keeps the old status
				// values.
				Galaxy.Client.Smart.Base.ShowInfo("操作完毕!");
			}
			catch (Exception ex)
			{
				Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
			}
		}

		/// <summary>
		/// 红冲，撤销红冲
		/// ，转换到已红冲状态，生成应收记录
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ButtonRedInvoice_Click(object sender, EventArgs e)
		{
			// The same active-row rule as delete applies. Each run toggles the red-reversed status
			// of every selected invoice.
			if (ultGrid.Rows.Count == 0) return;

			// 设置当前行为选择行
			ultGrid.ActiveRow.Selected = true;

			string strMessage = "红冲选定的发票。" + "\r\n\r\n" + "你确信要继续吗？";
			if (Galaxy.Client.Smart.Base.ShowQuestion(strMessage) == false)
			{
				return;
			}

			try
			{
				// Each selected row's id text is passed as the first argument to
				// p_IssueInvoice_Action_RedInvoice, one call per row.
				foreach (UltraGridRow row in ultGrid.Selected.Rows)
				{
					// As with issuing, an exception partway leaves earlier rows reversed, and the
					// grid is not refreshed.
					SQL.ExecProc(row.Cells[_strPrimaryKey].Text, "", "p_IssueInvoice_Action_RedInvoice");
				}
				// Reached only if no call threw. The selection is left as it was, so running the
				// action again would toggle the same rows back.
				Galaxy.Client.Smart.Base.ShowInfo("操作完毕!");
			}
			catch (Exception ex)
			{
				Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
			}
		}
	}
}
