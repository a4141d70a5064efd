namespace Galaxy.Client.Helix.CIQ
{
    partial class frmOut
    {
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_IQDecForm_Out", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出境通关单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务建议书ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进出口标识");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单明细数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检预录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检报检号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检发送版本号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检电子放行时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检查验时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检查验完成时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检公司助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检类别代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("施检机构代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("施检机构");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("目的机构代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("目的机构");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检登记号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业性质代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn465 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业性质");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检员编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联系人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("电话");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货人代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn466 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货人中文");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn468 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货人英文");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发货人代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn469 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发货人中文");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发货人英文");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn596 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输工具代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn598 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("运输工具");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn627 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("船名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn598664 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn892 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易方式代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn894 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贸易方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7948 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("信用证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("启运口岸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("启运口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到货口岸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到货口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("输往国家地区代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn524 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("输往国家地区");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44366 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发货日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44369 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货存地点");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44370 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("提运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44372 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到货日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44374 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关关区代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44375 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关关区");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44376 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否外商投资财产");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44379 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否退运");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标记及号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("特殊要求");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("随附单据");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5864 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所需单证");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所需单证正本份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所需单证副本份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新时间");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.dS = new System.Data.DataSet();
            this.v_IQDecForm_Out = new System.Data.DataTable();
            this.出境通关单ID = new System.Data.DataColumn();
            this.关务建议书ID = new System.Data.DataColumn();
            this.委托单ID = new System.Data.DataColumn();
            this.进出口标识ID = new System.Data.DataColumn();
            this.进出口标识 = new System.Data.DataColumn();
            this.商检状态 = new System.Data.DataColumn();
            this.商检通关单确认人 = new System.Data.DataColumn();
            this.商检通关单明细数 = new System.Data.DataColumn();
            this.商检预录入时间 = new System.Data.DataColumn();
            this.商检报检号 = new System.Data.DataColumn();
            this.商检发送版本号 = new System.Data.DataColumn();
            this.商检通关单号 = new System.Data.DataColumn();
            this.商检电子放行时间 = new System.Data.DataColumn();
            this.商检查验时间 = new System.Data.DataColumn();
            this.商检查验完成时间 = new System.Data.DataColumn();
            this.客户ID = new System.Data.DataColumn();
            this.客户名称 = new System.Data.DataColumn();
            this.客户助记码 = new System.Data.DataColumn();
            this.代理公司ID = new System.Data.DataColumn();
            this.代理公司 = new System.Data.DataColumn();
            this.代理公司助记码 = new System.Data.DataColumn();
            this.报检公司ID = new System.Data.DataColumn();
            this.报检公司 = new System.Data.DataColumn();
            this.报检公司助记码 = new System.Data.DataColumn();
            this.录入序号 = new System.Data.DataColumn();
            this.报检号 = new System.Data.DataColumn();
            this.申请日期 = new System.Data.DataColumn();
            this.报检类别代码 = new System.Data.DataColumn();
            this.报检类别 = new System.Data.DataColumn();
            this.施检机构代码 = new System.Data.DataColumn();
            this.施检机构 = new System.Data.DataColumn();
            this.目的机构代码 = new System.Data.DataColumn();
            this.目的机构 = new System.Data.DataColumn();
            this.报检登记号 = new System.Data.DataColumn();
            this.单位名称 = new System.Data.DataColumn();
            this.企业性质代码 = new System.Data.DataColumn();
            this.企业性质 = new System.Data.DataColumn();
            this.报检员编码 = new System.Data.DataColumn();
            this.联系人 = new System.Data.DataColumn();
            this.电话 = new System.Data.DataColumn();
            this.收货人代码 = new System.Data.DataColumn();
            this.收货人中文 = new System.Data.DataColumn();
            this.收货人英文 = new System.Data.DataColumn();
            this.发货人代码 = new System.Data.DataColumn();
            this.发货人中文 = new System.Data.DataColumn();
            this.发货人英文 = new System.Data.DataColumn();
            this.运输工具代码 = new System.Data.DataColumn();
            this.运输工具 = new System.Data.DataColumn();
            this.船名 = new System.Data.DataColumn();
            this.号码 = new System.Data.DataColumn();
            this.贸易方式代码 = new System.Data.DataColumn();
            this.贸易方式 = new System.Data.DataColumn();
            this.合同号 = new System.Data.DataColumn();
            this.信用证号 = new System.Data.DataColumn();
            this.启运口岸代码 = new System.Data.DataColumn();
            this.启运口岸 = new System.Data.DataColumn();
            this.到货口岸代码 = new System.Data.DataColumn();
            this.到货口岸 = new System.Data.DataColumn();
            this.输往国家地区代码 = new System.Data.DataColumn();
            this.输往国家地区 = new System.Data.DataColumn();
            this.发货日期 = new System.Data.DataColumn();
            this.货存地点 = new System.Data.DataColumn();
            this.提运单号 = new System.Data.DataColumn();
            this.到货日期 = new System.Data.DataColumn();
            this.报关关区代码 = new System.Data.DataColumn();
            this.报关关区 = new System.Data.DataColumn();
            this.报关地 = new System.Data.DataColumn();
            this.是否外商投资财产 = new System.Data.DataColumn();
            this.是否退运 = new System.Data.DataColumn();
            this.标记及号码 = new System.Data.DataColumn();
            this.特殊要求 = new System.Data.DataColumn();
            this.随附单据 = new System.Data.DataColumn();
            this.所需单证 = new System.Data.DataColumn();
            this.所需单证正本份数 = new System.Data.DataColumn();
            this.所需单证副本份数 = new System.Data.DataColumn();
            this.备注 = new System.Data.DataColumn();
            this.创建人 = new System.Data.DataColumn();
            this.创建时间 = new System.Data.DataColumn();
            this.最后更新人 = new System.Data.DataColumn();
            this.最后更新时间 = new System.Data.DataColumn();
            this.txtICQNo3 = new System.Windows.Forms.TextBox();
            this.labICQNo3 = new System.Windows.Forms.Label();
            this.txtICQNo2 = new System.Windows.Forms.TextBox();
            this.labICQNo2 = new System.Windows.Forms.Label();
            this.infoHSIQFormID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoShipmentID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoDTCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtICQNo1 = new System.Windows.Forms.TextBox();
            this.labICQNo1 = new System.Windows.Forms.Label();
            this.infoCreatedDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCreatedDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_IQDecForm_Out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSIQFormID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDTCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.txtCompany);
            this.grpQuickQuery.Controls.Add(this.txtSerialNo);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.txtICQNo3);
            this.grpQuickQuery.Controls.Add(this.labICQNo3);
            this.grpQuickQuery.Controls.Add(this.txtICQNo2);
            this.grpQuickQuery.Controls.Add(this.labICQNo2);
            this.grpQuickQuery.Controls.Add(this.infoHSIQFormID);
            this.grpQuickQuery.Controls.Add(this.ultraLabel1);
            this.grpQuickQuery.Controls.Add(this.infoShipmentID);
            this.grpQuickQuery.Controls.Add(this.ultraLabel2);
            this.grpQuickQuery.Controls.Add(this.infoDTCategory);
            this.grpQuickQuery.Controls.Add(this.txtCustomer);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.txtICQNo1);
            this.grpQuickQuery.Controls.Add(this.labICQNo1);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT2);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT1);
            this.grpQuickQuery.Size = new System.Drawing.Size(987, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_IQDecForm_Out";
            this.ultGrid.DataSource = this.dS;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn27.Header.VisiblePosition = 3;
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn49.Header.VisiblePosition = 6;
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn23.Header.VisiblePosition = 10;
            ultraGridColumn29.Header.VisiblePosition = 11;
            ultraGridColumn22.Header.VisiblePosition = 12;
            ultraGridColumn39.Header.VisiblePosition = 13;
            ultraGridColumn41.Header.VisiblePosition = 14;
            ultraGridColumn1.Header.VisiblePosition = 15;
            ultraGridColumn3.Header.VisiblePosition = 16;
            ultraGridColumn10.Header.VisiblePosition = 17;
            ultraGridColumn4.Header.VisiblePosition = 18;
            ultraGridColumn5.Header.VisiblePosition = 19;
            ultraGridColumn11.Header.VisiblePosition = 20;
            ultraGridColumn8.Header.VisiblePosition = 21;
            ultraGridColumn7.Header.VisiblePosition = 22;
            ultraGridColumn51.Header.VisiblePosition = 23;
            ultraGridColumn50.Header.VisiblePosition = 24;
            ultraGridColumn53.Header.VisiblePosition = 25;
            ultraGridColumn54.Header.VisiblePosition = 26;
            ultraGridColumn55.Header.VisiblePosition = 27;
            ultraGridColumn57.Header.VisiblePosition = 28;
            ultraGridColumn60.Header.VisiblePosition = 29;
            ultraGridColumn61.Header.VisiblePosition = 30;
            ultraGridColumn58.Header.VisiblePosition = 31;
            ultraGridColumn62.Header.VisiblePosition = 32;
            ultraGridColumn56.Header.VisiblePosition = 33;
            ultraGridColumn64.Header.VisiblePosition = 34;
            ultraGridColumn67.Header.VisiblePosition = 35;
            ultraGridColumn465.Header.VisiblePosition = 36;
            ultraGridColumn69.Header.VisiblePosition = 37;
            ultraGridColumn71.Header.VisiblePosition = 38;
            ultraGridColumn73.Header.VisiblePosition = 39;
            ultraGridColumn70.Header.VisiblePosition = 40;
            ultraGridColumn466.Header.VisiblePosition = 41;
            ultraGridColumn468.Header.VisiblePosition = 42;
            ultraGridColumn97.Header.VisiblePosition = 43;
            ultraGridColumn469.Header.VisiblePosition = 44;
            ultraGridColumn99.Header.VisiblePosition = 45;
            ultraGridColumn596.Header.VisiblePosition = 46;
            ultraGridColumn598.Header.VisiblePosition = 47;
            ultraGridColumn627.Header.VisiblePosition = 48;
            ultraGridColumn598664.Header.VisiblePosition = 49;
            ultraGridColumn892.Header.VisiblePosition = 50;
            ultraGridColumn894.Header.VisiblePosition = 51;
            ultraGridColumn29248.Header.VisiblePosition = 52;
            ultraGridColumn7948.Header.VisiblePosition = 53;
            ultraGridColumn4125.Header.VisiblePosition = 54;
            ultraGridColumn4127.Header.VisiblePosition = 55;
            ultraGridColumn4129.Header.VisiblePosition = 56;
            ultraGridColumn4131.Header.VisiblePosition = 57;
            ultraGridColumn230.Header.VisiblePosition = 58;
            ultraGridColumn524.Header.VisiblePosition = 59;
            ultraGridColumn44366.Header.VisiblePosition = 60;
            ultraGridColumn44369.Header.VisiblePosition = 61;
            ultraGridColumn44370.Header.VisiblePosition = 62;
            ultraGridColumn44372.Header.VisiblePosition = 63;
            ultraGridColumn44374.Header.VisiblePosition = 64;
            ultraGridColumn44375.Header.VisiblePosition = 65;
            ultraGridColumn44376.Header.VisiblePosition = 66;
            ultraGridColumn44377.Header.VisiblePosition = 67;
            ultraGridColumn44379.Header.VisiblePosition = 68;
            ultraGridColumn44381.Header.VisiblePosition = 69;
            ultraGridColumn44390.Header.VisiblePosition = 70;
            ultraGridColumn44391.Header.VisiblePosition = 71;
            ultraGridColumn5864.Header.VisiblePosition = 72;
            ultraGridColumn4221.Header.VisiblePosition = 73;
            ultraGridColumn44262.Header.VisiblePosition = 74;
            ultraGridColumn44265.Header.VisiblePosition = 75;
            ultraGridColumn44267.Header.VisiblePosition = 76;
            ultraGridColumn44268.Header.VisiblePosition = 77;
            ultraGridColumn44270.Header.VisiblePosition = 78;
            ultraGridColumn44272.Header.VisiblePosition = 79;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn28,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn36,
            ultraGridColumn19,
            ultraGridColumn49,
            ultraGridColumn2,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn23,
            ultraGridColumn29,
            ultraGridColumn22,
            ultraGridColumn39,
            ultraGridColumn41,
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn10,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn11,
            ultraGridColumn8,
            ultraGridColumn7,
            ultraGridColumn51,
            ultraGridColumn50,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn57,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn58,
            ultraGridColumn62,
            ultraGridColumn56,
            ultraGridColumn64,
            ultraGridColumn67,
            ultraGridColumn465,
            ultraGridColumn69,
            ultraGridColumn71,
            ultraGridColumn73,
            ultraGridColumn70,
            ultraGridColumn466,
            ultraGridColumn468,
            ultraGridColumn97,
            ultraGridColumn469,
            ultraGridColumn99,
            ultraGridColumn596,
            ultraGridColumn598,
            ultraGridColumn627,
            ultraGridColumn598664,
            ultraGridColumn892,
            ultraGridColumn894,
            ultraGridColumn29248,
            ultraGridColumn7948,
            ultraGridColumn4125,
            ultraGridColumn4127,
            ultraGridColumn4129,
            ultraGridColumn4131,
            ultraGridColumn230,
            ultraGridColumn524,
            ultraGridColumn44366,
            ultraGridColumn44369,
            ultraGridColumn44370,
            ultraGridColumn44372,
            ultraGridColumn44374,
            ultraGridColumn44375,
            ultraGridColumn44376,
            ultraGridColumn44377,
            ultraGridColumn44379,
            ultraGridColumn44381,
            ultraGridColumn44390,
            ultraGridColumn44391,
            ultraGridColumn5864,
            ultraGridColumn4221,
            ultraGridColumn44262,
            ultraGridColumn44265,
            ultraGridColumn44267,
            ultraGridColumn44268,
            ultraGridColumn44270,
            ultraGridColumn44272});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(987, 254);
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] {
            this.v_IQDecForm_Out});
            // 
            // v_IQDecForm_Out
            // 
            this.v_IQDecForm_Out.Columns.AddRange(new System.Data.DataColumn[] {
            this.出境通关单ID,
            this.关务建议书ID,
            this.委托单ID,
            this.进出口标识ID,
            this.进出口标识,
            this.商检状态,
            this.商检通关单确认人,
            this.商检通关单明细数,
            this.商检预录入时间,
            this.商检报检号,
            this.商检发送版本号,
            this.商检通关单号,
            this.商检电子放行时间,
            this.商检查验时间,
            this.商检查验完成时间,
            this.客户ID,
            this.客户名称,
            this.客户助记码,
            this.代理公司ID,
            this.代理公司,
            this.代理公司助记码,
            this.报检公司ID,
            this.报检公司,
            this.报检公司助记码,
            this.录入序号,
            this.报检号,
            this.申请日期,
            this.报检类别代码,
            this.报检类别,
            this.施检机构代码,
            this.施检机构,
            this.目的机构代码,
            this.目的机构,
            this.报检登记号,
            this.单位名称,
            this.企业性质代码,
            this.企业性质,
            this.报检员编码,
            this.联系人,
            this.电话,
            this.收货人代码,
            this.收货人中文,
            this.收货人英文,
            this.发货人代码,
            this.发货人中文,
            this.发货人英文,
            this.运输工具代码,
            this.运输工具,
            this.船名,
            this.号码,
            this.贸易方式代码,
            this.贸易方式,
            this.合同号,
            this.信用证号,
            this.启运口岸代码,
            this.启运口岸,
            this.到货口岸代码,
            this.到货口岸,
            this.输往国家地区代码,
            this.输往国家地区,
            this.发货日期,
            this.货存地点,
            this.提运单号,
            this.到货日期,
            this.报关关区代码,
            this.报关关区,
            this.报关地,
            this.是否外商投资财产,
            this.是否退运,
            this.标记及号码,
            this.特殊要求,
            this.随附单据,
            this.所需单证,
            this.所需单证正本份数,
            this.所需单证副本份数,
            this.备注,
            this.创建人,
            this.创建时间,
            this.最后更新人,
            this.最后更新时间});
            this.v_IQDecForm_Out.TableName = "v_IQDecForm_Out";
            // 
            // 出境通关单ID
            // 
            this.出境通关单ID.ColumnName = "出境通关单ID";
            this.出境通关单ID.ReadOnly = true;
            // 
            // 关务建议书ID
            // 
            this.关务建议书ID.ColumnName = "关务建议书ID";
            // 
            // 委托单ID
            // 
            this.委托单ID.ColumnName = "委托单ID";
            // 
            // 进出口标识ID
            // 
            this.进出口标识ID.ColumnName = "进出口标识ID";
            // 
            // 进出口标识
            // 
            this.进出口标识.ColumnName = "进出口标识";
            // 
            // 商检状态
            // 
            this.商检状态.ColumnName = "商检状态";
            // 
            // 商检通关单确认人
            // 
            this.商检通关单确认人.ColumnName = "商检通关单确认人";
            // 
            // 商检通关单明细数
            // 
            this.商检通关单明细数.ColumnName = "商检通关单明细数";
            // 
            // 商检预录入时间
            // 
            this.商检预录入时间.ColumnName = "商检预录入时间";
            // 
            // 商检报检号
            // 
            this.商检报检号.ColumnName = "商检报检号";
            // 
            // 商检发送版本号
            // 
            this.商检发送版本号.ColumnName = "商检发送版本号";
            // 
            // 商检通关单号
            // 
            this.商检通关单号.ColumnName = "商检通关单号";
            // 
            // 商检电子放行时间
            // 
            this.商检电子放行时间.ColumnName = "商检电子放行时间";
            // 
            // 商检查验时间
            // 
            this.商检查验时间.ColumnName = "商检查验时间";
            // 
            // 商检查验完成时间
            // 
            this.商检查验完成时间.ColumnName = "商检查验完成时间";
            // 
            // 客户ID
            // 
            this.客户ID.ColumnName = "客户ID";
            // 
            // 客户名称
            // 
            this.客户名称.ColumnName = "客户名称";
            // 
            // 客户助记码
            // 
            this.客户助记码.ColumnName = "客户助记码";
            // 
            // 代理公司ID
            // 
            this.代理公司ID.ColumnName = "代理公司ID";
            // 
            // 代理公司
            // 
            this.代理公司.ColumnName = "代理公司";
            // 
            // 代理公司助记码
            // 
            this.代理公司助记码.ColumnName = "代理公司助记码";
            // 
            // 报检公司ID
            // 
            this.报检公司ID.ColumnName = "报检公司ID";
            // 
            // 报检公司
            // 
            this.报检公司.ColumnName = "报检公司";
            // 
            // 报检公司助记码
            // 
            this.报检公司助记码.ColumnName = "报检公司助记码";
            // 
            // 录入序号
            // 
            this.录入序号.ColumnName = "录入序号";
            // 
            // 报检号
            // 
            this.报检号.ColumnName = "报检号";
            // 
            // 申请日期
            // 
            this.申请日期.ColumnName = "申请日期";
            // 
            // 报检类别代码
            // 
            this.报检类别代码.ColumnName = "报检类别代码";
            // 
            // 报检类别
            // 
            this.报检类别.ColumnName = "报检类别";
            // 
            // 施检机构代码
            // 
            this.施检机构代码.ColumnName = "施检机构代码";
            // 
            // 施检机构
            // 
            this.施检机构.ColumnName = "施检机构";
            // 
            // 目的机构代码
            // 
            this.目的机构代码.ColumnName = "目的机构代码";
            // 
            // 目的机构
            // 
            this.目的机构.ColumnName = "目的机构";
            // 
            // 报检登记号
            // 
            this.报检登记号.ColumnName = "报检登记号";
            // 
            // 单位名称
            // 
            this.单位名称.ColumnName = "单位名称";
            // 
            // 企业性质代码
            // 
            this.企业性质代码.ColumnName = "企业性质代码";
            // 
            // 企业性质
            // 
            this.企业性质.ColumnName = "企业性质";
            // 
            // 报检员编码
            // 
            this.报检员编码.ColumnName = "报检员编码";
            // 
            // 联系人
            // 
            this.联系人.ColumnName = "联系人";
            // 
            // 电话
            // 
            this.电话.ColumnName = "电话";
            // 
            // 收货人代码
            // 
            this.收货人代码.ColumnName = "收货人代码";
            // 
            // 收货人中文
            // 
            this.收货人中文.ColumnName = "收货人中文";
            // 
            // 收货人英文
            // 
            this.收货人英文.ColumnName = "收货人英文";
            // 
            // 发货人代码
            // 
            this.发货人代码.ColumnName = "发货人代码";
            // 
            // 发货人中文
            // 
            this.发货人中文.ColumnName = "发货人中文";
            // 
            // 发货人英文
            // 
            this.发货人英文.ColumnName = "发货人英文";
            // 
            // 运输工具代码
            // 
            this.运输工具代码.ColumnName = "运输工具代码";
            // 
            // 运输工具
            // 
            this.运输工具.ColumnName = "运输工具";
            // 
            // 船名
            // 
            this.船名.ColumnName = "船名";
            // 
            // 号码
            // 
            this.号码.ColumnName = "号码";
            // 
            // 贸易方式代码
            // 
            this.贸易方式代码.ColumnName = "贸易方式代码";
            // 
            // 贸易方式
            // 
            this.贸易方式.ColumnName = "贸易方式";
            // 
            // 合同号
            // 
            this.合同号.ColumnName = "合同号";
            // 
            // 信用证号
            // 
            this.信用证号.ColumnName = "信用证号";
            // 
            // 启运口岸代码
            // 
            this.启运口岸代码.ColumnName = "启运口岸代码";
            // 
            // 启运口岸
            // 
            this.启运口岸.ColumnName = "启运口岸";
            // 
            // 到货口岸代码
            // 
            this.到货口岸代码.ColumnName = "到货口岸代码";
            // 
            // 到货口岸
            // 
            this.到货口岸.ColumnName = "到货口岸";
            // 
            // 输往国家地区代码
            // 
            this.输往国家地区代码.ColumnName = "输往国家地区代码";
            // 
            // 输往国家地区
            // 
            this.输往国家地区.ColumnName = "输往国家地区";
            // 
            // 发货日期
            // 
            this.发货日期.ColumnName = "发货日期";
            // 
            // 货存地点
            // 
            this.货存地点.ColumnName = "货存地点";
            // 
            // 提运单号
            // 
            this.提运单号.ColumnName = "提运单号";
            // 
            // 到货日期
            // 
            this.到货日期.ColumnName = "到货日期";
            // 
            // 报关关区代码
            // 
            this.报关关区代码.ColumnName = "报关关区代码";
            // 
            // 报关关区
            // 
            this.报关关区.ColumnName = "报关关区";
            // 
            // 报关地
            // 
            this.报关地.ColumnName = "报关地";
            // 
            // 是否外商投资财产
            // 
            this.是否外商投资财产.ColumnName = "是否外商投资财产";
            // 
            // 是否退运
            // 
            this.是否退运.ColumnName = "是否退运";
            // 
            // 标记及号码
            // 
            this.标记及号码.ColumnName = "标记及号码";
            // 
            // 特殊要求
            // 
            this.特殊要求.ColumnName = "特殊要求";
            // 
            // 随附单据
            // 
            this.随附单据.ColumnName = "随附单据";
            // 
            // 所需单证
            // 
            this.所需单证.ColumnName = "所需单证";
            // 
            // 所需单证正本份数
            // 
            this.所需单证正本份数.ColumnName = "所需单证正本份数";
            // 
            // 所需单证副本份数
            // 
            this.所需单证副本份数.ColumnName = "所需单证副本份数";
            // 
            // 备注
            // 
            this.备注.ColumnName = "备注";
            // 
            // 创建人
            // 
            this.创建人.ColumnName = "创建人";
            // 
            // 创建时间
            // 
            this.创建时间.ColumnName = "创建时间";
            // 
            // 最后更新人
            // 
            this.最后更新人.ColumnName = "最后更新人";
            // 
            // 最后更新时间
            // 
            this.最后更新时间.ColumnName = "最后更新时间";
            // 
            // txtICQNo3
            // 
            this.txtICQNo3.Location = new System.Drawing.Point(825, 50);
            this.txtICQNo3.Name = "txtICQNo3";
            this.txtICQNo3.Size = new System.Drawing.Size(130, 21);
            this.txtICQNo3.TabIndex = 168;
            // 
            // labICQNo3
            // 
            this.labICQNo3.AutoSize = true;
            this.labICQNo3.Location = new System.Drawing.Point(776, 53);
            this.labICQNo3.Name = "labICQNo3";
            this.labICQNo3.Size = new System.Drawing.Size(43, 13);
            this.labICQNo3.TabIndex = 167;
            this.labICQNo3.Text = "报检号";
            // 
            // txtICQNo2
            // 
            this.txtICQNo2.Location = new System.Drawing.Point(566, 50);
            this.txtICQNo2.Name = "txtICQNo2";
            this.txtICQNo2.Size = new System.Drawing.Size(130, 21);
            this.txtICQNo2.TabIndex = 166;
            // 
            // labICQNo2
            // 
            this.labICQNo2.AutoSize = true;
            this.labICQNo2.Location = new System.Drawing.Point(481, 53);
            this.labICQNo2.Name = "labICQNo2";
            this.labICQNo2.Size = new System.Drawing.Size(79, 13);
            this.labICQNo2.TabIndex = 165;
            this.labICQNo2.Text = "商检通关单号";
            // 
            // infoHSIQFormID
            // 
            this.infoHSIQFormID.Location = new System.Drawing.Point(825, 20);
            this.infoHSIQFormID.Name = "infoHSIQFormID";
            this.infoHSIQFormID.Size = new System.Drawing.Size(130, 22);
            this.infoHSIQFormID.TabIndex = 164;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(739, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel1.TabIndex = 162;
            this.ultraLabel1.Text = "关务建议书ID";
            // 
            // infoShipmentID
            // 
            this.infoShipmentID.Location = new System.Drawing.Point(566, 20);
            this.infoShipmentID.Name = "infoShipmentID";
            this.infoShipmentID.Size = new System.Drawing.Size(130, 22);
            this.infoShipmentID.TabIndex = 163;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(505, 23);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(55, 20);
            this.ultraLabel2.TabIndex = 161;
            this.ultraLabel2.Text = "委托单ID";
            // 
            // infoDTCategory
            // 
            this.infoDTCategory.Location = new System.Drawing.Point(12, 20);
            this.infoDTCategory.Name = "infoDTCategory";
            this.infoDTCategory.Size = new System.Drawing.Size(120, 22);
            this.infoDTCategory.TabIndex = 160;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(342, 20);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(130, 21);
            this.txtCustomer.TabIndex = 159;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 158;
            this.label3.Text = "客户";
            // 
            // txtICQNo1
            // 
            this.txtICQNo1.Location = new System.Drawing.Point(342, 50);
            this.txtICQNo1.Name = "txtICQNo1";
            this.txtICQNo1.Size = new System.Drawing.Size(130, 21);
            this.txtICQNo1.TabIndex = 157;
            // 
            // labICQNo1
            // 
            this.labICQNo1.AutoSize = true;
            this.labICQNo1.Location = new System.Drawing.Point(269, 53);
            this.labICQNo1.Name = "labICQNo1";
            this.labICQNo1.Size = new System.Drawing.Size(67, 13);
            this.labICQNo1.TabIndex = 156;
            this.labICQNo1.Text = "商检报检号";
            // 
            // infoCreatedDT2
            // 
            this.infoCreatedDT2.Location = new System.Drawing.Point(141, 47);
            this.infoCreatedDT2.Name = "infoCreatedDT2";
            this.infoCreatedDT2.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT2.TabIndex = 155;
            // 
            // infoCreatedDT1
            // 
            this.infoCreatedDT1.Location = new System.Drawing.Point(141, 20);
            this.infoCreatedDT1.Name = "infoCreatedDT1";
            this.infoCreatedDT1.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT1.TabIndex = 154;
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Location = new System.Drawing.Point(342, 77);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(130, 21);
            this.txtSerialNo.TabIndex = 170;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(269, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 169;
            this.label1.Text = "录入序号";
            // 
            // txtCompany
            // 
            this.txtCompany.AutoSize = true;
            this.txtCompany.Location = new System.Drawing.Point(505, 80);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(55, 13);
            this.txtCompany.TabIndex = 171;
            this.txtCompany.Text = "单位名称";
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(566, 76);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(130, 22);
            this.infoCompany.TabIndex = 172;
            // 
            // frmOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 405);
            this.Name = "frmOut";
            this.Text = "出境货物通关单";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_IQDecForm_Out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSIQFormID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDTCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Data.DataSet dS;
        private System.Data.DataTable v_IQDecForm_Out;
        private System.Data.DataColumn 出境通关单ID;
        private System.Data.DataColumn 关务建议书ID;
        private System.Data.DataColumn 委托单ID;
        private System.Data.DataColumn 进出口标识ID;
        private System.Data.DataColumn 进出口标识;
        private System.Data.DataColumn 商检状态;
        private System.Data.DataColumn 商检通关单确认人;
        private System.Data.DataColumn 商检通关单明细数;
        private System.Data.DataColumn 商检预录入时间;
        private System.Data.DataColumn 商检报检号;
        private System.Data.DataColumn 商检发送版本号;
        private System.Data.DataColumn 商检通关单号;
        private System.Data.DataColumn 商检电子放行时间;
        private System.Data.DataColumn 商检查验时间;
        private System.Data.DataColumn 商检查验完成时间;
        private System.Data.DataColumn 客户ID;
        private System.Data.DataColumn 客户名称;
        private System.Data.DataColumn 客户助记码;
        private System.Data.DataColumn 代理公司ID;
        private System.Data.DataColumn 代理公司;
        private System.Data.DataColumn 代理公司助记码;
        private System.Data.DataColumn 报检公司ID;
        private System.Data.DataColumn 报检公司;
        private System.Data.DataColumn 报检公司助记码;
        private System.Data.DataColumn 录入序号;
        private System.Data.DataColumn 报检号;
        private System.Data.DataColumn 申请日期;
        private System.Data.DataColumn 报检类别代码;
        private System.Data.DataColumn 报检类别;
        private System.Data.DataColumn 施检机构代码;
        private System.Data.DataColumn 施检机构;
        private System.Data.DataColumn 目的机构代码;
        private System.Data.DataColumn 目的机构;
        private System.Data.DataColumn 报检登记号;
        private System.Data.DataColumn 单位名称;
        private System.Data.DataColumn 企业性质代码;
        private System.Data.DataColumn 企业性质;
        private System.Data.DataColumn 报检员编码;
        private System.Data.DataColumn 联系人;
        private System.Data.DataColumn 电话;
        private System.Data.DataColumn 收货人代码;
        private System.Data.DataColumn 收货人中文;
        private System.Data.DataColumn 收货人英文;
        private System.Data.DataColumn 发货人代码;
        private System.Data.DataColumn 发货人中文;
        private System.Data.DataColumn 发货人英文;
        private System.Data.DataColumn 运输工具代码;
        private System.Data.DataColumn 运输工具;
        private System.Data.DataColumn 船名;
        private System.Data.DataColumn 号码;
        private System.Data.DataColumn 贸易方式代码;
        private System.Data.DataColumn 贸易方式;
        private System.Data.DataColumn 合同号;
        private System.Data.DataColumn 信用证号;
        private System.Data.DataColumn 启运口岸代码;
        private System.Data.DataColumn 启运口岸;
        private System.Data.DataColumn 到货口岸代码;
        private System.Data.DataColumn 到货口岸;
        private System.Data.DataColumn 输往国家地区代码;
        private System.Data.DataColumn 输往国家地区;
        private System.Data.DataColumn 发货日期;
        private System.Data.DataColumn 货存地点;
        private System.Data.DataColumn 提运单号;
        private System.Data.DataColumn 到货日期;
        private System.Data.DataColumn 报关关区代码;
        private System.Data.DataColumn 报关关区;
        private System.Data.DataColumn 报关地;
        private System.Data.DataColumn 是否外商投资财产;
        private System.Data.DataColumn 是否退运;
        private System.Data.DataColumn 标记及号码;
        private System.Data.DataColumn 特殊要求;
        private System.Data.DataColumn 随附单据;
        private System.Data.DataColumn 所需单证;
        private System.Data.DataColumn 所需单证正本份数;
        private System.Data.DataColumn 所需单证副本份数;
        private System.Data.DataColumn 备注;
        private System.Data.DataColumn 创建人;
        private System.Data.DataColumn 创建时间;
        private System.Data.DataColumn 最后更新人;
        private System.Data.DataColumn 最后更新时间;
        private System.Windows.Forms.TextBox txtICQNo3;
        private System.Windows.Forms.Label labICQNo3;
        private System.Windows.Forms.TextBox txtICQNo2;
        private System.Windows.Forms.Label labICQNo2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSIQFormID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipmentID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDTCategory;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtICQNo1;
        private System.Windows.Forms.Label labICQNo1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label txtCompany;
        private System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.Label label1;
        #endregion
    }
}
