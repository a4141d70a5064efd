/*
 * Shows "other service" agreements in a grid bound to a one-table DataSet whose columns and grid
 * layout are built in InitializeComponent. The constructor builds that layout, sets the keys for
 * saved settings, starts the base query form and adds three batch buttons. QueryData sends the
 * DataSet schema and the base form's condition strings to a server method, and the request fills
 * ds, which the grid shows. New and edit open an editor dialog. Delete sends the active row's key
 * to the server and then removes the row. Confirm, undo confirm and terminate run a named
 * operation over the selected rows and requery when any row succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    using App = Galaxy.Client.Pisces.Common.App;
    /// <summary>
    /// 服务于销售的-其他服务协议管理
    /// </summary>
    public class frmAgreementOthersService : frmQueryFormBase
    {
        #region 定义

        /// <summary>
        /// The table name must equal the DataTable name and the grid DataMember, or the grid binds
        /// to nothing.
        /// </summary>
        private const string _strTableName = "v_AgreementOthersService";
        /// <summary>
        /// Used both as the grid column key and as the parameter name sent with the delete request.
        /// </summary>
        private const string _strPrimaryKey = "ag_AgreementID";
        /// <summary>
        /// Server method that QueryData names in its request; the reply fills ds.
        /// </summary>
        private const string _strQueryMethod = "Galaxy.Server.Pisces.AgreementOthers.QueryAgreementOthersService";
        /// <summary>
        /// Server method that DeleteButton_Click names, with the agreement key as its only value.
        /// </summary>
        private const string _strDeleteMethod = "Galaxy.Server.Pisces.AgreementOthers.DeleteAgreement";
        private const string _strRemarkCategory = "协议信息";

        #endregion

        #region 声明

        private IContainer components = null;
        /// <summary>
        /// Holds only the v_AgreementOthersService table; the grid's DataSource points here, and
        /// QueryData passes this field by ref so the request can fill it.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Columns with no DataType set, such as cm_FullName or ag_Remark, keep the DataColumn
        /// default of string; IDs and counts are int and the *DT columns are DateTime.
        /// </summary>
        private DataTable v_AgreementOthersService;
        private DataColumn ag_AgreementID;
        private DataColumn ag_CustomerID;
        private DataColumn cm_FullName;
        private DataColumn cm_Pinyin;
        private DataColumn ag_CompanyID;
        private DataColumn cp_Company;
        private DataColumn ag_StartDT;
        private DataColumn ag_EndDT;
        private DataColumn ag_UpdateUserID;
        private DataColumn ag_UpdateDT;
        private DataColumn RemarkCount;
        private DataColumn OperatorUser;
        private DataColumn ag_CustomerAgreementNo;
        private DataColumn ag_CompanyAgreementNo;
        private DataColumn ag_BusinessCategoryID;
        private DataColumn ag_OperatorUserID;
        private DataColumn ag_OperatorDepartmentID;
        private DataColumn ag_Remark;
        private DataColumn ag_CancelDT;
        private DataColumn ag_CancelReason;
        private DataColumn ag_AgreementAuditNo;
        private DataColumn UpdateUser;
        private DataColumn ag_ConfirmUserID;
        private DataColumn ConfirmUser;
        private DataColumn ag_ConfirmDT;
        private DataColumn OperatorDepartment;

        #endregion

        #region 释放资源

        /// <summary>
        /// components is released only when disposing is true and it exists; base.Dispose runs in
        /// every case so the base form frees its own controls.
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
        /// 必须项
        /// </summary>
        private String strPrimaryKey = "ag_AgreementID";

        #endregion

        #region 窗体设计

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the DataSet schema and a grid band whose 26 column keys match the DataColumn
        /// names; VisiblePosition sets the order, so RemarkCount (the 11th column) shows second,
        /// right after ag_AgreementID, and ag_CustomerID through ag_UpdateDT follow at 2 to 10.
        /// BeginInit/EndInit wrap the setup so the grid and table apply it in one step, and the
        /// DoubleClickRow handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand(_strTableName, -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(_strPrimaryKey);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CustomerID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cm_FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cm_Pinyin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CompanyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_StartDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_EndDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_UpdateUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_UpdateDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemarkCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CustomerAgreementNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CompanyAgreementNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_BusinessCategoryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_OperatorUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_OperatorDepartmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CancelDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CancelReason");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_AgreementAuditNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_ConfirmUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_ConfirmDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorDepartment");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.v_AgreementOthersService = new System.Data.DataTable();
            this.ag_AgreementID = new System.Data.DataColumn();
            this.ag_CustomerID = new System.Data.DataColumn();
            this.cm_FullName = new System.Data.DataColumn();
            this.cm_Pinyin = new System.Data.DataColumn();
            this.ag_CompanyID = new System.Data.DataColumn();
            this.cp_Company = new System.Data.DataColumn();
            this.ag_StartDT = new System.Data.DataColumn();
            this.ag_EndDT = new System.Data.DataColumn();
            this.ag_UpdateUserID = new System.Data.DataColumn();
            this.ag_UpdateDT = new System.Data.DataColumn();
            this.RemarkCount = new System.Data.DataColumn();
            this.OperatorUser = new System.Data.DataColumn();
            this.ag_CustomerAgreementNo = new System.Data.DataColumn();
            this.ag_CompanyAgreementNo = new System.Data.DataColumn();
            this.ag_BusinessCategoryID = new System.Data.DataColumn();
            this.ag_OperatorUserID = new System.Data.DataColumn();
            this.ag_OperatorDepartmentID = new System.Data.DataColumn();
            this.ag_Remark = new System.Data.DataColumn();
            this.ag_CancelDT = new System.Data.DataColumn();
            this.ag_CancelReason = new System.Data.DataColumn();
            this.ag_AgreementAuditNo = new System.Data.DataColumn();
            this.UpdateUser = new System.Data.DataColumn();
            this.ag_ConfirmUserID = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.ag_ConfirmDT = new System.Data.DataColumn();
            this.OperatorDepartment = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_AgreementOthersService)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_AgreementOthersService";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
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
            ultraGridColumn26});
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
            this.ultGrid.Size = new System.Drawing.Size(693, 435);
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.v_AgreementOthersService});
            // 
            // v_AgreementOthersService
            // 
            this.v_AgreementOthersService.Columns.AddRange(new System.Data.DataColumn[] {
            this.ag_AgreementID,
            this.ag_CustomerID,
            this.cm_FullName,
            this.cm_Pinyin,
            this.ag_CompanyID,
            this.cp_Company,
            this.ag_StartDT,
            this.ag_EndDT,
            this.ag_UpdateUserID,
            this.ag_UpdateDT,
            this.RemarkCount,
            this.OperatorUser,
            this.ag_CustomerAgreementNo,
            this.ag_CompanyAgreementNo,
            this.ag_BusinessCategoryID,
            this.ag_OperatorUserID,
            this.ag_OperatorDepartmentID,
            this.ag_Remark,
            this.ag_CancelDT,
            this.ag_CancelReason,
            this.ag_AgreementAuditNo,
            this.UpdateUser,
            this.ag_ConfirmUserID,
            this.ConfirmUser,
            this.ag_ConfirmDT,
            this.OperatorDepartment});
            this.v_AgreementOthersService.TableName = "v_AgreementOthersService";
            // 
            // ag_AgreementID
            // 
            this.ag_AgreementID.Caption = "编号";
            this.ag_AgreementID.ColumnName = _strPrimaryKey;
            this.ag_AgreementID.DataType = typeof(int);
            // 
            // ag_CustomerID
            // 
            this.ag_CustomerID.Caption = "客户编号";
            this.ag_CustomerID.ColumnName = "ag_CustomerID";
            this.ag_CustomerID.DataType = typeof(int);
            // 
            // cm_FullName
            // 
            this.cm_FullName.Caption = "客户名称";
            this.cm_FullName.ColumnName = "cm_FullName";
            // 
            // cm_Pinyin
            // 
            this.cm_Pinyin.Caption = "助记码";
            this.cm_Pinyin.ColumnName = "cm_Pinyin";
            // 
            // ag_CompanyID
            // 
            this.ag_CompanyID.Caption = "所属公司编号";
            this.ag_CompanyID.ColumnName = "ag_CompanyID";
            this.ag_CompanyID.DataType = typeof(int);
            // 
            // cp_Company
            // 
            this.cp_Company.Caption = "所属公司";
            this.cp_Company.ColumnName = "cp_Company";
            // 
            // ag_StartDT
            // 
            this.ag_StartDT.Caption = "协议起始日期";
            this.ag_StartDT.ColumnName = "ag_StartDT";
            this.ag_StartDT.DataType = typeof(System.DateTime);
            // 
            // ag_EndDT
            // 
            this.ag_EndDT.Caption = "协议结束日期";
            this.ag_EndDT.ColumnName = "ag_EndDT";
            this.ag_EndDT.DataType = typeof(System.DateTime);
            // 
            // ag_UpdateUserID
            // 
            this.ag_UpdateUserID.Caption = "更新人编号";
            this.ag_UpdateUserID.ColumnName = "ag_UpdateUserID";
            this.ag_UpdateUserID.DataType = typeof(int);
            // 
            // ag_UpdateDT
            // 
            this.ag_UpdateDT.Caption = "更新日期";
            this.ag_UpdateDT.ColumnName = "ag_UpdateDT";
            this.ag_UpdateDT.DataType = typeof(System.DateTime);
            // 
            // RemarkCount
            // 
            this.RemarkCount.Caption = "附言";
            this.RemarkCount.ColumnName = "RemarkCount";
            this.RemarkCount.DataType = typeof(int);
            // 
            // OperatorUser
            // 
            this.OperatorUser.Caption = "经办人";
            this.OperatorUser.ColumnName = "OperatorUser";
            // 
            // ag_CustomerAgreementNo
            // 
            this.ag_CustomerAgreementNo.Caption = "客户协议号";
            this.ag_CustomerAgreementNo.ColumnName = "ag_CustomerAgreementNo";
            // 
            // ag_CompanyAgreementNo
            // 
            this.ag_CompanyAgreementNo.Caption = "公司协议号";
            this.ag_CompanyAgreementNo.ColumnName = "ag_CompanyAgreementNo";
            // 
            // ag_BusinessCategoryID
            // 
            this.ag_BusinessCategoryID.Caption = "业务类别编号";
            this.ag_BusinessCategoryID.ColumnName = "ag_BusinessCategoryID";
            this.ag_BusinessCategoryID.DataType = typeof(int);
            // 
            // ag_OperatorUserID
            // 
            this.ag_OperatorUserID.Caption = "经办人编号";
            this.ag_OperatorUserID.ColumnName = "ag_OperatorUserID";
            this.ag_OperatorUserID.DataType = typeof(int);
            // 
            // ag_OperatorDepartmentID
            // 
            this.ag_OperatorDepartmentID.Caption = "经办人部门编号";
            this.ag_OperatorDepartmentID.ColumnName = "ag_OperatorDepartmentID";
            this.ag_OperatorDepartmentID.DataType = typeof(int);
            // 
            // ag_Remark
            // 
            this.ag_Remark.Caption = "备注";
            this.ag_Remark.ColumnName = "ag_Remark";
            // 
            // ag_CancelDT
            // 
            this.ag_CancelDT.Caption = "协议终止日期";
            this.ag_CancelDT.ColumnName = "ag_CancelDT";
            this.ag_CancelDT.DataType = typeof(System.DateTime);
            // 
            // ag_CancelReason
            // 
            this.ag_CancelReason.Caption = "协议终止原因";
            this.ag_CancelReason.ColumnName = "ag_CancelReason";
            // 
            // ag_AgreementAuditNo
            // 
            this.ag_AgreementAuditNo.Caption = "协议评审流转编号";
            this.ag_AgreementAuditNo.ColumnName = "ag_AgreementAuditNo";
            // 
            // UpdateUser
            // 
            this.UpdateUser.Caption = "更新人";
            this.UpdateUser.ColumnName = "UpdateUser";
            // 
            // ag_ConfirmUserID
            // 
            this.ag_ConfirmUserID.Caption = "确认人编号";
            this.ag_ConfirmUserID.ColumnName = "ag_ConfirmUserID";
            this.ag_ConfirmUserID.DataType = typeof(int);
            // 
            // ConfirmUser
            // 
            this.ConfirmUser.Caption = "确认人";
            this.ConfirmUser.ColumnName = "ConfirmUser";
            // 
            // ag_ConfirmDT
            // 
            this.ag_ConfirmDT.Caption = "确认日期";
            this.ag_ConfirmDT.ColumnName = "ag_ConfirmDT";
            this.ag_ConfirmDT.DataType = typeof(System.DateTime);
            // 
            // OperatorDepartment
            // 
            this.OperatorDepartment.Caption = "经办人部门";
            this.OperatorDepartment.ColumnName = "OperatorDepartment";
            // 
            // frmAgreementOthersService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 435);
            this.Name = "frmAgreementOthersService";
            this.Text = "其他服务协议";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_AgreementOthersService)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region 初始化

        public frmAgreementOthersService()
        {
            InitializeComponent();
            // The grid style and condition keys name saved layout and query-condition settings;
            // changing them makes earlier saved settings no longer apply to this screen.
            _strGridStyleName = "Pisces.Agreement.Consult.frmAgreementOthersService.ultGrid";
            _strConditionKey = "Pisces.Agreement.GeneralCondition";
            // InitForm runs after InitializeComponent and after the keys are set, so the base form
            // sees the grid and the keys it needs.
            base.InitForm(true);
            // Applies the shared grid style once InitForm has run, so it acts on the grid the base
            // form has prepared.
            Grid.SetGridNormalStyle(ultGrid, true, true);

            // The caption and the key passed to AddNewButton are the same text for each of the
            // three batch buttons.
            _formFX.MenuFX.AddNewButton("确认协议", "确认协议").Click += new EventHandler(btnConfirm_Click);
            _formFX.MenuFX.AddNewButton("撤销确认", "撤销确认").Click += new EventHandler(btnUndoConfirm_Click);
            _formFX.MenuFX.AddNewButton("终止协议", "终止协议").Click += new EventHandler(btnCancel_Click);
        }

        #endregion

        #region 自定义操作

        #region 查询

        /// <summary>
        /// The three batch handlers call this directly to reload the list after they change rows.
        /// </summary>
        protected override void QueryData()
        {
            String strResult = String.Empty;

            // ValueHelper collects named values and GetXml turns them into the XML body of the
            // request.
            ValueHelper vl = new ValueHelper();
            // The server fills the result using the schema of this DataSet, so the columns
            // declared in InitializeComponent must match the fields the query returns.
            vl.SetValue("dsXML", this.ds.GetXmlSchema());
            // _strQueryCondition and _strAttachCondition are base-form fields, passed through
            // unchanged.
            vl.SetValue("ConditionXML", _strQueryCondition);
            vl.SetValue("AttachCondition", _strAttachCondition);

            // The request fills ds by reference; on failure the status text is left unchanged.
            if (!RequestManagement.SendRequest(ref this.ds, "查询信息", _strQueryMethod, vl.GetXml(), true))
                return;

            // VisibleRowCount counts rows shown by the grid after binding, so grouping or
            // filtering in the grid can make it differ from the rows returned.
            FormManagement.SetMainFormStatusText(String.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }

        #endregion

        #region “新增” 事件

        /// <summary>
        /// The editor is built with only the agreement type, which opens it to create a record
        /// rather than load one.
        /// </summary>
        protected override void NewButton_Click(Object sender, EventArgs e)
        {
            try
            {
                // No refresh after adding, unlike editing, so a new agreement appears only after
                // the next query.
                using (frmAgreementOthersEdit frm = new frmAgreementOthersEdit(AgreementType.其他咨询))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the form stays open and the list is
                // unchanged.
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        #endregion

        #region “修改” 事件

        /// <summary>
        /// Parses the key text with Int32.Parse, so a cell reading "125" opens agreement 125;
        /// non-numeric text throws FormatException and the catch reports it.
        /// </summary>
        protected override void EditButton_Click(Object sender, EventArgs e)
        {
            try
            {
                // ActiveRow is dereferenced without a null check, so with no active row this
                // throws and the catch reports the message instead of opening the editor.
                if (ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != String.Empty)
                {
                    using (frmAgreementOthersEdit frm = new frmAgreementOthersEdit(AgreementType.其他咨询,
                        Int32.Parse(ultGrid.ActiveRow.Cells[_strPrimaryKey].Text)))
                    {
                        //如果返回值为OK，则需要刷新记录
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Refresh only when the editor returns OK, so cancelling keeps the
                            // current list and position.
                            RefreshButton_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        #endregion

        #region “删除” 事件

        /// <summary>
        /// The order is ask, delete on the server, then remove the grid row, so the list changes
        /// only after the server accepts the delete.
        /// </summary>
        protected override void DeleteButton_Click(Object sender, EventArgs e)
        {
            try
            {
                // An empty key cell skips the whole delete with no message, the same guard
                // EditButton_Click uses.
                if (ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != String.Empty)
                {
                    //确认提示
                    if (!ApplicationManagement.ReportQuestion(this, "确认删除选定记录"))
                        return;

                    //后台操作
                    String strResult = String.Empty;

                    ValueHelper vl = new ValueHelper();
                    //主键
                    vl.SetValue(_strPrimaryKey, ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);

                    // The server delete runs before the grid row is removed; if the request fails,
                    // the method returns and the row stays on screen.
                    if (!RequestManagement.SendRequest(ref strResult, "删除记录", _strDeleteMethod, vl.GetXml(), true))
                    {
                        //删除时错误
                        return;
                    }

                    // Delete(false) removes the row without the grid's own confirmation prompt,
                    // since the user was already asked above.
                    ultGrid.ActiveRow.Delete(false);
                }
            }
            catch (Exception ex)
            {
                // Errors from the request or from removing the row are reported here, and the grid
                // keeps whatever state it had reached.
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        #endregion

        #region 网格单击事件

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Dispatch is on the header caption, so renaming a caption changes which cells react
            // to the button click.
            switch (e.Cell.Column.Header.Caption)
            {
                case "协议编号":
                    EditButton_Click(sender, e);
                    return;
            }
        }

        #endregion

        #region 表格双击事件

        /// <summary>
        /// Attached to the grid's DoubleClickRow event in InitializeComponent.
        /// </summary>
        private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Without an active row there is nothing to edit, so the double-click is ignored.
            if (ultGrid.ActiveRow == null) return;

            // ActiveCell can be null when the row is clicked outside a cell; the editor then opens
            // without the column check.
            if (ultGrid.ActiveCell != null)
            {
                // Double-clicking a cell in the ag_AgreementAuditNo column does not open the
                // editor; the key is compared in lower case, so the check ignores the case of the
                // column key.
                if (ultGrid.ActiveCell.Column.Key.ToLower() == "ag_agreementauditno")
                    return;
            }

            // The DoubleClickRowEventArgs go through as plain EventArgs, which EditButton_Click
            // ignores.
            EditButton_Click(sender, e);
        }

        #endregion

        #region "确认" 事件

        /// <summary>
        /// Batch confirm: the message, the server operation name and an empty attach condition are
        /// all passed to DocBatchProcessByLoop.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            string confirmMsg = "确认选定的协议, 继续吗?";
            // The name is sent as it stands to the batch helper; changing it changes which server
            // operation runs.
            string operation = "p_Agreement_Confirm";
            string attachCondition = "";

            // Runs the named operation once per selected row, keyed by strPrimaryKey, after asking
            // confirmMsg; the return value is the number of rows that succeeded.
            int currentOperationAmount = App.DocBatchProcessByLoop(ultGrid, strPrimaryKey, confirmMsg, operation, attachCondition, null);

            //成功操作一条或多条记录后刷新并回到第一条位置
            if (currentOperationAmount > 0)
            {
                // Requery only when at least one row changed, because confirmation alters fields
                // such as the confirm user and date shown in the list.
                this.QueryData();
                // After the requery the grid moves to its first row, so the position held before
                // the batch is lost.
                Grid.GotoFirst(ultGrid);
            }
        }

        #endregion

        #region "撤销确认" 事件

        /// <summary>
        /// Same flow as btnConfirm_Click, but it runs p_Agreement_ConfirmUndo to take back a
        /// confirmation.
        /// </summary>
        private void btnUndoConfirm_Click(object sender, EventArgs e)
        {
            string confirmMsg = "撤销确认选定的协议, 继续吗?";
            string operation = "p_Agreement_ConfirmUndo";
            string attachCondition = "";

            // Returns the count of rows that succeeded; zero, as when nothing is selected or the
            // user declines, skips the requery.
            int currentOperationAmount = App.DocBatchProcessByLoop(ultGrid, strPrimaryKey, confirmMsg, operation, attachCondition, null);

            //成功操作一条或多条记录后刷新并回到第一条位置
            if (currentOperationAmount > 0)
            {
                QueryData();
                Grid.GotoFirst(ultGrid);
            }
        }

        #endregion

        #region "终止协议" 事件

        /// <summary>
        /// Handler for the "终止协议" button added in the constructor; it terminates agreements through
        /// p_Agreement_Cancel and does not close the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            string confirmMsg = "终止选定的协议, 继续吗?";
            string operation = "p_Agreement_Cancel";
            string attachCondition = "";

            // Uses the same key field and batch helper as the confirm buttons, so selection works
            // the same way across all three.
            int currentOperationAmount = App.DocBatchProcessByLoop(ultGrid, strPrimaryKey, confirmMsg, operation, attachCondition, null);

            //成功操作一条或多条记录后刷新并回到第一条位置
            if (currentOperationAmount > 0)
            {
                this.QueryData();
                Grid.GotoFirst(ultGrid);
            }
        }

        #endregion

        #region "恢复协议" 事件

        private void btnUndoCancel_Click(object sender, EventArgs e)
        {
            string confirmMsg = "恢复选定的协议, 继续吗?";
            string operation = "p_Agreement_CancelUndo";
            string attachCondition = "";

            int currentOperationAmount = App.DocBatchProcessByLoop(ultGrid, strPrimaryKey, confirmMsg, operation, attachCondition, null);

            //成功操作一条或多条记录后刷新并回到第一条位置
            if (currentOperationAmount > 0)
            {
                QueryData();
                Grid.GotoFirst(ultGrid);
            }
        }

        #endregion

        #endregion
    }
}
