/*
 * Shows customs pre-classification agreements in a grid and lets the user create, edit and delete
 * them. QueryData sends the DataSet's XML schema and the current condition strings to a server
 * method, which refills ds by reference; the grid is bound to ds, so it shows the result. New and
 * edit open frmAgreementOthersEdit for AgreementType.海关预归类; edit reads the agreement ID from the
 * active row and refreshes the list after an OK. Delete asks for confirmation, sends the ID to the
 * server and removes the grid row only after the request succeeds. Double-clicks and cell buttons
 * are routed to the edit handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart.WinControl;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// 海关预归类协议查询
    /// </summary>
    public class frmAgreementCustomPrecoding : Galaxy.Client.Pisces.Common.frmQueryFormBase
    {
        private const string _strTableName = "v_AgreementCustomPrecoding";
        /// <summary>
        /// Serves both as the grid cell key the handlers read and as the parameter name sent with
        /// the delete request.
        /// </summary>
        private const string _strPrimaryKey = "ag_AgreementID";
        /// <summary>
        /// Server method names passed to RequestManagement.SendRequest for querying and deleting.
        /// </summary>
        private const string _strQueryMethod = "Galaxy.Server.Pisces.AgreementOthers.QueryAgreementCustomPrecoding";
        private const string _strDeleteMethod = "Galaxy.Server.Pisces.AgreementOthers.DeleteAgreement";
        private const string _strRemarkCategory = "协议信息";

        /// <summary>
        /// The grid's DataSource; QueryData sends its schema to the server and passes it by ref so
        /// the response fills it.
        /// </summary>
        private DataSet ds;
        private System.Data.DataTable v_AgreementCustomPrecoding;
        /// <summary>
        /// These column objects define the table schema that is sent with each query.
        /// ag_AgreementID is typed int, and its cell text is parsed back to an int for editing.
        /// </summary>
        private System.Data.DataColumn ag_AgreementID;
        private System.Data.DataColumn ag_CustomerID;
        private System.Data.DataColumn cm_FullName;
        private System.Data.DataColumn cm_Pinyin;
        private System.Data.DataColumn ag_CompanyID;
        private System.Data.DataColumn cp_Company;
        private System.Data.DataColumn ag_StartDT;
        private System.Data.DataColumn ag_EndDT;
        private System.Data.DataColumn ag_UpdateUserID;
        private System.Data.DataColumn ag_UpdateDT;
        private System.Data.DataColumn RemarkCount;
        private System.Data.DataColumn OperatorUser;
        private System.Data.DataColumn ag_CustomerAgreementNo;
        private System.Data.DataColumn ag_CompanyAgreementNo;
        private System.Data.DataColumn ag_BusinessCategoryID;
        private System.Data.DataColumn ag_OperatorUserID;
        private System.Data.DataColumn ag_OperatorDepartmentID;
        private System.Data.DataColumn ag_Remark;
        private System.Data.DataColumn ag_CancelDT;
        private System.Data.DataColumn ag_CancelReason;
        private System.Data.DataColumn ag_AgreementAuditNo;
        private System.Data.DataColumn UpdateUser;
        private System.Data.DataColumn ag_ConfirmUserID;
        private System.Data.DataColumn ConfirmUser;
        private System.Data.DataColumn ag_ConfirmDT;
        private System.Data.DataColumn OperatorDepartment;

        private System.ComponentModel.IContainer components = null;



        public frmAgreementCustomPrecoding()
        {
            // Runs first because ds, its table and the grid band are created here, before the
            // base-class setup below uses the grid.
            InitializeComponent();

            // The grid style and condition keys are assigned before InitForm(true) runs.
            _strGridStyleName = "Pisces.Agreement.Consult.frmAgreementCustomPrecoding.ultGrid";
            _strConditionKey = "Pisces.Agreement.GeneralCondition";
            this.InitForm(true);

            FormatControl.SetAgreementGrid(this.ultGrid, 0);
        }

        /// <summary>
        /// 查询数据处理
        /// </summary>
        protected override void QueryData()
        {
            #region 查询
            string strException = string.Empty;
            ValueHelper vh = new ValueHelper();
            // The server receives the expected table shape along with the query and attach
            // conditions.
            vh.SetValue("dsXML", this.ds.GetXmlSchema());
            vh.SetValue("ConditionXML", this._strQueryCondition);
            vh.SetValue("AttachCondition", this._strAttachCondition);
            // On failure, returns early and leaves the status bar text unchanged.
            if (!RequestManagement.SendRequest(ref ds, "查询信息", _strQueryMethod, vh.GetXml(), true))
                return;
            #endregion

            // Counts the grid's visible rows, not the DataTable rows, so the reported number
            // follows what the grid displays.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        /// <summary>
        /// 新建处理
        /// </summary>
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmAgreementOthersEdit form = new frmAgreementOthersEdit(AgreementType.海关预归类))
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
        /// 编辑
        /// </summary>
        protected override void EditButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no active row, ActiveRow is null and this line throws. The catch below
                // reports the exception instead of crashing the form.
                if (this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    // A non-numeric ID text makes Int32.Parse throw FormatException, which is also
                    // reported by the catch.
                    using (frmAgreementOthersEdit form = new frmAgreementOthersEdit(AgreementType.海关预归类, Int32.Parse(this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text)))
                    {
                        // Reloads only when the dialog returns OK, so a cancelled edit keeps the
                        // current rows.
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
        /// 删除处理
        /// </summary>
        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    // Stops if the user declines; nothing is sent to the server.
                    if (ApplicationManagement.ReportQuestion(this, "确认删除选定记录") == false) 
                        return;

                    #region 删除
                    string strException = string.Empty;
                    ValueHelper vh = new ValueHelper();
                    vh.SetValue(_strPrimaryKey, this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                    // If the server delete fails, returns before touching the grid, so the row
                    // stays visible.
                    if (!RequestManagement.SendRequest(ref strException, "删除记录", _strDeleteMethod, vh.GetXml(), true))
                    { return; }
                    #endregion

                    // Passing false skips the grid's own prompt, because the user already
                    // confirmed above.
                    this.ultGrid.ActiveRow.Delete(false);
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        /// <summary>
        /// 单击细节按钮处理，转明细窗口
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Matches on the header caption text, so renaming the 协议编号 column caption stops this
            // route to the edit handler.
            switch (e.Cell.Column.Header.Caption)
            {
                case "协议编号":
                    this.EditButton_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 双击表格显示此 Form
        /// </summary>
        private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (this.ultGrid.ActiveRow == null)
                return;

            // Compares the column key in lower case, so a double-click on the audit-number cell
            // does not open the edit dialog.
            if (this.ultGrid.ActiveCell != null && this.ultGrid.ActiveCell.Column.Key.ToLower() == "ag_agreementauditno")
                return;

            this.EditButton_Click(sender, e);
        }


        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit dispose, then lets the base
            // form clean up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_AgreementCustomPrecoding", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_AgreementID");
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
            this.v_AgreementCustomPrecoding = new System.Data.DataTable();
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
            ((System.ComponentModel.ISupportInitialize)(this.v_AgreementCustomPrecoding)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_AgreementCustomPrecoding";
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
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
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.v_AgreementCustomPrecoding});
            // 
            // v_AgreementCustomPrecoding
            // 
            this.v_AgreementCustomPrecoding.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.v_AgreementCustomPrecoding.TableName = "v_AgreementCustomPrecoding";
            // 
            // ag_AgreementID
            // 
            this.ag_AgreementID.Caption = "编号";
            this.ag_AgreementID.ColumnName = "ag_AgreementID";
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
            // frmAgreementCustomPrecoding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "frmAgreementCustomPrecoding";
            this.Text = "海关预归类";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_AgreementCustomPrecoding)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion



    } // public class frmAgreementCustomPrecoding 
} // namespace Galaxy.Client.Pisces.Agreement.Consult
