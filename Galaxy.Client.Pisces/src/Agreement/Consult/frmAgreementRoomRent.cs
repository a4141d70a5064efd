/*
 * Query form for house-rental agreements. The constructor lays out the grid and filter controls
 * and adds buttons through base-class helpers, some tied to frmAgreementRoomRentEdit and some to
 * stored procedure names. It then fills the filter drop-downs and runs a first query. QueryData
 * turns each filled-in filter into an SQL condition string in _ConditionList and always appends a
 * company condition. It passes that list to DoQuery along with ds, the table name 协议 and the view
 * v_AgreementRoomRent. The drop-down option texts set in the constructor are the exact literals
 * QueryData compares, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using System.ComponentModel;
using Galaxy.Client.Environment.DataAccess;
using Galaxy.Client.Environment.Common;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// 房屋租赁协议管理。
    /// </summary>
    public class frmAgreementRoomRent : frmQuery
    {
        /// <summary>
        /// Designer container; disposed in Dispose only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCancelStatus;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoConfirmStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        /// <summary>
        /// Holds 物业名称; dataColumn2 holds 建筑面积 as a double.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoLifeDays;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPlanIssueInvoice;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoSubBusinessCategory;
        private System.Windows.Forms.Label lb_SubBusinessCategory;

        public frmAgreementRoomRent()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // Runs after InitializeComponent, so the grid and filter controls already exist when
            // the base setup and the helper calls below touch them.
            InitForm();
            // Must match the 协议ID column name in dataTable1 and the grid band.
            _strPrimaryKey = "协议ID";
            _strRemarkCategory = "协议信息";
            AddNewButton<frmAgreementRoomRentEdit>();
            AddEditButton<frmAgreementRoomRentEdit>();
            // Each button gets a stored procedure name and a confirmation prompt. The three
            // AddButton calls also share one permission key.
            AddDeleteButton("p_Agreement_Delete", "删除协议, 是否继续?");
            AddButton("审核协议", "p_Agreement_Confirm", "确认协议, 是否继续?","Pisces.Agreement.房屋租赁协议.维护",true);
            AddButton("撤销审核", "p_Agreement_ConfirmUndo", "撤销确认协议, 是否继续?", "Pisces.Agreement.房屋租赁协议.维护",true);
            AddButton("终止协议", "p_Agreement_Cancel", "终止协议, 是否继续?", "Pisces.Agreement.房屋租赁协议.维护",true);

            // Grid helpers refer to columns by their Chinese names, so renaming a DataColumn here
            // without updating these strings breaks them.
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnButton(ultGrid, "附言");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "客户ID");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "佣金,2");
            ultGridHelper.GXBindCellButtonClick(ultGrid);

            ultComboEditorHelper.GXToCompany(infoCompany, "房屋租赁", true, true);
            // The leading empty entry means no filter. Every other text must equal a literal
            // tested in QueryData; otherwise selecting it adds no condition.
            infoLifeDays.DataSource = new String[]{"", "0-30天", "30-60天", "60-90天", "90-120天", "已过期0-30天内"
                ,"已过期30-60天内", "已过期超过60-90天", "已过期超过90天"};                            
            infoPlanIssueInvoice.DataSource = new String[]{"", "0-30天", "30-60天", "60-90天", "90-120天","已过计划时间"};
                        
            infoConfirmStatus.DataSource = new String[]{"","已审核", "未审核"};
            infoCancelStatus.DataSource = new String[]{"","已终止", "未终止"};

            // Defaults the first query to agreements with a null termination date.
            infoCancelStatus.Text = "未终止"; 

            // Both controls are hidden in the designer and are shown here only after the list is
            // filled.
            ultComboEditorHelper.GXToBusinessCategorySub(infoSubBusinessCategory, "咨询服务.房屋租赁", true);
            lb_SubBusinessCategory.Visible = true;
            infoSubBusinessCategory.Visible = true;

            // Called last so the default filter values above are already in place.
            QueryData();

        }

        protected override void QueryData(string id)
        {
            // Cleared first so conditions from an earlier query do not pile up across calls.
            _ConditionList.Clear();
            if (infoCustomer.Text.Trim() != "")
            {
                // Doubling single quotes keeps typed text inside the SQL string literal. For
                // example, O'Neil becomes O''Neil.
                _ConditionList.Add(string.Format("(客户名称 like '%{0}%' or 客户助记码 like '%{0}%')", infoCustomer.Text.Trim().Replace("'", "''")));
            }
            if (infoCompany.Text.Trim() != "")
            {
                _ConditionList.Add(string.Format("所属公司简称 like '%{0}%'", infoCompany.Text.Trim().Replace("'", "''")));
            }            
            if (infoCode.Text.Trim() != "")
            {
                _ConditionList.Add(string.Format("客户编码 like '%{0}%'", infoCode.Text.Trim().Replace("'", "''")));
            }
            if (!string.IsNullOrWhiteSpace(infoSubBusinessCategory.Text))
            {
                // Unlike the text filters, this adds the selected value through AddControl against
                // the 子业务类别ID column.
                _ConditionList.AddControl(infoSubBusinessCategory, "子业务类别ID");
            }
            // Confirmation state is read from whether 审核日期 is null. A blank selection adds no
            // condition.
            if (infoConfirmStatus.Text.Trim() == "已审核")
            {
                _ConditionList.Add(string.Format("审核日期 is not null", infoCancelStatus.Text.Trim()));
            }
            if (infoConfirmStatus.Text.Trim() == "未审核")
            {
                _ConditionList.Add(string.Format("审核日期 is null", infoCancelStatus.Text.Trim()));
            }
            // Termination state is read from whether 协议终止日期 is null.
            if (infoCancelStatus.Text.Trim() == "已终止")
            {
                _ConditionList.Add(string.Format("协议终止日期 is not null", infoCancelStatus.Text.Trim()));
            }
            if (infoCancelStatus.Text.Trim() == "未终止")
            {
                _ConditionList.Add(string.Format("协议终止日期 is null", infoCancelStatus.Text.Trim()));
            }
            // DATEDIFF(day, getdate(), end date) counts days from today to the end date, so it is
            // positive for future ends and negative for past ones. For example, an end date 45
            // days ahead gives 45, which falls in the 30-60天 band.
            if (infoLifeDays.Text.Trim() == "0-30天")
            {
                _ConditionList.Add(string.Format(" DATEDIFF(day,getdate(), 协议结束日期) between 0 and 30 "));
            }
            else if (infoLifeDays.Text.Trim() == "30-60天")
            {
                _ConditionList.Add(string.Format(" DATEDIFF(day,getdate(), 协议结束日期) between  30 and 60 "));
            }
            else if (infoLifeDays.Text.Trim() == "60-90天")
            {
                _ConditionList.Add(string.Format("DATEDIFF(day,getdate(), 协议结束日期) between 60 and 90 "));
            }
            else if (infoLifeDays.Text.Trim() == "90-120天")
            {
                _ConditionList.Add(string.Format("DATEDIFF(day,getdate(), 协议结束日期) between 90 and 120"));
            }
            else if (infoLifeDays.Text.Trim() == "已过期0-30天内")
            {
                // The expired bands use negative day counts. An agreement that ended 40 days ago
                // gives -40 and matches -60 to -30.
                _ConditionList.Add(string.Format("DATEDIFF(day,getdate(), 协议结束日期) between -30 and 0  "));
            }
            else if (infoLifeDays.Text.Trim() == "已过期30-60天内")
            {
                _ConditionList.Add(string.Format("DATEDIFF(day,getdate(), 协议结束日期) between -60 and -30  "));
            }
            else if (infoLifeDays.Text.Trim() == "已过期超过60-90天")
            {
                _ConditionList.Add(string.Format("DATEDIFF(day,getdate(), 协议结束日期) between -90 and -60   "));
            }
            else if (infoLifeDays.Text.Trim() == "已过期超过90天")
            {
                // Catches anything ended more than 90 days ago, with no lower limit.
                _ConditionList.Add(string.Format("DATEDIFF(day,getdate(), 协议结束日期) < -90    "));
            }

            // Opens a subquery and a parenthesis that each branch below closes. It selects
            // agreement ids from AgreementRecPayDetail rows with ad_RecPayItemID 4 and a null
            // ad_RecOrPayID. The prefix is used only when a plan option is chosen.
            string sPlan = " 协议ID in (  select distinct ad_agreementid  from AgreementRecPayDetail where ad_RecPayItemID =4 and ad_RecOrPayID is null and  ";

            if (infoPlanIssueInvoice.Text.Trim() == "0-30天")
            {
                _ConditionList.Add(sPlan + string.Format(" DATEDIFF(day,getdate(), ad_DateTime) between 0 and 30  ) "));
            }
            else if (infoPlanIssueInvoice.Text.Trim() == "30-60天")
            {
                _ConditionList.Add(sPlan + string.Format(" DATEDIFF(day,getdate(), ad_DateTime) between  30 and 60 )"));
            }
            else if (infoPlanIssueInvoice.Text.Trim() == "60-90天")
            {
                _ConditionList.Add(sPlan + string.Format("DATEDIFF(day,getdate(), ad_DateTime) between 60 and 90 )"));
            }
            else if (infoPlanIssueInvoice.Text.Trim() == "90-120天")
            {
                _ConditionList.Add(sPlan + string.Format("DATEDIFF(day,getdate(), ad_DateTime) between 90 and 120 )"));
            }
            else if (infoPlanIssueInvoice.Text.Trim() == "已过计划时间")
            {
                // Matches plan dates from 360 days ago up to today.
                _ConditionList.Add(sPlan + string.Format(" DATEDIFF(day,getdate(), ad_DateTime) between -360 and 0  ) "));
            }

            // Appended on every call, so even an unfiltered query is limited by this company
            // condition on 所属公司ID.
            _ConditionList.Add(App.BuildCompanyCondition("所属公司ID", "房屋租赁"));
            // The list built above is consumed here; the id argument is passed straight through.
            DoQuery(ds, "协议", "v_AgreementRoomRent", "客户编码", id);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("协议", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议结束日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("房号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("物业名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("建筑面积");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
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
            this.rr_RoomNo = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.ag_ConfirmDT = new System.Data.DataColumn();
            this.OperatorDepartment = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.infoLifeDays = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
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
            this.infoPlanIssueInvoice = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoSubBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_SubBusinessCategory = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLifeDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPlanIssueInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSubBusinessCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoSubBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.lb_SubBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.infoPlanIssueInvoice);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoLifeDays);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoCode);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.infoConfirmStatus);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.infoCancelStatus);
            this.grpQuickQuery.Size = new System.Drawing.Size(1142, 81);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance13;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn27.Header.VisiblePosition = 12;
            ultraGridColumn31.Header.VisiblePosition = 13;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn9.Header.VisiblePosition = 16;
            ultraGridColumn1.Header.VisiblePosition = 17;
            ultraGridColumn2.Header.VisiblePosition = 18;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn29,
            ultraGridColumn28,
            ultraGridColumn30,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn17,
            ultraGridColumn11,
            ultraGridColumn13,
            ultraGridColumn10,
            ultraGridColumn12,
            ultraGridColumn27,
            ultraGridColumn31,
            ultraGridColumn14,
            ultraGridColumn16,
            ultraGridColumn9,
            ultraGridColumn1,
            ultraGridColumn2});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance1.BackColor = System.Drawing.SystemColors.Highlight;
            appearance1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance1;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance4;
            appearance5.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 81);
            this.ultGrid.Size = new System.Drawing.Size(1142, 368);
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
            this.rr_RoomNo,
            this.ConfirmUser,
            this.ag_ConfirmDT,
            this.OperatorDepartment,
            this.dataColumn1,
            this.dataColumn2});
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
            this.OperatorUser.Caption = "经办人";
            this.OperatorUser.ColumnName = "经办人";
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
            // rr_RoomNo
            // 
            this.rr_RoomNo.Caption = "房号";
            this.rr_RoomNo.ColumnName = "房号";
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
            this.OperatorDepartment.Caption = "部门";
            this.OperatorDepartment.ColumnName = "部门";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "物业名称";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "建筑面积";
            this.dataColumn2.DataType = typeof(double);
            // 
            // infoLifeDays
            // 
            this.infoLifeDays.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoLifeDays.Location = new System.Drawing.Point(467, 20);
            this.infoLifeDays.Name = "infoLifeDays";
            this.infoLifeDays.Size = new System.Drawing.Size(103, 22);
            this.infoLifeDays.TabIndex = 327;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(378, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 37);
            this.label1.TabIndex = 326;
            this.label1.Text = "协议剩余有效期天数";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(186, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 18);
            this.label6.TabIndex = 325;
            this.label6.Text = "客户编码";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCode
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.infoCode.Appearance = appearance9;
            this.infoCode.BackColor = System.Drawing.Color.White;
            this.infoCode.Location = new System.Drawing.Point(255, 20);
            this.infoCode.Name = "infoCode";
            this.infoCode.Size = new System.Drawing.Size(97, 22);
            this.infoCode.TabIndex = 324;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(82, 48);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(97, 22);
            this.infoCompany.TabIndex = 323;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(13, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 322;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCancelStatus
            // 
            this.infoCancelStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCancelStatus.Location = new System.Drawing.Point(639, 48);
            this.infoCancelStatus.Name = "infoCancelStatus";
            this.infoCancelStatus.Size = new System.Drawing.Size(97, 22);
            this.infoCancelStatus.TabIndex = 320;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(570, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 19);
            this.label7.TabIndex = 319;
            this.label7.Text = "终止状态";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoConfirmStatus
            // 
            this.infoConfirmStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoConfirmStatus.Location = new System.Drawing.Point(639, 20);
            this.infoConfirmStatus.Name = "infoConfirmStatus";
            this.infoConfirmStatus.Size = new System.Drawing.Size(97, 22);
            this.infoConfirmStatus.TabIndex = 318;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(570, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 18);
            this.label4.TabIndex = 317;
            this.label4.Text = "确认状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(13, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 18);
            this.label5.TabIndex = 310;
            this.label5.Text = "客户";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance8;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(82, 20);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(97, 22);
            this.infoCustomer.TabIndex = 309;
            // 
            // infoPlanIssueInvoice
            // 
            this.infoPlanIssueInvoice.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoPlanIssueInvoice.Location = new System.Drawing.Point(467, 48);
            this.infoPlanIssueInvoice.Name = "infoPlanIssueInvoice";
            this.infoPlanIssueInvoice.Size = new System.Drawing.Size(103, 22);
            this.infoPlanIssueInvoice.TabIndex = 329;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(378, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 21);
            this.label3.TabIndex = 328;
            this.label3.Text = "计划开票";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSubBusinessCategory
            // 
            this.infoSubBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoSubBusinessCategory.Location = new System.Drawing.Point(815, 17);
            this.infoSubBusinessCategory.Name = "infoSubBusinessCategory";
            this.infoSubBusinessCategory.Size = new System.Drawing.Size(177, 22);
            this.infoSubBusinessCategory.TabIndex = 331;
            this.infoSubBusinessCategory.Visible = false;
            // 
            // lb_SubBusinessCategory
            // 
            this.lb_SubBusinessCategory.Location = new System.Drawing.Point(741, 21);
            this.lb_SubBusinessCategory.Name = "lb_SubBusinessCategory";
            this.lb_SubBusinessCategory.Size = new System.Drawing.Size(68, 16);
            this.lb_SubBusinessCategory.TabIndex = 330;
            this.lb_SubBusinessCategory.Text = "子业务类别";
            this.lb_SubBusinessCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lb_SubBusinessCategory.Visible = false;
            // 
            // frmAgreementRoomRent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1142, 449);
            this.Name = "frmAgreementRoomRent";
            this.Text = "房屋租赁协议";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLifeDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPlanIssueInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSubBusinessCategory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Holds the single table 协议 that ultGrid is bound to and that QueryData fills through
        /// DoQuery.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        /// <summary>
        /// Each column name below doubles as a grid column key and as a name used in QueryData
        /// conditions, such as 审核日期 and 协议终止日期.
        /// </summary>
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
        /// <summary>
        /// 协议终止日期, whose null state drives the 终止状态 filter.
        /// </summary>
        private System.Data.DataColumn ag_CancelDT;
        private System.Data.DataColumn ag_CancelReason;
        private System.Data.DataColumn UpdateUser;
        private System.Data.DataColumn rr_RoomNo;
        private System.Data.DataColumn ConfirmUser;
        /// <summary>
        /// 审核日期, whose null state drives the 确认状态 filter.
        /// </summary>
        private System.Data.DataColumn ag_ConfirmDT;
        private System.Data.DataColumn OperatorDepartment;
    }
}
