/*
 * Lists import/export certificate consultation agreements in a grid and lets the user create, edit
 * and delete them through a shared agreement editor. The DataSet, its single table and the grid
 * band are built in InitializeComponent and all use one table name, so rows the server fills into
 * the DataSet show in the grid straight away. QueryData sends the DataSet schema and the current
 * conditions to the server, which fills the DataSet in place. Edit and delete read the record key
 * from the active grid row. Edit reopens the editor for that key and re-queries after OK; delete
 * asks first, then removes the row on the server before removing it locally. A double-click on a
 * row, or a cell button whose column caption matches, goes through the edit handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

using ValueCollection = Galaxy.Base.Common.ValueCollection;
using FormManagement = Galaxy.Client.Environment.FormManagement;
using ResponseManagement = Galaxy.Client.Environment.ResponseManagement;
using RequestManagement = Galaxy.Client.Environment.RequestManagement;
using DialogResult = System.Windows.Forms.DialogResult;
using ApplicationManagement = Galaxy.Client.Environment.ApplicationManagement;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    using FormatControl = Galaxy.Client.Pisces.Common.FormatControl;
    /// <summary>
    /// 进出口办证咨询Form
    /// </summary>
    public class frmAgreementCertificate : frmQueryFormBase
    {
        #region 定义区域

        /// <summary>
        /// This name must match the DataSet table, the grid's DataMember and the band key, or the
        /// fetched rows will not bind to the grid.
        /// </summary>
        private const string _strTableName = "v_AgreementCertificate";
        /// <summary>
        /// Edit and delete read the record key from the grid cell with this column key, and the
        /// column is typed int so edit can parse it.
        /// </summary>
        private const string _strPrimaryKey = "ag_AgreementID";
        /// <summary>
        /// Server method that QueryData calls with the schema and condition values.
        /// </summary>
        private const string _strQueryMethod = "Galaxy.Server.Pisces.AgreementOthers.QueryAgreementCertificate";
        /// <summary>
        /// Server method that DeleteButton_Click calls; its only value is the record key, sent
        /// under the primary key's column name.
        /// </summary>
        private const string _strDeleteMethod = "Galaxy.Server.Pisces.AgreementOthers.DeleteAgreement";
        private const string _strRemarkCategory = "协议信息";

        /// <summary>
        /// The grid's DataSource; QueryData passes it by reference so the server reply fills it.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// The only table in ds; its TableName comes from _strTableName in InitializeComponent.
        /// </summary>
        private DataTable v_AgreementCertificate;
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
        /// Placed second in the grid (VisiblePosition 1), just after the record key.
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
        /// <summary>
        /// Double-clicking a row while this column's cell is active does not open the editor.
        /// </summary>
        private DataColumn ag_AgreementAuditNo;
        private DataColumn UpdateUser;
        private DataColumn ag_ConfirmUserID;
        private DataColumn ConfirmUser;
        private DataColumn ag_ConfirmDT;
        private DataColumn OperatorDepartment;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造、析构函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmAgreementCertificate()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // These keys are set before InitForm runs, so the form starts up with this screen's
            // grid style and shared condition key.
            _strGridStyleName = "Pisces.Agreement.Consult.frmAgreementCertificate.ultGrid";
            _strConditionKey = "Pisces.Agreement.GeneralCondition";
            // Both keys above are already set when this runs, and the grid is formatted only after
            // it returns.
            this.InitForm(true); //初始化窗口
            //控制表格框样式
            FormatControl.SetAgreementGrid(this.ultGrid,0);
        }

        #endregion

        #region 重载函数

        /// <summary>
        /// 查询进出口办证咨询
        /// </summary>
        protected override void QueryData()
        {
            string strReturn = string.Empty;
            // Collects named values; GetXml turns them into the request payload.
            ValueHelper helper = new ValueHelper();
            // The schema of this DataSet is sent with the request, so the server returns rows in
            // the same table and column layout the grid is bound to.
            helper.SetValue("dsXML", ds.GetXmlSchema());
            // Both condition strings are inherited fields and are sent as they stand, even when
            // empty.
            helper.SetValue("ConditionXML", _strQueryCondition);
            helper.SetValue("AttachCondition", _strAttachCondition);
            // The DataSet is passed by reference and filled by the call. The status text is only
            // updated when the request succeeds.
            if (RequestManagement.SendRequest(ref ds, "查询信息", _strQueryMethod, helper.GetXml(), true))
            {
                // This counts the rows the grid shows after the fill, which can differ from the
                // table's row count.
                FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
            }

        }

        /// <summary>
        /// 新建进出口办证咨询
        /// </summary>
        protected override void NewButton_Click(System.Object sender, System.EventArgs e)
        {
            // Any exception while building or showing the editor is caught and shown to the user
            // as a message.
            try
            {
                // The editor gets only the agreement type and no record key, so it opens for a new
                // record; using disposes it once it closes.
                using (frmAgreementOthersEdit owner = new frmAgreementOthersEdit(AgreementType.进出口办证咨询))
                {
                    // The dialog result is not checked here, so the grid keeps its current rows
                    // when the editor closes.
                    owner.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }

        }

        /// <summary>
        /// 编辑进出口办证咨询
        /// </summary>
        protected override void EditButton_Click(System.Object sender, System.EventArgs e)
        {

            // Besides a missing active row, this also catches int.Parse failing on non-numeric key
            // text and any exception from the editor.
            try
            {
                // If no row is active this access throws, and the catch below reports the message
                // instead of opening the editor.
                if (this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    // The empty-text check above keeps int.Parse from receiving an empty key.
                    using (frmAgreementOthersEdit owner = new frmAgreementOthersEdit(AgreementType.进出口办证咨询, int.Parse(this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text)))
                    {
                        // The list is refreshed only when the editor closes with OK. Cancelling
                        // leaves the current rows untouched.
                        if (owner.ShowDialog() == DialogResult.OK)
                        {
                            // The original sender and event args are passed on to the refresh
                            // handler.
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

        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            // A null ActiveRow throws inside this try, so delete with no selection only shows a
            // message.
            try
            {
                // A row with blank key text is skipped with no prompt and no request.
                if (this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    // The user is asked before any request is built. Answering no leaves both the
                    // server and the grid unchanged.
                    if (!ApplicationManagement.ReportQuestion(this, "确认删除选定记录")) return;
                    // Receives the server's reply text; the code only checks whether the request
                    // succeeded.
                    string result = string.Empty;
                    ValueHelper helper = new ValueHelper();
                    // The key is sent as the cell's text and is not parsed to int here, unlike in
                    // edit.
                    helper.SetValue(_strPrimaryKey, this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                    // If the server delete fails, the method returns and the row stays in the
                    // grid.
                    if (!RequestManagement.SendRequest(ref result, "删除记录", _strDeleteMethod, helper.GetXml(), true))
                    {
                        // An early return here leaves the row in both the grid and the DataSet.
                        return;
                    }
                    // The row is removed locally only after the server confirms the delete.
                    // Passing false stops the grid from asking a second time, since the user has
                    // already confirmed.
                    this.ultGrid.ActiveRow.Delete(false);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the grid and server state stay as they were
                // when the exception was thrown.
                ApplicationManagement.ReportInformation(this, ex.Message);
            }


        }
        #endregion

        #region 事件

        /// <summary>
        /// 点击Caption列按钮
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The match is on the header caption text, so renaming the caption stops this button
            // from opening the editor.
            switch (e.Cell.Column.Header.Caption)
            {
                // Only a cell button in the column with this caption opens the editor; buttons in
                // other columns do nothing.
                case "协议编号":
                    // The cell event args are passed on as plain EventArgs, which is all the edit
                    // handler needs.
                    this.EditButton_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// 双击列时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Nothing happens when no row is active.
            if (this.ultGrid.ActiveRow == null) return;

            //防止用户双击最后一列无内容区域时执行编辑功能
            if (this.ultGrid.ActiveCell != null && this.ultGrid.ActiveCell.Column.Key.ToLower() == "ag_agreementauditno") return;

            // The double-click event args are passed through as plain EventArgs, which is all the
            // edit handler uses.
            this.EditButton_Click(sender, e);
        }
        #endregion

        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only when disposing is true, that is, on an explicit
            // Dispose call and not during finalization.
            if (disposing)
            {
                // components stays null unless the designer assigns it, so this check guards the
                // Dispose call.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form releases its own resources after this form's components are disposed.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand(_strTableName, -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_AgreementID = new Infragistics.Win.UltraWinGrid.UltraGridColumn(_strPrimaryKey);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_CustomerID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CustomerID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cm_FullName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cm_FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cm_Pinyin = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cm_Pinyin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_CompanyID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CompanyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cp_Company = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_StartDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_StartDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_EndDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_EndDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_UpdateUserID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_UpdateUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_UpdateDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_UpdateDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RemarkCount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemarkCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn OperatorUser = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_CustomerAgreementNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CustomerAgreementNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_CompanyAgreementNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CompanyAgreementNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_BusinessCategoryID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_BusinessCategoryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_OperatorUserID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_OperatorUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_OperatorDepartmentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_OperatorDepartmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_Remark = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_CancelDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CancelDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_CancelReason = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_CancelReason");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_AgreementAuditNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_AgreementAuditNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UpdateUser = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_ConfirmUserID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_ConfirmUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ConfirmUser = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirmUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_ConfirmDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_ConfirmDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn OperatorDepartment = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorDepartment");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.v_AgreementCertificate = new System.Data.DataTable();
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
            ((System.ComponentModel.ISupportInitialize)(this.v_AgreementCertificate)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = _strTableName;
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ag_AgreementID.Header.VisiblePosition = 0;
            ag_CustomerID.Header.VisiblePosition = 2;
            cm_FullName.Header.VisiblePosition = 3;
            cm_Pinyin.Header.VisiblePosition = 4;
            ag_CompanyID.Header.VisiblePosition = 5;
            cp_Company.Header.VisiblePosition = 6;
            ag_StartDT.Header.VisiblePosition = 7;
            ag_EndDT.Header.VisiblePosition = 8;
            ag_UpdateUserID.Header.VisiblePosition = 9;
            ag_UpdateDT.Header.VisiblePosition = 10;
            RemarkCount.Header.VisiblePosition = 1;
            OperatorUser.Header.VisiblePosition = 11;
            ag_CustomerAgreementNo.Header.VisiblePosition = 12;
            ag_CompanyAgreementNo.Header.VisiblePosition = 13;
            ag_BusinessCategoryID.Header.VisiblePosition = 14;
            ag_OperatorUserID.Header.VisiblePosition = 15;
            ag_OperatorDepartmentID.Header.VisiblePosition = 16;
            ag_Remark.Header.VisiblePosition = 17;
            ag_CancelDT.Header.VisiblePosition = 18;
            ag_CancelReason.Header.VisiblePosition = 19;
            ag_AgreementAuditNo.Header.VisiblePosition = 20;
            UpdateUser.Header.VisiblePosition = 21;
            ag_ConfirmUserID.Header.VisiblePosition = 22;
            ConfirmUser.Header.VisiblePosition = 23;
            ag_ConfirmDT.Header.VisiblePosition = 24;
            OperatorDepartment.Header.VisiblePosition = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            ag_AgreementID,
            ag_CustomerID,
            cm_FullName,
            cm_Pinyin,
            ag_CompanyID,
            cp_Company,
            ag_StartDT,
            ag_EndDT,
            ag_UpdateUserID,
            ag_UpdateDT,
            RemarkCount,
            OperatorUser,
            ag_CustomerAgreementNo,
            ag_CompanyAgreementNo,
            ag_BusinessCategoryID,
            ag_OperatorUserID,
            ag_OperatorDepartmentID,
            ag_Remark,
            ag_CancelDT,
            ag_CancelReason,
            ag_AgreementAuditNo,
            UpdateUser,
            ag_ConfirmUserID,
            ConfirmUser,
            ag_ConfirmDT,
            OperatorDepartment});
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.v_AgreementCertificate});
            // 
            // v_AgreementCertificate
            // 
            this.v_AgreementCertificate.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.v_AgreementCertificate.TableName = _strTableName;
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
            // frmAgreementCertificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "frmAgreementCertificate";
            this.Text = "进出口办证咨询";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_AgreementCertificate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
