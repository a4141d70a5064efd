/*
 * Lists consultation agreements in a grid bound to the "协议" table of an in-memory DataSet, and
 * lets the user filter and act on them. The constructor builds the designer controls, styles the
 * grid, adds buttons and fills the filter editors, then runs a first query. QueryData turns each
 * filled-in filter into a text condition in the shared _ConditionList, adds the company and user
 * scope conditions, and passes the list to base.DoQuery against the view. InitializeComponent must
 * run before any helper touches ultGrid or the editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Galaxy;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;


namespace Galaxy.Client.Pisces.Agreement.Consult
{
    public class frmAgreementConsult : Galaxy.Client.Smart.FormBase.frmQuery
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid data source; the query fills its "协议" table, whose column names match the grid
        /// band's columns.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn ag_AgreementID;
        private System.Data.DataColumn ag_CustomerID;
        private System.Data.DataColumn cm_FullName;
        private System.Data.DataColumn cp_Company;
        private System.Data.DataColumn ag_StartDT;
        private System.Data.DataColumn ag_EndDT;
        private System.Data.DataColumn ag_UpdateDT;
        private System.Data.DataColumn RemarkCount;
        private System.Data.DataColumn OperatorUser;
        private System.Data.DataColumn ag_Remark;
        private System.Data.DataColumn ag_CancelDT;
        private System.Data.DataColumn ag_CancelReason;
        private System.Data.DataColumn UpdateUser;
        private System.Data.DataColumn ConfirmUser;
        private System.Data.DataColumn ag_ConfirmDT;
        private System.Data.DataColumn OperatorDepartment;

        public frmAgreementConsult()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the base form works on controls that already
            // exist.
            base.InitForm();

            // Must match the "协议ID" column name used in the grid and in the table.
            _strPrimaryKey = "协议ID";
            _strRemarkCategory = "协议信息";

            this.ConfigEvent();

            // 设置ultGrid格式.
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnButton(ultGrid, "附言");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "客户ID");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "");

            //设置所有控件
            ultComboEditorHelper.GXToCompany(this.infoCompany, "综合咨询", true, true);

            // The blank first entry means no filter, because QueryData only reacts to the two
            // exact status texts.
            infoConfirmStatus.DataSource = new string[] { "", "已审核", "未审核" };
            infoCancelStatus.DataSource = new string[] { "", "已终止", "未终止" };
            // Preset so the first automatic query shows only agreements not yet terminated.
            this.infoCancelStatus.Text = "未终止";

            // With today as day D the window is D−60 to D+1, but it only filters when
            // chkAgreementDate is ticked, and it starts unticked.
            udtEventDT1.Value = System.DateTime.Today.AddDays(-60);
            udtEventDT2.Value = System.DateTime.Today.AddDays(1);


            // 设置初始状态，默认显示
            ultTextEditorHelper.GXToDepartment(this.infoOperatorDepartment, false, false);

            // 设置快捷查询.      
            ultComboEditorHelper.GXFromSql(this.infoProjectCategory,
                "select null as pc_id, '' as pc_Project union select pc_ID ,pc_Project from ConsultProjetCategory",
                 "pc_Project", "pc_ID", false);

            // 自动快捷查询
            base.QueryData();

        }

        private void ConfigEvent()
        {
            // 产生newButton以及锁定该button，并设置完全访问权限
            base.AddNewButton<frmAgreementConsultEdit>();

            base.AddEditButton<frmAgreementConsultEdit>();

            // Each button pairs a procedure name, a confirmation prompt and a permission path; the
            // confirm, undo and terminate buttons share one path.
            base.AddDeleteButton(
                "p_Agreement_Delete", "删除协议, 是否继续?", "Pisces.Agreement.综合咨询协议.维护");

            this.AddButton("审核协议", "p_Agreement_Confirm", "确认协议, 是否继续?",
                "Pisces.Agreement.综合咨询协议.确认", true);

            this.AddButton("撤销审核", "p_Agreement_ConfirmUndo", "撤销确认协议, 是否继续?",
                "Pisces.Agreement.综合咨询协议.确认", true);

            this.AddButton("终止协议", "p_Agreement_Cancel", "终止协议, 是否继续?",
                "Pisces.Agreement.综合咨询协议.确认", true);

            // 绑定附言单元格点击事件
            ultGridHelper.GXBindCellButtonClick(ultGrid);
        }


        protected override void QueryData(string id)
        {
            // Cleared first so conditions from an earlier query do not pile up.
            _ConditionList.Clear();
            if (chkAgreementDate.Checked)
            {
                // The dates are formatted with their default string form; an upper bound of
                // tomorrow keeps agreements starting today inside the range.
                _ConditionList.Add(String.Format("(协议起始日期 BETWEEN '{0}' AND '{1}')", this.udtEventDT1.Value, this.udtEventDT2.Value));
            }
            if (this.infoCustomer.Text.Trim() != "")
            {
                // Doubling single quotes keeps input inside the literal, e.g. O'Neil becomes
                // 'O''Neil'.
                _ConditionList.Add(String.Format("(客户名称 like '%{0}%' or 客户助记码 like '%{0}%')", this.infoCustomer.Text.Trim().Replace("'", "''")));
            }
            if (this.infoCompany.Text.Trim() != "")
            {
                _ConditionList.Add(String.Format("所属公司简称 like '%{0}%'", this.infoCompany.Text.Trim().Replace("'", "''")));
            }
            if (this.infoCode.Text.Trim() != "")
            {
                _ConditionList.Add(String.Format("客户编码 like '%{0}%'", this.infoCode.Text.Trim().Replace("'", "''")));
            }
            // At most one of the two confirm-status conditions can be added, since the text can
            // only equal one value.
            if (this.infoConfirmStatus.Text.Trim() == "已审核")
            {
                _ConditionList.Add(String.Format("审核日期 is not null"));
            }
            if (this.infoConfirmStatus.Text.Trim() == "未审核")
            {
                _ConditionList.Add(String.Format("审核日期 is null"));
            }

            if (this.infoCancelStatus.Text.Trim() == "已终止")
            {
                _ConditionList.Add(String.Format("协议终止日期 is not null"));
            }
            if (this.infoCancelStatus.Text.Trim() == "未终止")
            {
                _ConditionList.Add(String.Format("协议终止日期 is null"));
            }
            if (!String.IsNullOrWhiteSpace(this.infoOperatorDepartment.Text))
            {
                // Uses the three-argument Add overload instead of a formatted string.
                _ConditionList.Add("所属部门", this.infoOperatorDepartment.Text, false);
            }
            if (!String.IsNullOrWhiteSpace(this.infoProjectCategory.Text))
            {
                // Guarded by Text, so the blank combo entry adds no subquery and Value is only
                // converted for a real category.
                _ConditionList.Add(String.Format(" 协议ID in (select ad_agreementid "
                    + " from AgreementConsultDetail "
                    + "where ad_ConsultProjectID={0} )",
                    Convert.ToInt32(this.infoProjectCategory.Value)));
            }
            // Scope conditions are added on every query, whatever filters are set.
            _ConditionList.Add(App.BuildCompanyCondition("所属公司ID", "综合咨询"));
            _ConditionList.Add(App.BuildUserCondition("录入人ID", "综合咨询"));
            // The id is passed through unchanged from the caller of QueryData.
            base.DoQuery(ds, "协议", "v_AgreementConsult", "", id);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Each control is wrapped in BeginInit/EndInit and layout is suspended so properties are
        /// applied together before drawing.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("协议", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议结束日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司协议编号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.ag_AgreementID = new System.Data.DataColumn();
            this.ag_CustomerID = new System.Data.DataColumn();
            this.cm_FullName = new System.Data.DataColumn();
            this.cp_Company = new System.Data.DataColumn();
            this.ag_StartDT = new System.Data.DataColumn();
            this.ag_EndDT = new System.Data.DataColumn();
            this.ag_UpdateDT = new System.Data.DataColumn();
            this.RemarkCount = new System.Data.DataColumn();
            this.OperatorUser = new System.Data.DataColumn();
            this.ag_Remark = new System.Data.DataColumn();
            this.ag_CancelDT = new System.Data.DataColumn();
            this.ag_CancelReason = new System.Data.DataColumn();
            this.UpdateUser = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.ag_ConfirmDT = new System.Data.DataColumn();
            this.OperatorDepartment = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.udtEventDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtEventDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCancelStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoConfirmStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoProjectCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoOperatorDepartment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkAgreementDate = new System.Windows.Forms.CheckBox();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtEventDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtEventDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProjectCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.chkAgreementDate);
            this.grpQuickQuery.Controls.Add(this.infoOperatorDepartment);
            this.grpQuickQuery.Controls.Add(this.infoProjectCategory);
            this.grpQuickQuery.Controls.Add(this.label9);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.udtEventDT2);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.udtEventDT1);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoConfirmStatus);
            this.grpQuickQuery.Controls.Add(this.infoCode);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.infoCancelStatus);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Size = new System.Drawing.Size(1079, 82);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 52;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn17.Header.VisiblePosition = 5;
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
            ultraGridColumn17});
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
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
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 82);
            this.ultGrid.Size = new System.Drawing.Size(1079, 498);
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
            this.ag_AgreementID,
            this.ag_CustomerID,
            this.cm_FullName,
            this.cp_Company,
            this.ag_StartDT,
            this.ag_EndDT,
            this.ag_UpdateDT,
            this.RemarkCount,
            this.OperatorUser,
            this.ag_Remark,
            this.ag_CancelDT,
            this.ag_CancelReason,
            this.UpdateUser,
            this.ConfirmUser,
            this.ag_ConfirmDT,
            this.OperatorDepartment,
            this.dataColumn3});
            this.dataTable1.TableName = "协议";
            // 
            // ag_AgreementID
            // 
            this.ag_AgreementID.Caption = "协议ID";
            this.ag_AgreementID.ColumnName = "协议ID";
            this.ag_AgreementID.DataType = typeof(int);
            // 
            // ag_CustomerID
            // 
            this.ag_CustomerID.Caption = "客户ID";
            this.ag_CustomerID.ColumnName = "客户ID";
            this.ag_CustomerID.DataType = typeof(int);
            // 
            // cm_FullName
            // 
            this.cm_FullName.Caption = "客户名称";
            this.cm_FullName.ColumnName = "客户名称";
            // 
            // cp_Company
            // 
            this.cp_Company.Caption = "所属公司";
            this.cp_Company.ColumnName = "所属公司";
            // 
            // ag_StartDT
            // 
            this.ag_StartDT.Caption = "协议起始日期";
            this.ag_StartDT.ColumnName = "协议起始日期";
            this.ag_StartDT.DataType = typeof(System.DateTime);
            // 
            // ag_EndDT
            // 
            this.ag_EndDT.Caption = "协议结束日期";
            this.ag_EndDT.ColumnName = "协议结束日期";
            this.ag_EndDT.DataType = typeof(System.DateTime);
            // 
            // ag_UpdateDT
            // 
            this.ag_UpdateDT.Caption = "录入日期";
            this.ag_UpdateDT.ColumnName = "录入日期";
            this.ag_UpdateDT.DataType = typeof(System.DateTime);
            // 
            // RemarkCount
            // 
            this.RemarkCount.Caption = "附言";
            this.RemarkCount.ColumnName = "附言";
            this.RemarkCount.DataType = typeof(int);
            // 
            // OperatorUser
            // 
            this.OperatorUser.Caption = "业务员";
            this.OperatorUser.ColumnName = "业务员";
            // 
            // ag_Remark
            // 
            this.ag_Remark.Caption = "备注";
            this.ag_Remark.ColumnName = "备注";
            // 
            // ag_CancelDT
            // 
            this.ag_CancelDT.Caption = "协议终止日期";
            this.ag_CancelDT.ColumnName = "协议终止日期";
            this.ag_CancelDT.DataType = typeof(System.DateTime);
            // 
            // ag_CancelReason
            // 
            this.ag_CancelReason.Caption = "协议终止原因";
            this.ag_CancelReason.ColumnName = "协议终止原因";
            // 
            // UpdateUser
            // 
            this.UpdateUser.Caption = "录入人";
            this.UpdateUser.ColumnName = "录入人";
            // 
            // ConfirmUser
            // 
            this.ConfirmUser.Caption = "审核人";
            this.ConfirmUser.ColumnName = "审核人";
            // 
            // ag_ConfirmDT
            // 
            this.ag_ConfirmDT.Caption = "审核日期";
            this.ag_ConfirmDT.ColumnName = "审核日期";
            this.ag_ConfirmDT.DataType = typeof(System.DateTime);
            // 
            // OperatorDepartment
            // 
            this.OperatorDepartment.Caption = "所属部门";
            this.OperatorDepartment.ColumnName = "所属部门";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "公司协议编号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 329;
            this.label1.Text = "至";
            // 
            // udtEventDT2
            // 
            this.udtEventDT2.FormatProvider = new System.Globalization.CultureInfo("zh-CN", true);
            this.udtEventDT2.FormatString = "yyyy-MM-dd";
            this.udtEventDT2.Location = new System.Drawing.Point(269, 49);
            this.udtEventDT2.MaskInput = "";
            this.udtEventDT2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtEventDT2.Name = "udtEventDT2";
            this.udtEventDT2.Size = new System.Drawing.Size(117, 22);
            this.udtEventDT2.TabIndex = 328;
            this.udtEventDT2.Value = null;
            // 
            // udtEventDT1
            // 
            this.udtEventDT1.FormatProvider = new System.Globalization.CultureInfo("zh-CN", true);
            this.udtEventDT1.FormatString = "yyyy-MM-dd";
            this.udtEventDT1.Location = new System.Drawing.Point(116, 48);
            this.udtEventDT1.MaskInput = "";
            this.udtEventDT1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtEventDT1.Name = "udtEventDT1";
            this.udtEventDT1.Size = new System.Drawing.Size(122, 22);
            this.udtEventDT1.TabIndex = 327;
            this.udtEventDT1.Value = null;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 18);
            this.label3.TabIndex = 326;
            this.label3.Text = "协议起始日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(220, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 18);
            this.label6.TabIndex = 325;
            this.label6.Text = "客户编码";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCode
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.infoCode.Appearance = appearance10;
            this.infoCode.BackColor = System.Drawing.Color.White;
            this.infoCode.Location = new System.Drawing.Point(289, 19);
            this.infoCode.Name = "infoCode";
            this.infoCode.Size = new System.Drawing.Size(97, 22);
            this.infoCode.TabIndex = 324;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(483, 19);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(134, 22);
            this.infoCompany.TabIndex = 323;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(414, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 322;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCancelStatus
            // 
            this.infoCancelStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCancelStatus.Location = new System.Drawing.Point(692, 47);
            this.infoCancelStatus.Name = "infoCancelStatus";
            this.infoCancelStatus.Size = new System.Drawing.Size(116, 22);
            this.infoCancelStatus.TabIndex = 320;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(623, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 19);
            this.label7.TabIndex = 319;
            this.label7.Text = "终止状态";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoConfirmStatus
            // 
            this.infoConfirmStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoConfirmStatus.Location = new System.Drawing.Point(483, 48);
            this.infoConfirmStatus.Name = "infoConfirmStatus";
            this.infoConfirmStatus.Size = new System.Drawing.Size(134, 22);
            this.infoConfirmStatus.TabIndex = 318;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(414, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 18);
            this.label4.TabIndex = 317;
            this.label4.Text = "确认状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(47, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 18);
            this.label5.TabIndex = 310;
            this.label5.Text = "客户";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance11;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(116, 19);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(97, 22);
            this.infoCustomer.TabIndex = 309;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(623, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 18);
            this.label8.TabIndex = 330;
            this.label8.Text = "部门";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoProjectCategory
            // 
            this.infoProjectCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoProjectCategory.Location = new System.Drawing.Point(902, 20);
            this.infoProjectCategory.Name = "infoProjectCategory";
            this.infoProjectCategory.Size = new System.Drawing.Size(117, 22);
            this.infoProjectCategory.TabIndex = 333;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(833, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 18);
            this.label9.TabIndex = 332;
            this.label9.Text = "协议类型";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoOperatorDepartment
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.infoOperatorDepartment.Appearance = appearance12;
            this.infoOperatorDepartment.BackColor = System.Drawing.Color.White;
            this.infoOperatorDepartment.Location = new System.Drawing.Point(694, 20);
            this.infoOperatorDepartment.Name = "infoOperatorDepartment";
            this.infoOperatorDepartment.ReadOnly = true;
            this.infoOperatorDepartment.Size = new System.Drawing.Size(110, 22);
            this.infoOperatorDepartment.TabIndex = 334;
            this.infoOperatorDepartment.TabStop = false;
            // 
            // chkAgreementDate
            // 
            this.chkAgreementDate.AutoSize = true;
            this.chkAgreementDate.Location = new System.Drawing.Point(95, 53);
            this.chkAgreementDate.Name = "chkAgreementDate";
            this.chkAgreementDate.Size = new System.Drawing.Size(15, 14);
            this.chkAgreementDate.TabIndex = 335;
            this.chkAgreementDate.UseVisualStyleBackColor = true;
            // 
            // frmAgreementConsult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1079, 580);
            this.Name = "frmAgreementConsult";
            this.Text = "综合咨询协议";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtEventDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtEventDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProjectCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCancelStatus;
        private Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoConfirmStatus;
        private Label label4;
        private Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        /// <summary>
        /// Holds "公司协议编号", shown at visible position 5 in the grid.
        /// </summary>
        private System.Data.DataColumn dataColumn3;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtEventDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtEventDT1;
        private Label label3;
        private Label label8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoProjectCategory;
        private Label label9;
        /// <summary>
        /// Read-only and not tab-stopped; its text is set through ultTextEditorHelper.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorDepartment;
        /// <summary>
        /// Gates the agreement start date condition in QueryData.
        /// </summary>
        private CheckBox chkAgreementDate;

    }
}
