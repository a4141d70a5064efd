namespace Galaxy.Client.Aries.Consult
{
    partial class frmConsult
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("受理人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预付金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("尾款");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中介公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("佣金");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合作部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合作费用");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合作内容");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("受理日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("调整后金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已开票金额");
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
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.infoInvoiced = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoDept = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCompanyAgreementNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCancelStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoAcceptStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAcceptStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoInvoiced);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.infoDept);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.txtCompanyAgreementNo);
            this.grpQuickQuery.Controls.Add(this.infoAcceptStatus);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.infoCancelStatus);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoCode);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Size = new System.Drawing.Size(866, 79);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 79;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 65;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 224;
            ultraGridColumn4.Header.VisiblePosition = 29;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 89;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 89;
            ultraGridColumn7.Header.VisiblePosition = 26;
            ultraGridColumn7.Width = 75;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Width = 64;
            ultraGridColumn10.Header.VisiblePosition = 22;
            ultraGridColumn11.Header.VisiblePosition = 23;
            ultraGridColumn11.Width = 91;
            ultraGridColumn12.Header.VisiblePosition = 24;
            ultraGridColumn12.Width = 91;
            ultraGridColumn13.Header.VisiblePosition = 25;
            ultraGridColumn13.Width = 65;
            ultraGridColumn14.Header.VisiblePosition = 27;
            ultraGridColumn14.Width = 68;
            ultraGridColumn15.Header.VisiblePosition = 28;
            ultraGridColumn15.Width = 75;
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn18.Header.VisiblePosition = 12;
            ultraGridColumn18.Width = 65;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn21.Header.VisiblePosition = 10;
            ultraGridColumn22.Header.VisiblePosition = 17;
            ultraGridColumn23.Header.VisiblePosition = 18;
            ultraGridColumn24.Header.VisiblePosition = 19;
            ultraGridColumn25.Header.VisiblePosition = 20;
            ultraGridColumn26.Header.VisiblePosition = 21;
            ultraGridColumn27.Header.VisiblePosition = 13;
            ultraGridColumn28.Header.VisiblePosition = 14;
            ultraGridColumn29.Header.VisiblePosition = 15;
            ultraGridColumn30.Header.VisiblePosition = 16;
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
            ultraGridColumn30});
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
            this.ultGrid.Location = new System.Drawing.Point(0, 79);
            this.ultGrid.Size = new System.Drawing.Size(866, 346);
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
            this.dataColumn3,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14});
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
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "受理人";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "合同金额";
            this.dataColumn2.DataType = typeof(double);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "预付金额";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "尾款";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "中介公司";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "佣金";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "合作部门";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "合作费用";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "合作内容";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "受理日期";
            this.dataColumn11.DataType = typeof(System.DateTime);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "结算金额";
            this.dataColumn12.DataType = typeof(double);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "调整后金额";
            this.dataColumn13.DataType = typeof(double);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "已开票金额";
            this.dataColumn14.DataType = typeof(double);
            // 
            // infoInvoiced
            // 
            this.infoInvoiced.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoInvoiced.Location = new System.Drawing.Point(645, 44);
            this.infoInvoiced.Name = "infoInvoiced";
            this.infoInvoiced.Size = new System.Drawing.Size(97, 22);
            this.infoInvoiced.TabIndex = 331;
            this.infoInvoiced.Visible = false;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(576, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 19);
            this.label8.TabIndex = 330;
            this.label8.Text = "开票状态";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Visible = false;
            // 
            // infoDept
            // 
            this.infoDept.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoDept.Location = new System.Drawing.Point(468, 44);
            this.infoDept.Name = "infoDept";
            this.infoDept.Size = new System.Drawing.Size(97, 22);
            this.infoDept.TabIndex = 329;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(399, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 18);
            this.label3.TabIndex = 328;
            this.label3.Text = "所属部门";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompanyAgreementNo
            // 
            this.txtCompanyAgreementNo.Location = new System.Drawing.Point(276, 47);
            this.txtCompanyAgreementNo.Name = "txtCompanyAgreementNo";
            this.txtCompanyAgreementNo.Size = new System.Drawing.Size(113, 21);
            this.txtCompanyAgreementNo.TabIndex = 327;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(185, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 18);
            this.label1.TabIndex = 326;
            this.label1.Text = "公司协议编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(207, 19);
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
            this.infoCode.Location = new System.Drawing.Point(276, 18);
            this.infoCode.Name = "infoCode";
            this.infoCode.Size = new System.Drawing.Size(113, 22);
            this.infoCode.TabIndex = 324;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(88, 46);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(97, 22);
            this.infoCompany.TabIndex = 323;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(19, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 322;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCancelStatus
            // 
            this.infoCancelStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCancelStatus.Location = new System.Drawing.Point(645, 16);
            this.infoCancelStatus.Name = "infoCancelStatus";
            this.infoCancelStatus.Size = new System.Drawing.Size(97, 22);
            this.infoCancelStatus.TabIndex = 320;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(576, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 19);
            this.label7.TabIndex = 319;
            this.label7.Text = "终止状态";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAcceptStatus
            // 
            this.infoAcceptStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoAcceptStatus.Location = new System.Drawing.Point(468, 16);
            this.infoAcceptStatus.Name = "infoAcceptStatus";
            this.infoAcceptStatus.Size = new System.Drawing.Size(97, 22);
            this.infoAcceptStatus.TabIndex = 318;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(399, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 18);
            this.label4.TabIndex = 317;
            this.label4.Text = "受理状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(19, 19);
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
            this.infoCustomer.Location = new System.Drawing.Point(88, 18);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(97, 22);
            this.infoCustomer.TabIndex = 309;
            // 
            // frmConsult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 425);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmConsult";
            this.Text = "综合咨询";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAcceptStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.ResumeLayout(false);
        }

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
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCancelStatus;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoAcceptStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Windows.Forms.TextBox txtCompanyAgreementNo;
        private System.Windows.Forms.Label label1;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDept;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoInvoiced;
        private System.Windows.Forms.Label label8;
    }
}
