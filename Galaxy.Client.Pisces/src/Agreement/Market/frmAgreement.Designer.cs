namespace Galaxy.Client.Pisces.Agreement.Market
{
    partial class frmAgreement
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("协议", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议结束日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议评审流转编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费率or定额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托年度");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托资格认定");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托联合年检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托流转税补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托企业所得税补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托个人所得税补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财政补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一般年检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联合年检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇算清缴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("纳税申报");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("培训服务");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("服务费");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票周期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算周期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("信用等级");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMS邮寄信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票张数限额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入会时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("子业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("子业务类别ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购票");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("红票");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("认证");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("抄税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("取票");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("送票");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("寄票");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分寄");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("取回单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("资料报送");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("租用设备");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("远程开票");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("抄税不清卡");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销项平台");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进项平台");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理记账");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("其他");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目操作人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否开票");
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.label6 = new System.Windows.Forms.Label();
            this.infoCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCancelStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoConfirmStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.labCustomerAgreementNo = new System.Windows.Forms.Label();
            this.infoCustomerAgreementNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCompanyAgreementNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.ag_AgreementID = new System.Data.DataColumn();
            this.cm_FullName = new System.Data.DataColumn();
            this.cp_Company = new System.Data.DataColumn();
            this.ag_StartDT = new System.Data.DataColumn();
            this.ag_EndDT = new System.Data.DataColumn();
            this.ag_UpdateDT = new System.Data.DataColumn();
            this.RemarkCount = new System.Data.DataColumn();
            this.OperatorUser = new System.Data.DataColumn();
            this.ag_CustomerAgreementNo = new System.Data.DataColumn();
            this.ag_CompanyAgreementNo = new System.Data.DataColumn();
            this.ag_Remark = new System.Data.DataColumn();
            this.ag_CancelDT = new System.Data.DataColumn();
            this.ag_CancelReason = new System.Data.DataColumn();
            this.ag_AgreementAuditNo = new System.Data.DataColumn();
            this.UpdateUser = new System.Data.DataColumn();
            this.ConfirmUser = new System.Data.DataColumn();
            this.ag_ConfirmDT = new System.Data.DataColumn();
            this.OperatorDepartment = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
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
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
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
            this.infoSubBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_SubBusinessCategory = new System.Windows.Forms.Label();
            this.chkShowMore = new System.Windows.Forms.CheckBox();
            this.lb_infoOperatorUser = new System.Windows.Forms.Label();
            this.infoOperatorUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_InfoTELLERARemark = new System.Windows.Forms.Label();
            this.infoTELLERARemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerAgreementNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyAgreementNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSubBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTELLERARemark)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.lb_InfoTELLERARemark);
            this.grpQuickQuery.Controls.Add(this.infoTELLERARemark);
            this.grpQuickQuery.Controls.Add(this.lb_infoOperatorUser);
            this.grpQuickQuery.Controls.Add(this.infoOperatorUser);
            this.grpQuickQuery.Controls.Add(this.chkShowMore);
            this.grpQuickQuery.Controls.Add(this.infoSubBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.lb_SubBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoCustomerAgreementNo);
            this.grpQuickQuery.Controls.Add(this.infoCode);
            this.grpQuickQuery.Controls.Add(this.infoCompanyAgreementNo);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.infoCancelStatus);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.labCustomerAgreementNo);
            this.grpQuickQuery.Controls.Add(this.infoConfirmStatus);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Size = new System.Drawing.Size(1170, 86);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 52;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Width = 139;
            ultraGridColumn3.Header.VisiblePosition = 42;
            ultraGridColumn3.Width = 67;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 71;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 66;
            ultraGridColumn6.Header.VisiblePosition = 41;
            ultraGridColumn6.Width = 64;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn8.Header.Caption = "招商人";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 58;
            ultraGridColumn9.Header.VisiblePosition = 20;
            ultraGridColumn9.Width = 87;
            ultraGridColumn10.Header.VisiblePosition = 14;
            ultraGridColumn10.Width = 87;
            ultraGridColumn11.Header.VisiblePosition = 15;
            ultraGridColumn12.Header.VisiblePosition = 43;
            ultraGridColumn12.Width = 72;
            ultraGridColumn13.Header.VisiblePosition = 44;
            ultraGridColumn13.Width = 78;
            ultraGridColumn14.Header.VisiblePosition = 21;
            ultraGridColumn14.Width = 87;
            ultraGridColumn15.Header.VisiblePosition = 40;
            ultraGridColumn15.Width = 50;
            ultraGridColumn16.Header.VisiblePosition = 38;
            ultraGridColumn16.Width = 52;
            ultraGridColumn17.Header.VisiblePosition = 39;
            ultraGridColumn17.Width = 72;
            ultraGridColumn18.Header.Caption = "招商人部门";
            ultraGridColumn18.Header.VisiblePosition = 9;
            ultraGridColumn18.Width = 74;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.Width = 68;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.Width = 55;
            ultraGridColumn21.Header.VisiblePosition = 24;
            ultraGridColumn21.Width = 73;
            ultraGridColumn22.Header.VisiblePosition = 25;
            ultraGridColumn23.Header.VisiblePosition = 26;
            ultraGridColumn23.Width = 66;
            ultraGridColumn24.Header.VisiblePosition = 27;
            ultraGridColumn24.Width = 64;
            ultraGridColumn25.Header.VisiblePosition = 28;
            ultraGridColumn25.Width = 62;
            ultraGridColumn26.Header.VisiblePosition = 29;
            ultraGridColumn27.Header.VisiblePosition = 30;
            ultraGridColumn27.Width = 76;
            ultraGridColumn28.Header.VisiblePosition = 31;
            ultraGridColumn28.Width = 72;
            ultraGridColumn29.Header.VisiblePosition = 32;
            ultraGridColumn29.Width = 62;
            ultraGridColumn30.Header.VisiblePosition = 33;
            ultraGridColumn30.Width = 62;
            ultraGridColumn31.Header.VisiblePosition = 34;
            ultraGridColumn31.Width = 64;
            ultraGridColumn32.Header.VisiblePosition = 35;
            ultraGridColumn32.Width = 63;
            ultraGridColumn33.Header.VisiblePosition = 36;
            ultraGridColumn33.Width = 62;
            ultraGridColumn34.Header.VisiblePosition = 37;
            ultraGridColumn34.Width = 63;
            ultraGridColumn35.Header.VisiblePosition = 11;
            ultraGridColumn36.Header.VisiblePosition = 19;
            ultraGridColumn36.Width = 60;
            ultraGridColumn37.Header.VisiblePosition = 45;
            ultraGridColumn37.Width = 64;
            ultraGridColumn38.Header.VisiblePosition = 13;
            ultraGridColumn38.Width = 67;
            ultraGridColumn39.Header.VisiblePosition = 12;
            ultraGridColumn39.Width = 68;
            ultraGridColumn40.Header.VisiblePosition = 46;
            ultraGridColumn40.Width = 65;
            ultraGridColumn41.Header.VisiblePosition = 22;
            ultraGridColumn42.Header.VisiblePosition = 23;
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridColumn44.Header.VisiblePosition = 16;
            ultraGridColumn45.Header.VisiblePosition = 17;
            ultraGridColumn45.Width = 151;
            ultraGridColumn46.Header.VisiblePosition = 47;
            ultraGridColumn47.Header.VisiblePosition = 48;
            ultraGridColumn48.Header.VisiblePosition = 49;
            ultraGridColumn49.Header.VisiblePosition = 50;
            ultraGridColumn50.Header.VisiblePosition = 51;
            ultraGridColumn51.Header.VisiblePosition = 52;
            ultraGridColumn52.Header.VisiblePosition = 53;
            ultraGridColumn53.Header.VisiblePosition = 54;
            ultraGridColumn54.Header.VisiblePosition = 55;
            ultraGridColumn55.Header.VisiblePosition = 56;
            ultraGridColumn56.Header.VisiblePosition = 57;
            ultraGridColumn57.Header.VisiblePosition = 58;
            ultraGridColumn58.Header.VisiblePosition = 59;
            ultraGridColumn59.Header.VisiblePosition = 60;
            ultraGridColumn60.Header.VisiblePosition = 61;
            ultraGridColumn61.Header.VisiblePosition = 62;
            ultraGridColumn62.Header.VisiblePosition = 63;
            ultraGridColumn63.Header.VisiblePosition = 64;
            ultraGridColumn64.Header.VisiblePosition = 65;
            ultraGridColumn65.Header.VisiblePosition = 66;
            ultraGridColumn66.Header.VisiblePosition = 10;
            ultraGridColumn67.Header.VisiblePosition = 18;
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
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67});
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
            this.ultGrid.Location = new System.Drawing.Point(0, 86);
            this.ultGrid.Size = new System.Drawing.Size(1170, 350);
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(193, 21);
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
            this.infoCode.Location = new System.Drawing.Point(262, 20);
            this.infoCode.Name = "infoCode";
            this.infoCode.Size = new System.Drawing.Size(97, 22);
            this.infoCode.TabIndex = 324;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(89, 48);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(97, 22);
            this.infoCompany.TabIndex = 323;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(20, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 322;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCancelStatus
            // 
            this.infoCancelStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCancelStatus.Location = new System.Drawing.Point(646, 48);
            this.infoCancelStatus.Name = "infoCancelStatus";
            this.infoCancelStatus.Size = new System.Drawing.Size(97, 22);
            this.infoCancelStatus.TabIndex = 320;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(577, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 19);
            this.label7.TabIndex = 319;
            this.label7.Text = "终止状态";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoConfirmStatus
            // 
            this.infoConfirmStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoConfirmStatus.Location = new System.Drawing.Point(646, 20);
            this.infoConfirmStatus.Name = "infoConfirmStatus";
            this.infoConfirmStatus.Size = new System.Drawing.Size(97, 22);
            this.infoConfirmStatus.TabIndex = 318;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(577, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 18);
            this.label4.TabIndex = 317;
            this.label4.Text = "确认状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCustomerAgreementNo
            // 
            this.labCustomerAgreementNo.ForeColor = System.Drawing.Color.Black;
            this.labCustomerAgreementNo.Location = new System.Drawing.Point(368, 21);
            this.labCustomerAgreementNo.Name = "labCustomerAgreementNo";
            this.labCustomerAgreementNo.Size = new System.Drawing.Size(93, 19);
            this.labCustomerAgreementNo.TabIndex = 316;
            this.labCustomerAgreementNo.Text = "客户协议编号";
            this.labCustomerAgreementNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomerAgreementNo
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.infoCustomerAgreementNo.Appearance = appearance11;
            this.infoCustomerAgreementNo.BackColor = System.Drawing.Color.White;
            this.infoCustomerAgreementNo.Location = new System.Drawing.Point(465, 20);
            this.infoCustomerAgreementNo.Name = "infoCustomerAgreementNo";
            this.infoCustomerAgreementNo.Size = new System.Drawing.Size(97, 22);
            this.infoCustomerAgreementNo.TabIndex = 315;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(20, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 18);
            this.label5.TabIndex = 310;
            this.label5.Text = "客户";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance12;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(89, 20);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(97, 22);
            this.infoCustomer.TabIndex = 309;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(365, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 19);
            this.label1.TabIndex = 292;
            this.label1.Text = "公司协议编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompanyAgreementNo
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.infoCompanyAgreementNo.Appearance = appearance13;
            this.infoCompanyAgreementNo.BackColor = System.Drawing.Color.White;
            this.infoCompanyAgreementNo.Location = new System.Drawing.Point(465, 48);
            this.infoCompanyAgreementNo.Name = "infoCompanyAgreementNo";
            this.infoCompanyAgreementNo.Size = new System.Drawing.Size(97, 22);
            this.infoCompanyAgreementNo.TabIndex = 291;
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
            this.cm_FullName,
            this.cp_Company,
            this.ag_StartDT,
            this.ag_EndDT,
            this.ag_UpdateDT,
            this.RemarkCount,
            this.OperatorUser,
            this.ag_CustomerAgreementNo,
            this.ag_CompanyAgreementNo,
            this.ag_Remark,
            this.ag_CancelDT,
            this.ag_CancelReason,
            this.ag_AgreementAuditNo,
            this.UpdateUser,
            this.ConfirmUser,
            this.ag_ConfirmDT,
            this.OperatorDepartment,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn9,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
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
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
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
            this.dataColumn49});
            this.dataTable1.TableName = "协议";
            // 
            // ag_AgreementID
            // 
            this.ag_AgreementID.Caption = "协议ID";
            this.ag_AgreementID.ColumnName = "协议ID";
            this.ag_AgreementID.DataType = typeof(int);
            // 
            // cm_FullName
            // 
            this.cm_FullName.Caption = "客户名称";
            this.cm_FullName.ColumnName = "客户名称";
            // 
            // cp_Company
            // 
            this.cp_Company.Caption = "所属公司";
            this.cp_Company.ColumnName = "所属公司简称";
            // 
            // ag_StartDT
            // 
            this.ag_StartDT.Caption = "起始日期";
            this.ag_StartDT.ColumnName = "协议起始日期";
            this.ag_StartDT.DataType = typeof(System.DateTime);
            // 
            // ag_EndDT
            // 
            this.ag_EndDT.Caption = "结束日期";
            this.ag_EndDT.ColumnName = "协议结束日期";
            this.ag_EndDT.DataType = typeof(System.DateTime);
            // 
            // ag_UpdateDT
            // 
            this.ag_UpdateDT.Caption = "更新日期";
            this.ag_UpdateDT.ColumnName = "更新日期";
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
            // ag_Remark
            // 
            this.ag_Remark.Caption = "备注";
            this.ag_Remark.ColumnName = "备注";
            // 
            // ag_CancelDT
            // 
            this.ag_CancelDT.Caption = "终止日期";
            this.ag_CancelDT.ColumnName = "协议终止日期";
            this.ag_CancelDT.DataType = typeof(System.DateTime);
            // 
            // ag_CancelReason
            // 
            this.ag_CancelReason.Caption = "终止原因";
            this.ag_CancelReason.ColumnName = "协议终止原因";
            // 
            // ag_AgreementAuditNo
            // 
            this.ag_AgreementAuditNo.Caption = "评审流转编号";
            this.ag_AgreementAuditNo.ColumnName = "协议评审流转编号";
            // 
            // UpdateUser
            // 
            this.UpdateUser.Caption = "更新人";
            this.UpdateUser.ColumnName = "更新人";
            // 
            // ConfirmUser
            // 
            this.ConfirmUser.Caption = "确认人";
            this.ConfirmUser.ColumnName = "确认人";
            // 
            // ag_ConfirmDT
            // 
            this.ag_ConfirmDT.Caption = "确认日期";
            this.ag_ConfirmDT.ColumnName = "确认日期";
            this.ag_ConfirmDT.DataType = typeof(System.DateTime);
            // 
            // OperatorDepartment
            // 
            this.OperatorDepartment.Caption = "经办人部门";
            this.OperatorDepartment.ColumnName = "经办人部门";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "客户编码";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "客户ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "结算方式";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "费率or定额";
            this.dataColumn4.DataType = typeof(decimal);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "委托年度";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "资格认定";
            this.dataColumn6.ColumnName = "委托资格认定";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "联合年检";
            this.dataColumn7.ColumnName = "委托联合年检";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "流转税";
            this.dataColumn8.ColumnName = "委托流转税补贴";
            this.dataColumn8.DataType = typeof(bool);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "企业所得税";
            this.dataColumn10.ColumnName = "委托企业所得税补贴";
            this.dataColumn10.DataType = typeof(bool);
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "个人所得税";
            this.dataColumn11.ColumnName = "委托个人所得税补贴";
            this.dataColumn11.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "财政补贴";
            this.dataColumn12.DataType = typeof(bool);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "一般年检";
            this.dataColumn13.DataType = typeof(bool);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "联合年检";
            this.dataColumn14.DataType = typeof(bool);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "汇算清缴";
            this.dataColumn15.DataType = typeof(bool);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "纳税申报";
            this.dataColumn16.DataType = typeof(bool);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "培训服务";
            this.dataColumn9.DataType = typeof(bool);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "服务费";
            this.dataColumn17.DataType = typeof(decimal);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "责任人";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "开票人";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "开票周期";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "结算周期";
            this.dataColumn21.DataType = typeof(int);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "信用等级";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "EMS邮寄信息";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "开票张数限额";
            this.dataColumn24.DataType = typeof(int);
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "入会日期";
            this.dataColumn25.ColumnName = "入会时间";
            this.dataColumn25.DataType = typeof(System.DateTime);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "开票描述";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "子业务类别";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "子业务类别ID";
            this.dataColumn28.DataType = typeof(int);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "开票";
            this.dataColumn29.DataType = typeof(bool);
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "购票";
            this.dataColumn30.DataType = typeof(bool);
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "红票";
            this.dataColumn31.DataType = typeof(bool);
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "认证";
            this.dataColumn32.DataType = typeof(bool);
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "抄税";
            this.dataColumn33.DataType = typeof(bool);
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "取票";
            this.dataColumn34.DataType = typeof(bool);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "送票";
            this.dataColumn35.DataType = typeof(bool);
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "寄票";
            this.dataColumn36.DataType = typeof(bool);
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "分寄";
            this.dataColumn37.DataType = typeof(bool);
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "取回单";
            this.dataColumn38.DataType = typeof(bool);
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "资料报送";
            this.dataColumn39.DataType = typeof(bool);
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "租用设备";
            this.dataColumn40.DataType = typeof(bool);
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "远程开票";
            this.dataColumn41.DataType = typeof(bool);
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "抄税不清卡";
            this.dataColumn42.DataType = typeof(bool);
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "销项平台";
            this.dataColumn43.DataType = typeof(bool);
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "进项平台";
            this.dataColumn44.DataType = typeof(bool);
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "代理记账";
            this.dataColumn45.DataType = typeof(bool);
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "申报";
            this.dataColumn46.DataType = typeof(bool);
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "其他";
            this.dataColumn47.DataType = typeof(bool);
            // 
            // dataColumn48
            // 
            this.dataColumn48.Caption = "项目操作人";
            this.dataColumn48.ColumnName = "项目操作人";
            // 
            // dataColumn49
            // 
            this.dataColumn49.ColumnName = "是否开票";
            this.dataColumn49.DataType = typeof(bool);
            // 
            // infoSubBusinessCategory
            // 
            this.infoSubBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoSubBusinessCategory.Location = new System.Drawing.Point(822, 21);
            this.infoSubBusinessCategory.Name = "infoSubBusinessCategory";
            this.infoSubBusinessCategory.Size = new System.Drawing.Size(196, 22);
            this.infoSubBusinessCategory.TabIndex = 327;
            this.infoSubBusinessCategory.Visible = false;
            // 
            // lb_SubBusinessCategory
            // 
            this.lb_SubBusinessCategory.Location = new System.Drawing.Point(748, 25);
            this.lb_SubBusinessCategory.Name = "lb_SubBusinessCategory";
            this.lb_SubBusinessCategory.Size = new System.Drawing.Size(68, 16);
            this.lb_SubBusinessCategory.TabIndex = 326;
            this.lb_SubBusinessCategory.Text = "子业务类别";
            this.lb_SubBusinessCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lb_SubBusinessCategory.Visible = false;
            // 
            // chkShowMore
            // 
            this.chkShowMore.AutoSize = true;
            this.chkShowMore.Location = new System.Drawing.Point(1024, 26);
            this.chkShowMore.Name = "chkShowMore";
            this.chkShowMore.Size = new System.Drawing.Size(98, 17);
            this.chkShowMore.TabIndex = 328;
            this.chkShowMore.Text = "显示服务选项";
            this.chkShowMore.UseVisualStyleBackColor = true;
            // 
            // lb_infoOperatorUser
            // 
            this.lb_infoOperatorUser.Location = new System.Drawing.Point(190, 55);
            this.lb_infoOperatorUser.Name = "lb_infoOperatorUser";
            this.lb_infoOperatorUser.Size = new System.Drawing.Size(68, 15);
            this.lb_infoOperatorUser.TabIndex = 341;
            this.lb_infoOperatorUser.Text = "招商人";
            this.lb_infoOperatorUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoOperatorUser
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Appearance = appearance14;
            this.infoOperatorUser.BackColor = System.Drawing.Color.White;
            this.infoOperatorUser.Location = new System.Drawing.Point(262, 51);
            this.infoOperatorUser.Name = "infoOperatorUser";
            this.infoOperatorUser.ReadOnly = true;
            this.infoOperatorUser.Size = new System.Drawing.Size(97, 22);
            this.infoOperatorUser.TabIndex = 342;
            // 
            // lb_InfoTELLERARemark
            // 
            this.lb_InfoTELLERARemark.Location = new System.Drawing.Point(750, 53);
            this.lb_InfoTELLERARemark.Name = "lb_InfoTELLERARemark";
            this.lb_InfoTELLERARemark.Size = new System.Drawing.Size(68, 15);
            this.lb_InfoTELLERARemark.TabIndex = 343;
            this.lb_InfoTELLERARemark.Text = "项目操作人";
            this.lb_InfoTELLERARemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoTELLERARemark
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.infoTELLERARemark.Appearance = appearance15;
            this.infoTELLERARemark.BackColor = System.Drawing.Color.White;
            this.infoTELLERARemark.Location = new System.Drawing.Point(822, 49);
            this.infoTELLERARemark.Name = "infoTELLERARemark";
            this.infoTELLERARemark.ReadOnly = true;
            this.infoTELLERARemark.Size = new System.Drawing.Size(97, 22);
            this.infoTELLERARemark.TabIndex = 344;
            // 
            // frmAgreement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 436);
            this.Name = "frmAgreement";
            this.Text = "frmAgreement";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCancelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerAgreementNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyAgreementNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSubBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOperatorUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTELLERARemark)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCancelStatus;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoConfirmStatus;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerAgreementNo;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyAgreementNo;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn ag_AgreementID;
        private System.Data.DataColumn cm_FullName;
        private System.Data.DataColumn cp_Company;
        private System.Data.DataColumn ag_StartDT;
        private System.Data.DataColumn ag_EndDT;
        private System.Data.DataColumn ag_UpdateDT;
        private System.Data.DataColumn RemarkCount;
        private System.Data.DataColumn OperatorUser;
        private System.Data.DataColumn ag_CustomerAgreementNo;
        private System.Data.DataColumn ag_CompanyAgreementNo;
        private System.Data.DataColumn ag_Remark;
        private System.Data.DataColumn ag_CancelDT;
        private System.Data.DataColumn ag_CancelReason;
        private System.Data.DataColumn ag_AgreementAuditNo;
        private System.Data.DataColumn UpdateUser;
        private System.Data.DataColumn ConfirmUser;
        private System.Data.DataColumn ag_ConfirmDT;
        private System.Data.DataColumn OperatorDepartment;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        protected System.Windows.Forms.Label labCustomerAgreementNo;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoSubBusinessCategory;
        private System.Windows.Forms.Label lb_SubBusinessCategory;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataColumn dataColumn47;
        private System.Windows.Forms.CheckBox chkShowMore;
        private System.Windows.Forms.Label lb_infoOperatorUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoOperatorUser;
        private System.Windows.Forms.Label lb_InfoTELLERARemark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTELLERARemark;
        private System.Data.DataColumn dataColumn48;
        private System.Data.DataColumn dataColumn49;
    }
}
