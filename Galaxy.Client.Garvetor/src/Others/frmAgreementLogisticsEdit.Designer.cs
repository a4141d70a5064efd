namespace Galaxy.Client.Garvetor.Others
{
    partial class frmAgreementLogisticsEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RecPayDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议报价ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报价项目ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报价金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算方式ID");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.gpbBasic = new System.Windows.Forms.GroupBox();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel4 = new System.Windows.Forms.Panel();
            this.infoCommission_False = new System.Windows.Forms.RadioButton();
            this.infoCommission_True = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.infoProfitCenter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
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
            this.infoCompanyNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCustomerNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.labCustomerAgreementNo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoOtherCharge3 = new System.Windows.Forms.RadioButton();
            this.infoOtherCharge2 = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.gpbBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitCenter)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.gpbBasic);
            this.panel1.Size = new System.Drawing.Size(920, 561);
            this.panel1.Controls.SetChildIndex(this.gpbBasic, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox3, 0);
            // 
            // gpbBasic
            // 
            this.gpbBasic.Controls.Add(this.infoCompany);
            this.gpbBasic.Controls.Add(this.panel4);
            this.gpbBasic.Controls.Add(this.label23);
            this.gpbBasic.Controls.Add(this.infoProfitCenter);
            this.gpbBasic.Controls.Add(this.label19);
            this.gpbBasic.Controls.Add(this.panel3);
            this.gpbBasic.Controls.Add(this.label18);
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
            this.gpbBasic.Controls.Add(this.infoCompanyNo);
            this.gpbBasic.Controls.Add(this.label5);
            this.gpbBasic.Controls.Add(this.infoCustomerNo);
            this.gpbBasic.Controls.Add(this.label4);
            this.gpbBasic.Controls.Add(this.labCustomerAgreementNo);
            this.gpbBasic.Controls.Add(this.label9);
            this.gpbBasic.Controls.Add(this.infoRemark);
            this.gpbBasic.Location = new System.Drawing.Point(9, 3);
            this.gpbBasic.Name = "gpbBasic";
            this.gpbBasic.Size = new System.Drawing.Size(431, 523);
            this.gpbBasic.TabIndex = 332;
            this.gpbBasic.TabStop = false;
            this.gpbBasic.Text = "基本信息";
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCompany.Location = new System.Drawing.Point(82, 42);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(336, 22);
            this.infoCompany.TabIndex = 364;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.infoCommission_False);
            this.panel4.Controls.Add(this.infoCommission_True);
            this.panel4.Location = new System.Drawing.Point(299, 120);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(119, 24);
            this.panel4.TabIndex = 117;
            // 
            // infoCommission_False
            // 
            this.infoCommission_False.AutoSize = true;
            this.infoCommission_False.Location = new System.Drawing.Point(66, 3);
            this.infoCommission_False.Name = "infoCommission_False";
            this.infoCommission_False.Size = new System.Drawing.Size(37, 17);
            this.infoCommission_False.TabIndex = 1;
            this.infoCommission_False.Text = "否";
            this.infoCommission_False.UseVisualStyleBackColor = true;
            // 
            // infoCommission_True
            // 
            this.infoCommission_True.AutoSize = true;
            this.infoCommission_True.Location = new System.Drawing.Point(6, 3);
            this.infoCommission_True.Name = "infoCommission_True";
            this.infoCommission_True.Size = new System.Drawing.Size(37, 17);
            this.infoCommission_True.TabIndex = 0;
            this.infoCommission_True.Text = "是";
            this.infoCommission_True.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(228, 125);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 19);
            this.label23.TabIndex = 116;
            this.label23.Text = "支付佣金";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoProfitCenter
            // 
            appearance.BackColor = System.Drawing.Color.White;
            this.infoProfitCenter.Appearance = appearance;
            this.infoProfitCenter.BackColor = System.Drawing.Color.White;
            this.infoProfitCenter.Location = new System.Drawing.Point(82, 94);
            this.infoProfitCenter.Name = "infoProfitCenter";
            this.infoProfitCenter.Size = new System.Drawing.Size(336, 22);
            this.infoProfitCenter.TabIndex = 115;
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(10, 97);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 19);
            this.label19.TabIndex = 114;
            this.label19.Text = "利润中心";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(82, 121);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(120, 24);
            this.panel3.TabIndex = 113;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "物流";
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(10, 125);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 19);
            this.label18.TabIndex = 112;
            this.label18.Text = "业务类型";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(10, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 15);
            this.label13.TabIndex = 33;
            this.label13.Text = "协议ID";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(10, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBeginDate
            // 
            this.infoBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoBeginDate.Location = new System.Drawing.Point(82, 196);
            this.infoBeginDate.Name = "infoBeginDate";
            this.infoBeginDate.Size = new System.Drawing.Size(120, 22);
            this.infoBeginDate.TabIndex = 71;
            this.infoBeginDate.Value = null;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(233, 201);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEndDate
            // 
            this.infoEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoEndDate.Location = new System.Drawing.Point(299, 196);
            this.infoEndDate.Name = "infoEndDate";
            this.infoEndDate.Size = new System.Drawing.Size(120, 22);
            this.infoEndDate.TabIndex = 72;
            this.infoEndDate.Value = null;
            // 
            // infoCustomer
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance5;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(82, 68);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(336, 22);
            this.infoCustomer.TabIndex = 41;
            // 
            // lbOperatorDepartment
            // 
            this.lbOperatorDepartment.ForeColor = System.Drawing.Color.Red;
            this.lbOperatorDepartment.Location = new System.Drawing.Point(223, 226);
            this.lbOperatorDepartment.Name = "lbOperatorDepartment";
            this.lbOperatorDepartment.Size = new System.Drawing.Size(73, 16);
            this.lbOperatorDepartment.TabIndex = 42;
            this.lbOperatorDepartment.Text = "操作部门";
            this.lbOperatorDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoOperatorDepartment
            // 
            this.infoOperatorDepartment.Location = new System.Drawing.Point(299, 223);
            this.infoOperatorDepartment.Name = "infoOperatorDepartment";
            this.infoOperatorDepartment.ReadOnly = true;
            this.infoOperatorDepartment.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorDepartment.TabIndex = 82;
            this.infoOperatorDepartment.TabStop = false;
            // 
            // infoCancelReason
            // 
            this.infoCancelReason.Location = new System.Drawing.Point(82, 301);
            this.infoCancelReason.Multiline = true;
            this.infoCancelReason.Name = "infoCancelReason";
            this.infoCancelReason.ReadOnly = true;
            this.infoCancelReason.Size = new System.Drawing.Size(337, 43);
            this.infoCancelReason.TabIndex = 111;
            this.infoCancelReason.TabStop = false;
            this.infoCancelReason.Visible = false;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(10, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 15);
            this.label7.TabIndex = 31;
            this.label7.Text = "客户名称";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label40
            // 
            this.label40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label40.Location = new System.Drawing.Point(9, 303);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(68, 15);
            this.label40.TabIndex = 51;
            this.label40.Text = "中止原因";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label40.Visible = false;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(10, 227);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 15);
            this.label6.TabIndex = 40;
            this.label6.Text = " 操作人";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoID
            // 
            this.infoID.Location = new System.Drawing.Point(82, 16);
            this.infoID.Name = "infoID";
            this.infoID.ReadOnly = true;
            this.infoID.Size = new System.Drawing.Size(120, 22);
            this.infoID.TabIndex = 11;
            this.infoID.TabStop = false;
            // 
            // infoOperatorUser
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Appearance = appearance6;
            this.infoOperatorUser.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Location = new System.Drawing.Point(82, 223);
            this.infoOperatorUser.Name = "infoOperatorUser";
            this.infoOperatorUser.ReadOnly = true;
            this.infoOperatorUser.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorUser.TabIndex = 81;
            // 
            // infoCompanyNo
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.infoCompanyNo.Appearance = appearance7;
            this.infoCompanyNo.BackColor = System.Drawing.Color.White;
            this.infoCompanyNo.Location = new System.Drawing.Point(299, 168);
            this.infoCompanyNo.Name = "infoCompanyNo";
            this.infoCompanyNo.Size = new System.Drawing.Size(119, 22);
            this.infoCompanyNo.TabIndex = 62;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(226, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 19);
            this.label5.TabIndex = 38;
            this.label5.Text = "公司协议号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerNo
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.infoCustomerNo.Appearance = appearance13;
            this.infoCustomerNo.BackColor = System.Drawing.Color.White;
            this.infoCustomerNo.Location = new System.Drawing.Point(82, 168);
            this.infoCustomerNo.Name = "infoCustomerNo";
            this.infoCustomerNo.Size = new System.Drawing.Size(120, 22);
            this.infoCustomerNo.TabIndex = 61;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(10, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 15);
            this.label4.TabIndex = 36;
            this.label4.Text = " 所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labCustomerAgreementNo
            // 
            this.labCustomerAgreementNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labCustomerAgreementNo.Location = new System.Drawing.Point(10, 171);
            this.labCustomerAgreementNo.Name = "labCustomerAgreementNo";
            this.labCustomerAgreementNo.Size = new System.Drawing.Size(68, 19);
            this.labCustomerAgreementNo.TabIndex = 34;
            this.labCustomerAgreementNo.Text = "客户协议号";
            this.labCustomerAgreementNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(10, 253);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 15);
            this.label9.TabIndex = 44;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.infoRemark.Appearance = appearance14;
            this.infoRemark.BackColor = System.Drawing.Color.White;
            this.infoRemark.Location = new System.Drawing.Point(82, 250);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(337, 45);
            this.infoRemark.TabIndex = 91;
            // 
            // infoOtherCharge3
            // 
            this.infoOtherCharge3.Location = new System.Drawing.Point(145, 2);
            this.infoOtherCharge3.Name = "infoOtherCharge3";
            this.infoOtherCharge3.Size = new System.Drawing.Size(130, 18);
            this.infoOtherCharge3.TabIndex = 66;
            this.infoOtherCharge3.Text = "代收代付不转开票";
            this.infoOtherCharge3.UseVisualStyleBackColor = true;
            // 
            // infoOtherCharge2
            // 
            this.infoOtherCharge2.Location = new System.Drawing.Point(16, 2);
            this.infoOtherCharge2.Name = "infoOtherCharge2";
            this.infoOtherCharge2.Size = new System.Drawing.Size(118, 18);
            this.infoOtherCharge2.TabIndex = 65;
            this.infoOtherCharge2.Text = "代收代付转开票";
            this.infoOtherCharge2.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(6, 325);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 16);
            this.label17.TabIndex = 64;
            this.label17.Text = "其他物流费用";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance15;
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn40.Width = 109;
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn41.Width = 92;
            ultraGridColumn42.Header.VisiblePosition = 2;
            ultraGridColumn42.Width = 132;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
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
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance21.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance19;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(9, 20);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(448, 294);
            this.ultGrid.TabIndex = 48;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn1});
            this.dataTable2.TableName = "RecPayDetail";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "协议报价ID";
            this.dataColumn37.DataType = typeof(int);
            // 
            // dataColumn38
            // 
            this.dataColumn38.Caption = "项目";
            this.dataColumn38.ColumnName = "报价项目ID";
            this.dataColumn38.DataType = typeof(int);
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "报价金额";
            this.dataColumn39.DataType = typeof(double);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "结算方式";
            this.dataColumn1.ColumnName = "结算方式ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel5);
            this.groupBox3.Controls.Add(this.ultGrid);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Location = new System.Drawing.Point(446, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(460, 344);
            this.groupBox3.TabIndex = 334;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "物流费结算设置";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.infoOtherCharge3);
            this.panel5.Controls.Add(this.infoOtherCharge2);
            this.panel5.Location = new System.Drawing.Point(92, 320);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(362, 24);
            this.panel5.TabIndex = 118;
            // 
            // frmAgreementLogisticsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 593);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAgreementLogisticsEdit";
            this.Text = "物流协议";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbBasic.ResumeLayout(false);
            this.gpbBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoProfitCenter)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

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
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyNo;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labCustomerAgreementNo;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Windows.Forms.RadioButton infoOtherCharge3;
        private System.Windows.Forms.RadioButton infoOtherCharge2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton infoCommission_False;
        private System.Windows.Forms.RadioButton infoCommission_True;
        private System.Windows.Forms.Label label23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoProfitCenter;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.Label label3;

    }
}
