namespace Galaxy.Client.Pisces.Agreement.Consult {
    partial class frmAgreementRoomRentEdit {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("收支明细", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计划日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票内容");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.OperatorDepartment = new System.Data.DataColumn();
            this.ag_ConfirmDT = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.UpdateUser = new System.Data.DataColumn();
            this.ag_ConfirmUserID = new System.Data.DataColumn();
            this.ag_CancelReason = new System.Data.DataColumn();
            this.所属公司ID = new System.Data.DataColumn();
            this.ag_CancelDT = new System.Data.DataColumn();
            this.cp_Company = new System.Data.DataColumn();
            this.客户名称 = new System.Data.DataColumn();
            this.ag_StartDT = new System.Data.DataColumn();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.协议ID = new System.Data.DataColumn();
            this.客户ID = new System.Data.DataColumn();
            this.ag_EndDT = new System.Data.DataColumn();
            this.ag_UpdateUserID = new System.Data.DataColumn();
            this.ag_UpdateDT = new System.Data.DataColumn();
            this.RemarkCount = new System.Data.DataColumn();
            this.OperatorUser = new System.Data.DataColumn();
            this.ag_CustomerAgreementNo = new System.Data.DataColumn();
            this.ag_CompanyAgreementNo = new System.Data.DataColumn();
            this.ag_OperatorUserID = new System.Data.DataColumn();
            this.ag_OperatorDepartmentID = new System.Data.DataColumn();
            this.ag_Remark = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.infoDepositRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoDeposit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infoRoomResource_CR = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoRoomResource_V = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoIsCenterRegistRent = new System.Windows.Forms.CheckBox();
            this.infoRoomResource_Real = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoIsVirtualRent = new System.Windows.Forms.CheckBox();
            this.infoIsRealRent = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.infoZJDept = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoZJCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gpbBasic = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbOperatorDepartment = new System.Windows.Forms.Label();
            this.infoOperatorDepartment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCancelReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoOperatorUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCancelDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCompanyNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.infoCustomerNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCentreRegistRentRoomNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.dataColumn16 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDepositRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeposit)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRoomResource_CR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRoomResource_V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRoomResource_Real)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZJDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZJCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.gpbBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCentreRegistRentRoomNo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.gpbBasic);
            this.panel1.Size = new System.Drawing.Size(823, 579);
            this.panel1.Controls.SetChildIndex(this.gpbBasic, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox3, 0);
            // 
            // OperatorDepartment
            // 
            this.OperatorDepartment.Caption = "部门";
            this.OperatorDepartment.ColumnName = "部门";
            // 
            // ag_ConfirmDT
            // 
            this.ag_ConfirmDT.Caption = "审核日期";
            this.ag_ConfirmDT.ColumnName = "审核日期";
            this.ag_ConfirmDT.DataType = typeof(System.DateTime);
            // 
            // ConfirmUser
            // 
            this.ConfirmUser.Caption = "审核人";
            this.ConfirmUser.ColumnName = "审核人";
            // 
            // UpdateUser
            // 
            this.UpdateUser.Caption = "录入人";
            this.UpdateUser.ColumnName = "录入人";
            // 
            // ag_ConfirmUserID
            // 
            this.ag_ConfirmUserID.Caption = "审核人ID";
            this.ag_ConfirmUserID.ColumnName = "审核人ID";
            this.ag_ConfirmUserID.DataType = typeof(int);
            // 
            // ag_CancelReason
            // 
            this.ag_CancelReason.Caption = "协议终止原因";
            this.ag_CancelReason.ColumnName = "协议终止原因";
            // 
            // 所属公司ID
            // 
            this.所属公司ID.Caption = "所属公司ID";
            this.所属公司ID.ColumnName = "所属公司ID";
            this.所属公司ID.DataType = typeof(int);
            // 
            // ag_CancelDT
            // 
            this.ag_CancelDT.Caption = "协议终止日期";
            this.ag_CancelDT.ColumnName = "协议终止日期";
            this.ag_CancelDT.DataType = typeof(System.DateTime);
            // 
            // cp_Company
            // 
            this.cp_Company.Caption = "所属公司";
            this.cp_Company.ColumnName = "所属公司";
            // 
            // 客户名称
            // 
            this.客户名称.Caption = "客户名称";
            this.客户名称.ColumnName = "客户名称";
            // 
            // ag_StartDT
            // 
            this.ag_StartDT.Caption = "协议起始日期";
            this.ag_StartDT.ColumnName = "协议起始日期";
            this.ag_StartDT.DataType = typeof(System.DateTime);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.协议ID,
            this.客户ID,
            this.客户名称,
            this.所属公司ID,
            this.cp_Company,
            this.ag_StartDT,
            this.ag_EndDT,
            this.ag_UpdateUserID,
            this.ag_UpdateDT,
            this.RemarkCount,
            this.OperatorUser,
            this.ag_CustomerAgreementNo,
            this.ag_CompanyAgreementNo,
            this.ag_OperatorUserID,
            this.ag_OperatorDepartmentID,
            this.ag_Remark,
            this.ag_CancelDT,
            this.ag_CancelReason,
            this.UpdateUser,
            this.ag_ConfirmUserID,
            this.ConfirmUser,
            this.ag_ConfirmDT,
            this.OperatorDepartment,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn15,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn16});
            this.dataTable1.TableName = "协议";
            // 
            // 协议ID
            // 
            this.协议ID.Caption = "协议ID";
            this.协议ID.ColumnName = "协议ID";
            this.协议ID.DataType = typeof(int);
            // 
            // 客户ID
            // 
            this.客户ID.Caption = "客户ID";
            this.客户ID.ColumnName = "客户ID";
            this.客户ID.DataType = typeof(int);
            // 
            // ag_EndDT
            // 
            this.ag_EndDT.Caption = "协议结束日期";
            this.ag_EndDT.ColumnName = "协议结束日期";
            this.ag_EndDT.DataType = typeof(System.DateTime);
            // 
            // ag_UpdateUserID
            // 
            this.ag_UpdateUserID.Caption = "录入人ID";
            this.ag_UpdateUserID.ColumnName = "录入人ID";
            this.ag_UpdateUserID.DataType = typeof(int);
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
            // ag_CustomerAgreementNo
            // 
            this.ag_CustomerAgreementNo.Caption = "客户协议编号";
            this.ag_CustomerAgreementNo.ColumnName = "客户协议编号";
            // 
            // ag_CompanyAgreementNo
            // 
            this.ag_CompanyAgreementNo.Caption = "公司协议编号";
            this.ag_CompanyAgreementNo.ColumnName = "公司协议编号";
            // 
            // ag_OperatorUserID
            // 
            this.ag_OperatorUserID.Caption = "经办人ID";
            this.ag_OperatorUserID.ColumnName = "经办人ID";
            this.ag_OperatorUserID.DataType = typeof(int);
            // 
            // ag_OperatorDepartmentID
            // 
            this.ag_OperatorDepartmentID.Caption = "部门ID";
            this.ag_OperatorDepartmentID.ColumnName = "部门ID";
            this.ag_OperatorDepartmentID.DataType = typeof(int);
            // 
            // ag_Remark
            // 
            this.ag_Remark.Caption = "备注";
            this.ag_Remark.ColumnName = "备注";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "实际使用";
            this.dataColumn24.DataType = typeof(bool);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "注册用";
            this.dataColumn25.DataType = typeof(bool);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "中介客户ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "中介客户";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "中介部门ID";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "中介部门";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "佣金";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "房租费";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "实际使用房源ID";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "押金";
            this.dataColumn12.DataType = typeof(double);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "押金备注";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "集中注册用";
            this.dataColumn15.DataType = typeof(bool);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "注册用房源ID";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "集中注册用房源ID";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn14});
            this.dataTable2.TableName = "收支明细";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "计划日期";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "金额";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "开票内容";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.infoDepositRemark);
            this.groupBox3.Controls.Add(this.infoDeposit);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Location = new System.Drawing.Point(445, 279);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(357, 66);
            this.groupBox3.TabIndex = 350;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "押金";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 42);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 15);
            this.label17.TabIndex = 71;
            this.label17.Text = "押金备注";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDepositRemark
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoDepositRemark.Appearance = appearance1;
            this.infoDepositRemark.BackColor = System.Drawing.Color.White;
            this.infoDepositRemark.Location = new System.Drawing.Point(78, 39);
            this.infoDepositRemark.Name = "infoDepositRemark";
            this.infoDepositRemark.Size = new System.Drawing.Size(268, 22);
            this.infoDepositRemark.TabIndex = 70;
            // 
            // infoDeposit
            // 
            this.infoDeposit.Location = new System.Drawing.Point(78, 14);
            this.infoDeposit.MaskInput = "nnnnnnnn.nn";
            this.infoDeposit.Name = "infoDeposit";
            this.infoDeposit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoDeposit.PromptChar = ' ';
            this.infoDeposit.Size = new System.Drawing.Size(120, 22);
            this.infoDeposit.TabIndex = 69;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(9, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 15);
            this.label16.TabIndex = 68;
            this.label16.Text = "押金金额 ";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infoCentreRegistRentRoomNo);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.infoRoomResource_CR);
            this.groupBox2.Controls.Add(this.infoRoomResource_V);
            this.groupBox2.Controls.Add(this.infoIsCenterRegistRent);
            this.groupBox2.Controls.Add(this.infoRoomResource_Real);
            this.groupBox2.Controls.Add(this.infoIsVirtualRent);
            this.groupBox2.Controls.Add(this.infoIsRealRent);
            this.groupBox2.Location = new System.Drawing.Point(443, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(356, 125);
            this.groupBox2.TabIndex = 349;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "房源";
            // 
            // infoRoomResource_CR
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.infoRoomResource_CR.Appearance = appearance2;
            this.infoRoomResource_CR.BackColor = System.Drawing.Color.White;
            editorButton1.Text = "选择";
            this.infoRoomResource_CR.ButtonsRight.Add(editorButton1);
            this.infoRoomResource_CR.Location = new System.Drawing.Point(115, 71);
            this.infoRoomResource_CR.Name = "infoRoomResource_CR";
            this.infoRoomResource_CR.ReadOnly = true;
            this.infoRoomResource_CR.Size = new System.Drawing.Size(228, 22);
            this.infoRoomResource_CR.TabIndex = 346;
            // 
            // infoRoomResource_V
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoRoomResource_V.Appearance = appearance3;
            this.infoRoomResource_V.BackColor = System.Drawing.Color.White;
            editorButton2.Text = "选择";
            this.infoRoomResource_V.ButtonsRight.Add(editorButton2);
            this.infoRoomResource_V.Location = new System.Drawing.Point(115, 43);
            this.infoRoomResource_V.Name = "infoRoomResource_V";
            this.infoRoomResource_V.ReadOnly = true;
            this.infoRoomResource_V.Size = new System.Drawing.Size(228, 22);
            this.infoRoomResource_V.TabIndex = 345;
            // 
            // infoIsCenterRegistRent
            // 
            this.infoIsCenterRegistRent.Location = new System.Drawing.Point(35, 71);
            this.infoIsCenterRegistRent.Name = "infoIsCenterRegistRent";
            this.infoIsCenterRegistRent.Size = new System.Drawing.Size(74, 17);
            this.infoIsCenterRegistRent.TabIndex = 344;
            this.infoIsCenterRegistRent.Text = "集中注册用";
            this.infoIsCenterRegistRent.UseVisualStyleBackColor = true;
            // 
            // infoRoomResource_Real
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.infoRoomResource_Real.Appearance = appearance4;
            this.infoRoomResource_Real.BackColor = System.Drawing.Color.White;
            editorButton3.Text = "选择";
            this.infoRoomResource_Real.ButtonsRight.Add(editorButton3);
            this.infoRoomResource_Real.Location = new System.Drawing.Point(115, 17);
            this.infoRoomResource_Real.Name = "infoRoomResource_Real";
            this.infoRoomResource_Real.ReadOnly = true;
            this.infoRoomResource_Real.Size = new System.Drawing.Size(228, 22);
            this.infoRoomResource_Real.TabIndex = 343;
            // 
            // infoIsVirtualRent
            // 
            this.infoIsVirtualRent.Location = new System.Drawing.Point(35, 45);
            this.infoIsVirtualRent.Name = "infoIsVirtualRent";
            this.infoIsVirtualRent.Size = new System.Drawing.Size(74, 17);
            this.infoIsVirtualRent.TabIndex = 342;
            this.infoIsVirtualRent.Text = "注册用";
            this.infoIsVirtualRent.UseVisualStyleBackColor = true;
            // 
            // infoIsRealRent
            // 
            this.infoIsRealRent.Location = new System.Drawing.Point(35, 20);
            this.infoIsRealRent.Name = "infoIsRealRent";
            this.infoIsRealRent.Size = new System.Drawing.Size(74, 17);
            this.infoIsRealRent.TabIndex = 341;
            this.infoIsRealRent.Text = "实际使用";
            this.infoIsRealRent.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.infoAmount);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.infoZJDept);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.infoZJCustomer);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(445, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(356, 147);
            this.groupBox1.TabIndex = 348;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "中介和佣金";
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(21, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(314, 34);
            this.label15.TabIndex = 68;
            this.label15.Text = "说明:中介客户和中介部门要么都不选(无中介), 要么二选一(不能同时选)";
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(78, 69);
            this.infoAmount.MaskInput = "nnnnnnnn.nn";
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.Size = new System.Drawing.Size(120, 22);
            this.infoAmount.TabIndex = 67;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(5, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 15);
            this.label14.TabIndex = 66;
            this.label14.Text = "佣金";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoZJDept
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.infoZJDept.Appearance = appearance5;
            this.infoZJDept.BackColor = System.Drawing.Color.White;
            this.infoZJDept.Location = new System.Drawing.Point(78, 45);
            this.infoZJDept.Name = "infoZJDept";
            this.infoZJDept.Size = new System.Drawing.Size(268, 22);
            this.infoZJDept.TabIndex = 65;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(6, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 21);
            this.label12.TabIndex = 64;
            this.label12.Text = "中介部门";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoZJCustomer
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.infoZJCustomer.Appearance = appearance6;
            this.infoZJCustomer.BackColor = System.Drawing.Color.White;
            this.infoZJCustomer.Location = new System.Drawing.Point(78, 21);
            this.infoZJCustomer.Name = "infoZJCustomer";
            this.infoZJCustomer.Size = new System.Drawing.Size(268, 22);
            this.infoZJCustomer.TabIndex = 63;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(6, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 21);
            this.label8.TabIndex = 62;
            this.label8.Text = "中介客户";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "收支明细";
            this.ultGrid.DataSource = this.ds;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance7;
            ultraGridColumn1.Format = "yyyy-MM-dd";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 165;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 99;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 211;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.Header.Caption = "收入明细";
            ultraGridBand1.HeaderVisible = true;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance14;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(9, 351);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(791, 165);
            this.ultGrid.TabIndex = 347;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // gpbBasic
            // 
            this.gpbBasic.Controls.Add(this.label13);
            this.gpbBasic.Controls.Add(this.label1);
            this.gpbBasic.Controls.Add(this.infoBeginDate);
            this.gpbBasic.Controls.Add(this.label2);
            this.gpbBasic.Controls.Add(this.infoEndDate);
            this.gpbBasic.Controls.Add(this.infoCustomer);
            this.gpbBasic.Controls.Add(this.lbOperatorDepartment);
            this.gpbBasic.Controls.Add(this.infoOperatorDepartment);
            this.gpbBasic.Controls.Add(this.infoCancelReason);
            this.gpbBasic.Controls.Add(this.label7);
            this.gpbBasic.Controls.Add(this.label40);
            this.gpbBasic.Controls.Add(this.label6);
            this.gpbBasic.Controls.Add(this.infoID);
            this.gpbBasic.Controls.Add(this.infoOperatorUser);
            this.gpbBasic.Controls.Add(this.infoCancelDate);
            this.gpbBasic.Controls.Add(this.infoCompanyNo);
            this.gpbBasic.Controls.Add(this.infoCompany);
            this.gpbBasic.Controls.Add(this.label5);
            this.gpbBasic.Controls.Add(this.label10);
            this.gpbBasic.Controls.Add(this.infoCustomerNo);
            this.gpbBasic.Controls.Add(this.label4);
            this.gpbBasic.Controls.Add(this.label3);
            this.gpbBasic.Controls.Add(this.label9);
            this.gpbBasic.Controls.Add(this.infoRemark);
            this.gpbBasic.Location = new System.Drawing.Point(9, 1);
            this.gpbBasic.Name = "gpbBasic";
            this.gpbBasic.Size = new System.Drawing.Size(431, 344);
            this.gpbBasic.TabIndex = 346;
            this.gpbBasic.TabStop = false;
            this.gpbBasic.Text = "基本信息";
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(10, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 16);
            this.label13.TabIndex = 33;
            this.label13.Text = "协议ID";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(10, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBeginDate
            // 
            this.infoBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoBeginDate.Location = new System.Drawing.Point(82, 131);
            this.infoBeginDate.Name = "infoBeginDate";
            this.infoBeginDate.Size = new System.Drawing.Size(120, 22);
            this.infoBeginDate.TabIndex = 71;
            this.infoBeginDate.Value = null;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(233, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEndDate
            // 
            this.infoEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoEndDate.Location = new System.Drawing.Point(299, 131);
            this.infoEndDate.Name = "infoEndDate";
            this.infoEndDate.Size = new System.Drawing.Size(120, 22);
            this.infoEndDate.TabIndex = 72;
            this.infoEndDate.Value = null;
            // 
            // infoCustomer
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance19;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(82, 48);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(336, 22);
            this.infoCustomer.TabIndex = 41;
            // 
            // lbOperatorDepartment
            // 
            this.lbOperatorDepartment.ForeColor = System.Drawing.Color.Red;
            this.lbOperatorDepartment.Location = new System.Drawing.Point(223, 163);
            this.lbOperatorDepartment.Name = "lbOperatorDepartment";
            this.lbOperatorDepartment.Size = new System.Drawing.Size(73, 17);
            this.lbOperatorDepartment.TabIndex = 42;
            this.lbOperatorDepartment.Text = "所属部门";
            this.lbOperatorDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoOperatorDepartment
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.infoOperatorDepartment.Appearance = appearance20;
            this.infoOperatorDepartment.BackColor = System.Drawing.Color.White;
            this.infoOperatorDepartment.Location = new System.Drawing.Point(299, 159);
            this.infoOperatorDepartment.Name = "infoOperatorDepartment";
            this.infoOperatorDepartment.ReadOnly = true;
            this.infoOperatorDepartment.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorDepartment.TabIndex = 82;
            this.infoOperatorDepartment.TabStop = false;
            // 
            // infoCancelReason
            // 
            this.infoCancelReason.Location = new System.Drawing.Point(82, 252);
            this.infoCancelReason.Multiline = true;
            this.infoCancelReason.Name = "infoCancelReason";
            this.infoCancelReason.ReadOnly = true;
            this.infoCancelReason.Size = new System.Drawing.Size(336, 24);
            this.infoCancelReason.TabIndex = 111;
            this.infoCancelReason.TabStop = false;
            this.infoCancelReason.Visible = false;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(10, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 16);
            this.label7.TabIndex = 31;
            this.label7.Text = "客户名称";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label40
            // 
            this.label40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label40.Location = new System.Drawing.Point(10, 255);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(68, 16);
            this.label40.TabIndex = 51;
            this.label40.Text = "终止原因";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label40.Visible = false;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(10, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 16);
            this.label6.TabIndex = 40;
            this.label6.Text = "经办人";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoID
            // 
            this.infoID.Location = new System.Drawing.Point(82, 20);
            this.infoID.Name = "infoID";
            this.infoID.ReadOnly = true;
            this.infoID.Size = new System.Drawing.Size(120, 22);
            this.infoID.TabIndex = 11;
            this.infoID.TabStop = false;
            // 
            // infoOperatorUser
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Appearance = appearance21;
            this.infoOperatorUser.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Location = new System.Drawing.Point(82, 159);
            this.infoOperatorUser.Name = "infoOperatorUser";
            this.infoOperatorUser.ReadOnly = true;
            this.infoOperatorUser.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorUser.TabIndex = 81;
            // 
            // infoCancelDate
            // 
            this.infoCancelDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoCancelDate.Location = new System.Drawing.Point(82, 224);
            this.infoCancelDate.Name = "infoCancelDate";
            this.infoCancelDate.ReadOnly = true;
            this.infoCancelDate.Size = new System.Drawing.Size(120, 22);
            this.infoCancelDate.TabIndex = 101;
            this.infoCancelDate.TabStop = false;
            this.infoCancelDate.Value = null;
            // 
            // infoCompanyNo
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.infoCompanyNo.Appearance = appearance22;
            this.infoCompanyNo.BackColor = System.Drawing.Color.White;
            this.infoCompanyNo.Location = new System.Drawing.Point(299, 103);
            this.infoCompanyNo.Name = "infoCompanyNo";
            this.infoCompanyNo.Size = new System.Drawing.Size(119, 22);
            this.infoCompanyNo.TabIndex = 62;
            // 
            // infoCompany
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            this.infoCompany.Appearance = appearance23;
            this.infoCompany.BackColor = System.Drawing.Color.White;
            this.infoCompany.Location = new System.Drawing.Point(82, 75);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(336, 22);
            this.infoCompany.TabIndex = 51;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(225, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 21);
            this.label5.TabIndex = 38;
            this.label5.Text = "公司协议号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(10, 228);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "终止日期";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerNo
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            this.infoCustomerNo.Appearance = appearance24;
            this.infoCustomerNo.BackColor = System.Drawing.Color.White;
            this.infoCustomerNo.Location = new System.Drawing.Point(82, 103);
            this.infoCustomerNo.Name = "infoCustomerNo";
            this.infoCustomerNo.Size = new System.Drawing.Size(120, 22);
            this.infoCustomerNo.TabIndex = 61;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(10, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 16);
            this.label4.TabIndex = 36;
            this.label4.Text = " 所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(10, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 21);
            this.label3.TabIndex = 34;
            this.label3.Text = "客户协议号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(10, 193);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 16);
            this.label9.TabIndex = 44;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            this.infoRemark.Appearance = appearance25;
            this.infoRemark.BackColor = System.Drawing.Color.White;
            this.infoRemark.Location = new System.Drawing.Point(82, 188);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(337, 30);
            this.infoRemark.TabIndex = 91;
            // 
            // infoCentreRegistRentRoomNo
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.TextHAlignAsString = "Center";
            this.infoCentreRegistRentRoomNo.Appearance = appearance26;
            this.infoCentreRegistRentRoomNo.BackColor = System.Drawing.Color.White;
            this.infoCentreRegistRentRoomNo.Enabled = false;
            this.infoCentreRegistRentRoomNo.Location = new System.Drawing.Point(115, 97);
            this.infoCentreRegistRentRoomNo.Name = "infoCentreRegistRentRoomNo";
            this.infoCentreRegistRentRoomNo.Size = new System.Drawing.Size(120, 22);
            this.infoCentreRegistRentRoomNo.TabIndex = 348;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(14, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 21);
            this.label11.TabIndex = 347;
            this.label11.Text = "集中注册序号";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "集中注册序号";
            // 
            // frmAgreementRoomRentEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 611);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAgreementRoomRentEdit";
            this.Text = "房屋租赁协议";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDepositRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeposit)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRoomResource_CR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRoomResource_V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRoomResource_Real)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZJDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZJCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.gpbBasic.ResumeLayout(false);
            this.gpbBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCentreRegistRentRoomNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Data.DataColumn OperatorDepartment;
        private System.Data.DataColumn ag_ConfirmDT;
        private System.Data.DataColumn ConfirmUser;
        private System.Data.DataColumn UpdateUser;
        private System.Data.DataColumn ag_ConfirmUserID;
        private System.Data.DataColumn ag_CancelReason;
        private System.Data.DataColumn 所属公司ID;
        private System.Data.DataColumn ag_CancelDT;
        private System.Data.DataColumn cp_Company;
        private System.Data.DataColumn 客户名称;
        private System.Data.DataColumn ag_StartDT;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn 协议ID;
        private System.Data.DataColumn 客户ID;
        private System.Data.DataColumn ag_EndDT;
        private System.Data.DataColumn ag_UpdateUserID;
        private System.Data.DataColumn ag_UpdateDT;
        private System.Data.DataColumn RemarkCount;
        private System.Data.DataColumn OperatorUser;
        private System.Data.DataColumn ag_CustomerAgreementNo;
        private System.Data.DataColumn ag_CompanyAgreementNo;
        private System.Data.DataColumn ag_OperatorUserID;
        private System.Data.DataColumn ag_OperatorDepartmentID;
        private System.Data.DataColumn ag_Remark;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDepositRemark;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoDeposit;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRoomResource_Real;
        private System.Windows.Forms.CheckBox infoIsVirtualRent;
        private System.Windows.Forms.CheckBox infoIsRealRent;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoZJDept;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoZJCustomer;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.GroupBox gpbBasic;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoBeginDate;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoEndDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label lbOperatorDepartment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorDepartment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCancelReason;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorUser;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCancelDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.CheckBox infoIsCenterRegistRent;
        private System.Data.DataColumn dataColumn15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRoomResource_CR;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRoomResource_V;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCentreRegistRentRoomNo;
        private System.Windows.Forms.Label label11;
        private System.Data.DataColumn dataColumn16;
    }
}
