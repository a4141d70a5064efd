/*
 * Lists investment-consulting agreements in a grid bound to a one-table DataSet, and lets the user
 * create, edit and delete them. The constructor sets the grid style and condition keys, calls the
 * base InitForm, then applies agreement grid formatting. QueryData sends the dataset schema and
 * the base form's condition strings to the server, which fills ds. Edit and Delete both take the
 * active row's agreement ID cell text as the record key. Double-clicking a row goes to Edit unless
 * the active cell is in the audit-number column.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// frmAgreementInvestment 的摘要说明。
    /// </summary>
    public class frmAgreementInvestment : Galaxy.Client.Pisces.Common.frmQueryFormBase
    {
        #region 公共常数

        /// <summary>
        /// 表名
        /// </summary>
        private const string _strTableName = "v_AgreementInvestment";

        /// <summary>
        /// 主键
        /// </summary>
        private const string _strPrimaryKey = "ag_AgreementID";

        /// <summary>
        /// 查询用函数名
        /// </summary>
        private const string _strQueryMethod = @"Galaxy.Server.Pisces.AgreementOthers.QueryAgreementInvestment";

        /// <summary>
        /// 删除用函数名
        /// </summary>
        private const string _strDeleteMethod = @"Galaxy.Server.Pisces.AgreementOthers.DeleteAgreement";

        /// <summary>
        /// 附言类型
        /// </summary>
        private const string _strRemarkCategory = @"协议信息";

        #endregion
        #region 私有变量

        /// <summary>
        /// 用于装载表格的数据集
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// The grid's DataMember, this table's name and the band key all use _strTableName, so
        /// these must match for the grid to bind.
        /// </summary>
        private DataTable v_AgreementInvestment;
        /// <summary>
        /// Its ColumnName is _strPrimaryKey. Edit and Delete read this cell's text as the record
        /// key.
        /// </summary>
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
        /// <summary>
        /// This column is given visible position 1, so the grid shows it straight after the
        /// agreement ID.
        /// </summary>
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

        #region 构造及析构函数

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components starts as null and is not assigned in this class, so usually only the
            // base disposal runs.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region InitializeComponent
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand(_strTableName, -1);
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
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.v_AgreementInvestment = new System.Data.DataTable();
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
            ((System.ComponentModel.ISupportInitialize)(this.v_AgreementInvestment)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = _strTableName;
            this.ultGrid.DataSource = this.ds;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance57;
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
            Band0.Columns.AddRange(new object[] {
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
            this.ultGrid.DisplayLayout.BandsSerializer.Add(Band0);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance58;
            appearance59.BackColor = System.Drawing.SystemColors.Highlight;
            appearance59.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance59;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance60;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            appearance61.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance61;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance62.BackColor = System.Drawing.SystemColors.Control;
            appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance62.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance62;
            appearance63.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance63;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance64;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance65;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.v_AgreementInvestment});
            // 
            // v_AgreementInvestment
            // 
            this.v_AgreementInvestment.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.v_AgreementInvestment.TableName = _strTableName;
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
            // frmAgreementInvestment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "frmAgreementInvestment";
            this.Text = "投资咨询";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_AgreementInvestment)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 该类缺省构造函数
        /// </summary>
        public frmAgreementInvestment()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Both keys are set before InitForm runs so that the base form has them during its
            // initialisation.
            this._strGridStyleName = "Pisces.Agreement.Consult.frmAgreementInvestment.ultGrid";
            this._strConditionKey = "Pisces.Agreement.GeneralCondition";
            this.InitForm(true);

            // This runs after InitForm, so its formatting is applied on top of whatever the base
            // set up.
            FormatControl.SetAgreementGrid(this.ultGrid, 0);
        }

        #region 重写父类QueryData()函数
        /// <summary>
        /// 重写父类数据查询函数
        /// </summary>
        protected override void QueryData()
        {
            string strResult = string.Empty;
            // The payload carries the DataSet's XML schema together with the query and attach
            // condition strings kept by the base form.
            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue(@"dsXML", ds.GetXmlSchema());
            valueHelper.SetValue(@"ConditionXML", this._strQueryCondition);
            valueHelper.SetValue(@"AttachCondition", this._strAttachCondition);
            // ds is passed by ref and filled from the reply. When SendRequest returns false, the
            // status text is left unchanged.
            if (!RequestManagement.SendRequest(ref ds, @"查询信息", _strQueryMethod, valueHelper.GetXml(), true))
            {
                return;
            }

            // The count comes from the rows the grid shows, not from the rows in the DataTable.
            FormManagement.SetMainFormStatusText(string.Format(@"已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }
        #endregion

        #region 重写基类方法

        /// <summary>
        /// 重写父类新建事件
        /// </summary>
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is disposed on exit. Its result is not checked, and the grid is not
                // refreshed after a new record is created.
                using (frmAgreementOthersEdit form = new frmAgreementOthersEdit(AgreementType.投资咨询))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        /// <summary>
        /// 重写父类编辑事件
        /// </summary>
        protected override void EditButton_Click(object sender, EventArgs e)
        {
            // Any exception in this block is caught and shown through ReportInformation, including
            // a failure to parse the key text as an int.
            try
            {
                if (this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    using (frmAgreementOthersEdit form = new frmAgreementOthersEdit(AgreementType.投资咨询,
                        int.Parse(this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text)))
                    {
                        // The grid is reloaded through the base refresh handler only when the
                        // dialog returns OK.
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            this.RefreshButton_Click(sender, e);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        /// <summary>
        /// 重写父类删除事件
        /// </summary>
        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    // If the user declines the confirmation, the method returns without contacting
                    // the server.
                    if (!ApplicationManagement.ReportQuestion(this, @"确认删除选定记录"))
                    {
                        return;
                    }

                    string strRequest = string.Empty;
                    ValueHelper valueHelper = new ValueHelper();
                    // The key is sent as the raw cell text, without parsing.
                    valueHelper.SetValue(_strPrimaryKey, this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);

                    if (!RequestManagement.SendRequest(ref strRequest, @"删除记录", _strDeleteMethod, valueHelper.GetXml(), true))
                    {
                        return;
                    }

                    // The row is removed locally only after the server reports success. Passing
                    // false suppresses the grid's own delete prompt, because the user has already
                    // confirmed.
                    this.ultGrid.ActiveRow.Delete(false);
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// The handler picks its action by the column's header caption. Only a cell button in a
        /// column captioned 协议编号 leads to the edit dialog.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            switch (e.Cell.Column.Header.Caption)
            {
                case @"协议编号":
                    this.EditButton_Click(sender, e);
                    break;
            }
        }

        private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // The handler stops when there is no active row. It also stops when the active cell's
            // column key, lower-cased, equals ag_agreementauditno, so a double-click in that
            // column does not open the editor.
            if (this.ultGrid.ActiveRow == null || (this.ultGrid.ActiveCell != null && this.ultGrid.ActiveCell.Column.Key.ToLower() == "ag_agreementauditno"))
            {
                return;
            }

            // The double-click arguments are passed on as plain EventArgs, so Edit behaves exactly
            // as if its button had been clicked.
            this.EditButton_Click(sender, e);
        }
    }

}
