namespace Galaxy.Client.Aries.Consult
{
    partial class frmConsultEdit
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Project", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("任务ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("完成描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Rec", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议收入ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收入类别ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收入类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收入项目ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收入项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发生日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务应收ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已开票金额");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Pay", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议支出ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支出类别ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支出类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支出项目ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支出项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发生日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务支出ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("明细项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款单ID");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.gpbBasic = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbOperatorDepartment = new System.Windows.Forms.Label();
            this.infoOperatorDepartment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoAgreementID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoOperatorUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompanyNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCustomerNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultGridProject = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.协议ID = new System.Data.DataColumn();
            this.客户ID = new System.Data.DataColumn();
            this.客户名称 = new System.Data.DataColumn();
            this.所属公司ID = new System.Data.DataColumn();
            this.cp_Company = new System.Data.DataColumn();
            this.ag_StartDT = new System.Data.DataColumn();
            this.ag_EndDT = new System.Data.DataColumn();
            this.ag_UpdateUserID = new System.Data.DataColumn();
            this.ag_UpdateDT = new System.Data.DataColumn();
            this.OperatorUser = new System.Data.DataColumn();
            this.ag_CustomerAgreementNo = new System.Data.DataColumn();
            this.ag_CompanyAgreementNo = new System.Data.DataColumn();
            this.ag_OperatorUserID = new System.Data.DataColumn();
            this.ag_OperatorDepartmentID = new System.Data.DataColumn();
            this.ag_Remark = new System.Data.DataColumn();
            this.ag_CancelDT = new System.Data.DataColumn();
            this.ag_CancelReason = new System.Data.DataColumn();
            this.UpdateUser = new System.Data.DataColumn();
            this.ag_ConfirmUserID = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.ag_ConfirmDT = new System.Data.DataColumn();
            this.OperatorDepartment = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataTable5 = new System.Data.DataTable();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.dataColumn52 = new System.Data.DataColumn();
            this.dataColumn53 = new System.Data.DataColumn();
            this.dataColumn54 = new System.Data.DataColumn();
            this.dataColumn55 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultGridRec = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnRecDel = new System.Windows.Forms.Button();
            this.btnRecNew = new System.Windows.Forms.Button();
            this.groupBoxPay = new System.Windows.Forms.GroupBox();
            this.ultGridPay = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnPayDel = new System.Windows.Forms.Button();
            this.btnPayNew = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.gpbBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridRec)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBoxPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridPay)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel11);
            this.panel1.Size = new System.Drawing.Size(1045, 596);
            this.panel1.Controls.SetChildIndex(this.panel11, 0);
            this.panel1.Controls.SetChildIndex(this.panel4, 0);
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
            this.gpbBasic.Controls.Add(this.label7);
            this.gpbBasic.Controls.Add(this.label6);
            this.gpbBasic.Controls.Add(this.infoAgreementID);
            this.gpbBasic.Controls.Add(this.infoOperatorUser);
            this.gpbBasic.Controls.Add(this.infoCompanyNo);
            this.gpbBasic.Controls.Add(this.infoCompany);
            this.gpbBasic.Controls.Add(this.label5);
            this.gpbBasic.Controls.Add(this.infoCustomerNo);
            this.gpbBasic.Controls.Add(this.label4);
            this.gpbBasic.Controls.Add(this.label3);
            this.gpbBasic.Controls.Add(this.label9);
            this.gpbBasic.Controls.Add(this.infoRemark);
            this.gpbBasic.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbBasic.Location = new System.Drawing.Point(0, 0);
            this.gpbBasic.Name = "gpbBasic";
            this.gpbBasic.Size = new System.Drawing.Size(432, 203);
            this.gpbBasic.TabIndex = 348;
            this.gpbBasic.TabStop = false;
            this.gpbBasic.Text = "基本信息";
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(11, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 16);
            this.label13.TabIndex = 33;
            this.label13.Text = "协议ID";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(11, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "起始日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBeginDate
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorDisabled = System.Drawing.Color.White;
            appearance1.BackColorDisabled2 = System.Drawing.Color.White;
            this.infoBeginDate.Appearance = appearance1;
            this.infoBeginDate.BackColor = System.Drawing.Color.White;
            this.infoBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoBeginDate.Location = new System.Drawing.Point(83, 117);
            this.infoBeginDate.Name = "infoBeginDate";
            this.infoBeginDate.ReadOnly = true;
            this.infoBeginDate.Size = new System.Drawing.Size(120, 22);
            this.infoBeginDate.TabIndex = 71;
            this.infoBeginDate.Value = null;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(234, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEndDate
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColorDisabled = System.Drawing.Color.White;
            this.infoEndDate.Appearance = appearance2;
            this.infoEndDate.BackColor = System.Drawing.Color.White;
            this.infoEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.infoEndDate.Location = new System.Drawing.Point(300, 117);
            this.infoEndDate.Name = "infoEndDate";
            this.infoEndDate.ReadOnly = true;
            this.infoEndDate.Size = new System.Drawing.Size(119, 22);
            this.infoEndDate.TabIndex = 72;
            this.infoEndDate.Value = null;
            // 
            // infoCustomer
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance3;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(83, 48);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(336, 22);
            this.infoCustomer.TabIndex = 41;
            // 
            // lbOperatorDepartment
            // 
            this.lbOperatorDepartment.ForeColor = System.Drawing.Color.Black;
            this.lbOperatorDepartment.Location = new System.Drawing.Point(224, 144);
            this.lbOperatorDepartment.Name = "lbOperatorDepartment";
            this.lbOperatorDepartment.Size = new System.Drawing.Size(73, 17);
            this.lbOperatorDepartment.TabIndex = 42;
            this.lbOperatorDepartment.Text = "所属部门";
            this.lbOperatorDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoOperatorDepartment
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.infoOperatorDepartment.Appearance = appearance4;
            this.infoOperatorDepartment.BackColor = System.Drawing.Color.White;
            this.infoOperatorDepartment.Location = new System.Drawing.Point(300, 140);
            this.infoOperatorDepartment.Name = "infoOperatorDepartment";
            this.infoOperatorDepartment.ReadOnly = true;
            this.infoOperatorDepartment.Size = new System.Drawing.Size(119, 22);
            this.infoOperatorDepartment.TabIndex = 82;
            this.infoOperatorDepartment.TabStop = false;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(11, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 16);
            this.label7.TabIndex = 31;
            this.label7.Text = "客户名称";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(11, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 16);
            this.label6.TabIndex = 40;
            this.label6.Text = "业务员";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAgreementID
            // 
            this.infoAgreementID.Location = new System.Drawing.Point(83, 20);
            this.infoAgreementID.Name = "infoAgreementID";
            this.infoAgreementID.ReadOnly = true;
            this.infoAgreementID.Size = new System.Drawing.Size(120, 22);
            this.infoAgreementID.TabIndex = 11;
            this.infoAgreementID.TabStop = false;
            // 
            // infoOperatorUser
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Appearance = appearance5;
            this.infoOperatorUser.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Location = new System.Drawing.Point(83, 140);
            this.infoOperatorUser.Name = "infoOperatorUser";
            this.infoOperatorUser.ReadOnly = true;
            this.infoOperatorUser.Size = new System.Drawing.Size(120, 22);
            this.infoOperatorUser.TabIndex = 81;
            // 
            // infoCompanyNo
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.infoCompanyNo.Appearance = appearance6;
            this.infoCompanyNo.BackColor = System.Drawing.Color.White;
            this.infoCompanyNo.Location = new System.Drawing.Point(300, 94);
            this.infoCompanyNo.Name = "infoCompanyNo";
            this.infoCompanyNo.ReadOnly = true;
            this.infoCompanyNo.Size = new System.Drawing.Size(119, 22);
            this.infoCompanyNo.TabIndex = 62;
            // 
            // infoCompany
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.infoCompany.Appearance = appearance7;
            this.infoCompany.BackColor = System.Drawing.Color.White;
            this.infoCompany.Location = new System.Drawing.Point(83, 71);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(336, 22);
            this.infoCompany.TabIndex = 51;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(226, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 21);
            this.label5.TabIndex = 38;
            this.label5.Text = "公司协议号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerNo
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.infoCustomerNo.Appearance = appearance8;
            this.infoCustomerNo.BackColor = System.Drawing.Color.White;
            this.infoCustomerNo.Location = new System.Drawing.Point(83, 94);
            this.infoCustomerNo.Name = "infoCustomerNo";
            this.infoCustomerNo.ReadOnly = true;
            this.infoCustomerNo.Size = new System.Drawing.Size(120, 22);
            this.infoCustomerNo.TabIndex = 61;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(11, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 16);
            this.label4.TabIndex = 36;
            this.label4.Text = " 所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(11, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 21);
            this.label3.TabIndex = 34;
            this.label3.Text = "客户协议号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(11, 168);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 16);
            this.label9.TabIndex = 44;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.infoRemark.Appearance = appearance9;
            this.infoRemark.BackColor = System.Drawing.Color.White;
            this.infoRemark.Location = new System.Drawing.Point(83, 163);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.ReadOnly = true;
            this.infoRemark.Size = new System.Drawing.Size(336, 30);
            this.infoRemark.TabIndex = 91;
            // 
            // ultGridProject
            // 
            this.ultGridProject.DataMember = "Project";
            this.ultGridProject.DataSource = this.ds;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridProject.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 55;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 151;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 71;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 97;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 142;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 46;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultGridProject.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGridProject.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridProject.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridProject.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridProject.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ultGridProject.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridProject.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ultGridProject.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridProject.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridProject.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridProject.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ultGridProject.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridProject.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridProject.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridProject.DisplayLayout.Override.CellAppearance = appearance17;
            this.ultGridProject.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridProject.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridProject.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.ultGridProject.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ultGridProject.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridProject.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.ultGridProject.DisplayLayout.Override.RowAppearance = appearance20;
            this.ultGridProject.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridProject.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ultGridProject.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridProject.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridProject.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGridProject.Location = new System.Drawing.Point(3, 17);
            this.ultGridProject.Name = "ultGridProject";
            this.ultGridProject.Size = new System.Drawing.Size(603, 183);
            this.ultGridProject.TabIndex = 350;
            this.ultGridProject.Text = "ultraGrid2";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable3,
            this.dataTable4,
            this.dataTable5});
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
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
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
            // 客户名称
            // 
            this.客户名称.Caption = "客户名称";
            this.客户名称.ColumnName = "客户名称";
            // 
            // 所属公司ID
            // 
            this.所属公司ID.Caption = "所属公司ID";
            this.所属公司ID.ColumnName = "所属公司ID";
            this.所属公司ID.DataType = typeof(int);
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
            // OperatorUser
            // 
            this.OperatorUser.Caption = "业务员";
            this.OperatorUser.ColumnName = "业务员";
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
            this.ag_OperatorUserID.Caption = "业务员ID";
            this.ag_OperatorUserID.ColumnName = "业务员ID";
            this.ag_OperatorUserID.DataType = typeof(int);
            // 
            // ag_OperatorDepartmentID
            // 
            this.ag_OperatorDepartmentID.Caption = "所属部门ID";
            this.ag_OperatorDepartmentID.ColumnName = "所属部门ID";
            this.ag_OperatorDepartmentID.DataType = typeof(int);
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
            // ag_ConfirmUserID
            // 
            this.ag_ConfirmUserID.Caption = "审核人ID";
            this.ag_ConfirmUserID.ColumnName = "审核人ID";
            this.ag_ConfirmUserID.DataType = typeof(int);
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
            this.dataColumn1.ColumnName = "中介公司ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "中介公司";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "合作部门ID";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "合作部门";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "佣金";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "合作费用";
            this.dataColumn12.DataType = typeof(double);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "合作内容";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "合同金额";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "预付金额";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "尾款";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "所属部门";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20});
            this.dataTable3.TableName = "Project";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "项目ID";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "项目";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "任务ID";
            this.dataColumn17.DataType = typeof(int);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "状态";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "完成描述";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "附言";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn33,
            this.dataColumn38,
            this.dataColumn4});
            this.dataTable4.TableName = "Rec";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "协议收入ID";
            this.dataColumn21.DataType = typeof(int);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "协议ID";
            this.dataColumn22.DataType = typeof(int);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "收入类别ID";
            this.dataColumn23.DataType = typeof(int);
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "收入类别";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "收入项目ID";
            this.dataColumn25.DataType = typeof(int);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "收入项目";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "币种";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "金额";
            this.dataColumn28.DataType = typeof(double);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "发生日期";
            this.dataColumn29.DataType = typeof(System.DateTime);
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "开票项目";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "业务应收ID";
            this.dataColumn33.DataType = typeof(int);
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "更新时间";
            this.dataColumn38.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "已开票金额";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataTable5
            // 
            this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46,
            this.dataColumn47,
            this.dataColumn48,
            this.dataColumn49,
            this.dataColumn50,
            this.dataColumn51,
            this.dataColumn52,
            this.dataColumn53,
            this.dataColumn54,
            this.dataColumn55,
            this.dataColumn5,
            this.dataColumn14});
            this.dataTable5.TableName = "Pay";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "协议支出ID";
            this.dataColumn39.DataType = typeof(int);
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "协议ID";
            this.dataColumn40.DataType = typeof(int);
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "支出类别ID";
            this.dataColumn41.DataType = typeof(int);
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "支出类别";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "支出项目ID";
            this.dataColumn43.DataType = typeof(int);
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "支出项目";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "币种";
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "金额";
            this.dataColumn46.DataType = typeof(double);
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "发生日期";
            this.dataColumn47.DataType = typeof(System.DateTime);
            // 
            // dataColumn48
            // 
            this.dataColumn48.ColumnName = "业务支出ID";
            this.dataColumn48.DataType = typeof(int);
            // 
            // dataColumn49
            // 
            this.dataColumn49.ColumnName = "客户ID";
            this.dataColumn49.DataType = typeof(int);
            // 
            // dataColumn50
            // 
            this.dataColumn50.ColumnName = "客户名称";
            // 
            // dataColumn51
            // 
            this.dataColumn51.ColumnName = "部门ID";
            this.dataColumn51.DataType = typeof(int);
            // 
            // dataColumn52
            // 
            this.dataColumn52.ColumnName = "部门";
            // 
            // dataColumn53
            // 
            this.dataColumn53.ColumnName = "经办人ID";
            this.dataColumn53.DataType = typeof(int);
            // 
            // dataColumn54
            // 
            this.dataColumn54.ColumnName = "经办人";
            // 
            // dataColumn55
            // 
            this.dataColumn55.ColumnName = "更新时间";
            this.dataColumn55.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "明细项目";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "付款单ID";
            this.dataColumn14.DataType = typeof(int);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultGridProject);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(432, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(609, 203);
            this.groupBox1.TabIndex = 352;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "协议项目(双击明细行显示客户需求跟踪窗口)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ultGridRec);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1041, 179);
            this.groupBox2.TabIndex = 353;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收入项目";
            // 
            // ultGridRec
            // 
            this.ultGridRec.DataMember = "Rec";
            this.ultGridRec.DataSource = this.ds;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridRec.DisplayLayout.Appearance = appearance22;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 83;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 50;
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn14.Width = 92;
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn16.Width = 113;
            ultraGridColumn17.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn17.Header.VisiblePosition = 10;
            ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn18.Header.VisiblePosition = 12;
            ultraGridColumn18.Width = 105;
            ultraGridColumn19.Header.VisiblePosition = 11;
            ultraGridColumn19.Width = 77;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn19});
            this.ultGridRec.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGridRec.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridRec.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridRec.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridRec.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.ultGridRec.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridRec.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.ultGridRec.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridRec.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridRec.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridRec.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.ultGridRec.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridRec.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridRec.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridRec.DisplayLayout.Override.CellAppearance = appearance29;
            this.ultGridRec.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridRec.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridRec.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.ultGridRec.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.ultGridRec.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridRec.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.ultGridRec.DisplayLayout.Override.RowAppearance = appearance32;
            this.ultGridRec.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridRec.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.ultGridRec.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridRec.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridRec.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridRec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGridRec.Location = new System.Drawing.Point(3, 48);
            this.ultGridRec.Name = "ultGridRec";
            this.ultGridRec.Size = new System.Drawing.Size(1035, 128);
            this.ultGridRec.TabIndex = 350;
            this.ultGridRec.Text = "ultraGrid2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnRecDel);
            this.panel3.Controls.Add(this.btnRecNew);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1035, 31);
            this.panel3.TabIndex = 352;
            // 
            // btnRecDel
            // 
            this.btnRecDel.Location = new System.Drawing.Point(40, 5);
            this.btnRecDel.Name = "btnRecDel";
            this.btnRecDel.Size = new System.Drawing.Size(21, 21);
            this.btnRecDel.TabIndex = 2;
            this.btnRecDel.Text = "-";
            this.btnRecDel.UseVisualStyleBackColor = true;
            // 
            // btnRecNew
            // 
            this.btnRecNew.Location = new System.Drawing.Point(13, 5);
            this.btnRecNew.Name = "btnRecNew";
            this.btnRecNew.Size = new System.Drawing.Size(21, 21);
            this.btnRecNew.TabIndex = 0;
            this.btnRecNew.Text = "+";
            this.btnRecNew.UseVisualStyleBackColor = true;
            // 
            // groupBoxPay
            // 
            this.groupBoxPay.Controls.Add(this.ultGridPay);
            this.groupBoxPay.Controls.Add(this.panel2);
            this.groupBoxPay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxPay.Location = new System.Drawing.Point(0, 179);
            this.groupBoxPay.Name = "groupBoxPay";
            this.groupBoxPay.Size = new System.Drawing.Size(1041, 184);
            this.groupBoxPay.TabIndex = 354;
            this.groupBoxPay.TabStop = false;
            this.groupBoxPay.Text = "支出项目";
            // 
            // ultGridPay
            // 
            this.ultGridPay.DataMember = "Pay";
            this.ultGridPay.DataSource = this.ds;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridPay.DisplayLayout.Appearance = appearance34;
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn23.Width = 88;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn26.Header.VisiblePosition = 7;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 8;
            ultraGridColumn28.Header.VisiblePosition = 9;
            ultraGridColumn29.Header.VisiblePosition = 16;
            ultraGridColumn29.Width = 77;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 11;
            ultraGridColumn32.Header.VisiblePosition = 12;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 13;
            ultraGridColumn33.Width = 92;
            ultraGridColumn34.Header.VisiblePosition = 14;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 15;
            ultraGridColumn35.Width = 51;
            ultraGridColumn36.Header.VisiblePosition = 18;
            ultraGridColumn36.Width = 87;
            ultraGridColumn37.Header.VisiblePosition = 6;
            ultraGridColumn38.Header.VisiblePosition = 17;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
            this.ultGridPay.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultGridPay.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridPay.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance35.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridPay.DisplayLayout.GroupByBox.Appearance = appearance35;
            appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridPay.DisplayLayout.GroupByBox.BandLabelAppearance = appearance36;
            this.ultGridPay.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance37.BackColor2 = System.Drawing.SystemColors.Control;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridPay.DisplayLayout.GroupByBox.PromptAppearance = appearance37;
            this.ultGridPay.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridPay.DisplayLayout.MaxRowScrollRegions = 1;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridPay.DisplayLayout.Override.ActiveCellAppearance = appearance38;
            appearance39.BackColor = System.Drawing.SystemColors.Highlight;
            appearance39.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridPay.DisplayLayout.Override.ActiveRowAppearance = appearance39;
            this.ultGridPay.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridPay.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridPay.DisplayLayout.Override.CardAreaAppearance = appearance40;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            appearance41.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridPay.DisplayLayout.Override.CellAppearance = appearance41;
            this.ultGridPay.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridPay.DisplayLayout.Override.CellPadding = 0;
            appearance42.BackColor = System.Drawing.SystemColors.Control;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridPay.DisplayLayout.Override.GroupByRowAppearance = appearance42;
            appearance43.TextHAlignAsString = "Left";
            this.ultGridPay.DisplayLayout.Override.HeaderAppearance = appearance43;
            this.ultGridPay.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridPay.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            this.ultGridPay.DisplayLayout.Override.RowAppearance = appearance44;
            this.ultGridPay.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridPay.DisplayLayout.Override.TemplateAddRowAppearance = appearance45;
            this.ultGridPay.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridPay.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridPay.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGridPay.Location = new System.Drawing.Point(3, 48);
            this.ultGridPay.Name = "ultGridPay";
            this.ultGridPay.Size = new System.Drawing.Size(1035, 133);
            this.ultGridPay.TabIndex = 350;
            this.ultGridPay.Text = "ultraGrid2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnPayDel);
            this.panel2.Controls.Add(this.btnPayNew);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1035, 31);
            this.panel2.TabIndex = 351;
            // 
            // btnPayDel
            // 
            this.btnPayDel.Location = new System.Drawing.Point(40, 5);
            this.btnPayDel.Name = "btnPayDel";
            this.btnPayDel.Size = new System.Drawing.Size(21, 21);
            this.btnPayDel.TabIndex = 1;
            this.btnPayDel.Text = "-";
            this.btnPayDel.UseVisualStyleBackColor = true;
            // 
            // btnPayNew
            // 
            this.btnPayNew.Location = new System.Drawing.Point(13, 5);
            this.btnPayNew.Name = "btnPayNew";
            this.btnPayNew.Size = new System.Drawing.Size(21, 21);
            this.btnPayNew.TabIndex = 0;
            this.btnPayNew.Text = "+";
            this.btnPayNew.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.groupBox1);
            this.panel11.Controls.Add(this.gpbBasic);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1041, 203);
            this.panel11.TabIndex = 355;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox2);
            this.panel4.Controls.Add(this.groupBoxPay);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 203);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1041, 363);
            this.panel4.TabIndex = 356;
            // 
            // frmConsultEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 628);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = true;
            this.Name = "frmConsultEdit";
            this.Text = "综合咨询";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbBasic.ResumeLayout(false);
            this.gpbBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgreementID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGridRec)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBoxPay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGridPay)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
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
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAgreementID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridProject;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridRec;
        private System.Windows.Forms.GroupBox groupBoxPay;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridPay;
        private System.Windows.Forms.Panel panel11;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn 协议ID;
        private System.Data.DataColumn 客户ID;
        private System.Data.DataColumn 客户名称;
        private System.Data.DataColumn 所属公司ID;
        private System.Data.DataColumn cp_Company;
        private System.Data.DataColumn ag_StartDT;
        private System.Data.DataColumn ag_EndDT;
        private System.Data.DataColumn ag_UpdateUserID;
        private System.Data.DataColumn ag_UpdateDT;
        private System.Data.DataColumn OperatorUser;
        private System.Data.DataColumn ag_CustomerAgreementNo;
        private System.Data.DataColumn ag_CompanyAgreementNo;
        private System.Data.DataColumn ag_OperatorUserID;
        private System.Data.DataColumn ag_OperatorDepartmentID;
        private System.Data.DataColumn ag_Remark;
        private System.Data.DataColumn ag_CancelDT;
        private System.Data.DataColumn ag_CancelReason;
        private System.Data.DataColumn UpdateUser;
        private System.Data.DataColumn ag_ConfirmUserID;
        private System.Data.DataColumn ConfirmUser;
        private System.Data.DataColumn ag_ConfirmDT;
        private System.Data.DataColumn OperatorDepartment;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataTable dataTable5;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataColumn dataColumn47;
        private System.Data.DataColumn dataColumn48;
        private System.Data.DataColumn dataColumn49;
        private System.Data.DataColumn dataColumn50;
        private System.Data.DataColumn dataColumn51;
        private System.Data.DataColumn dataColumn52;
        private System.Data.DataColumn dataColumn53;
        private System.Data.DataColumn dataColumn54;
        private System.Data.DataColumn dataColumn55;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnPayNew;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnRecNew;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn14;
        private System.Windows.Forms.Button btnPayDel;
        private System.Windows.Forms.Button btnRecDel;
        private System.Windows.Forms.Panel panel4;
    }
}
