namespace Galaxy.Client.Ring.PortExport
{
    partial class frmShipmentEdit_AR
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ShipmentDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序列号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("采购订单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地");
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.infoCusDef2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label32 = new System.Windows.Forms.Label();
            this.infoCusDef5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label33 = new System.Windows.Forms.Label();
            this.infoCusDef4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.infoLevyType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label30 = new System.Windows.Forms.Label();
            this.infoTrade = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label29 = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoJiZhuangXiangShu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoTuoPanShu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoXiangShu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoCube = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoGW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoNW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoJianShu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label28 = new System.Windows.Forms.Label();
            this.infoATA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label27 = new System.Windows.Forms.Label();
            this.infoETA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.infoATD = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoETD = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.infoDeclCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.infoBaoZhuangZhongLei = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.infoChengJiaoFangShi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoJinNeiMuDiDi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoZhuangHuoGang = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoQiYunGuo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoMaoYiGuo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoFengYunDanHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoZongYunDanHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoYunShuGongJu = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoYunShuFangShi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoKouAn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbrDetails = new System.Windows.Forms.ToolStrip();
            this.panel2 = new System.Windows.Forms.Panel();
            this.info进出口标识 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info客户 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerBussinessNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label38 = new System.Windows.Forms.Label();
            this.infoShipmentNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label39 = new System.Windows.Forms.Label();
            this.infoShipmentID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.info代理公司 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLevyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJiZhuangXiangShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTuoPanShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXiangShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCube)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJianShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoATA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoETA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoATD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoETD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeclCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBaoZhuangZhongLei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoChengJiaoFangShi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJinNeiMuDiDi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZhuangHuoGang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQiYunGuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaoYiGuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFengYunDanHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZongYunDanHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuGongJu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuFangShi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKouAn)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info进出口标识)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerBussinessNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info代理公司)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(992, 608);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 100);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(988, 478);
            this.tabControl1.TabIndex = 72;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.infoCusDef2);
            this.tabPage1.Controls.Add(this.infoCusDef3);
            this.tabPage1.Controls.Add(this.infoCusDef1);
            this.tabPage1.Controls.Add(this.infoCusDef6);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.infoCusDef5);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.infoCusDef4);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.infoLevyType);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.infoTrade);
            this.tabPage1.Controls.Add(this.infoRemark);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.infoAmount);
            this.tabPage1.Controls.Add(this.infoQty);
            this.tabPage1.Controls.Add(this.infoJiZhuangXiangShu);
            this.tabPage1.Controls.Add(this.infoTuoPanShu);
            this.tabPage1.Controls.Add(this.infoXiangShu);
            this.tabPage1.Controls.Add(this.infoCube);
            this.tabPage1.Controls.Add(this.infoGW);
            this.tabPage1.Controls.Add(this.infoNW);
            this.tabPage1.Controls.Add(this.infoJianShu);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.infoATA);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.infoETA);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.infoATD);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.infoETD);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.infoDeclCurrency);
            this.tabPage1.Controls.Add(this.infoCurrency);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.infoBaoZhuangZhongLei);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.infoChengJiaoFangShi);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.infoJinNeiMuDiDi);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.infoZhuangHuoGang);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.infoQiYunGuo);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.infoMaoYiGuo);
            this.tabPage1.Controls.Add(this.infoFengYunDanHao);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.infoZongYunDanHao);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.infoYunShuGongJu);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.infoYunShuFangShi);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.infoKouAn);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(980, 452);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "Shipment-Head";
            this.tabPage1.Text = "委托单头信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // infoCusDef2
            // 
            this.infoCusDef2.Location = new System.Drawing.Point(573, 362);
            this.infoCusDef2.Name = "infoCusDef2";
            this.infoCusDef2.Size = new System.Drawing.Size(377, 22);
            this.infoCusDef2.TabIndex = 569;
            // 
            // infoCusDef3
            // 
            this.infoCusDef3.Location = new System.Drawing.Point(91, 389);
            this.infoCusDef3.Name = "infoCusDef3";
            this.infoCusDef3.Size = new System.Drawing.Size(384, 22);
            this.infoCusDef3.TabIndex = 568;
            // 
            // infoCusDef1
            // 
            this.infoCusDef1.Location = new System.Drawing.Point(91, 360);
            this.infoCusDef1.Name = "infoCusDef1";
            this.infoCusDef1.Size = new System.Drawing.Size(384, 22);
            this.infoCusDef1.TabIndex = 567;
            // 
            // infoCusDef6
            // 
            this.infoCusDef6.Location = new System.Drawing.Point(573, 419);
            this.infoCusDef6.Name = "infoCusDef6";
            this.infoCusDef6.Size = new System.Drawing.Size(377, 22);
            this.infoCusDef6.TabIndex = 565;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(481, 423);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(85, 18);
            this.label32.TabIndex = 566;
            this.label32.Tag = "CusDef6";
            this.label32.Text = "自定义6";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef5
            // 
            this.infoCusDef5.Location = new System.Drawing.Point(91, 417);
            this.infoCusDef5.Name = "infoCusDef5";
            this.infoCusDef5.Size = new System.Drawing.Size(384, 22);
            this.infoCusDef5.TabIndex = 563;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(15, 418);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 18);
            this.label33.TabIndex = 564;
            this.label33.Tag = "CusDef5";
            this.label33.Text = "自定义5";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef4
            // 
            this.infoCusDef4.Location = new System.Drawing.Point(573, 391);
            this.infoCusDef4.Name = "infoCusDef4";
            this.infoCusDef4.Size = new System.Drawing.Size(377, 22);
            this.infoCusDef4.TabIndex = 561;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(481, 396);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(85, 18);
            this.label34.TabIndex = 562;
            this.label34.Tag = "CusDef4";
            this.label34.Text = "自定义4";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(15, 390);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(70, 18);
            this.label35.TabIndex = 560;
            this.label35.Tag = "CusDef3";
            this.label35.Text = "自定义3";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(482, 367);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(85, 18);
            this.label36.TabIndex = 559;
            this.label36.Tag = "CusDef2";
            this.label36.Text = "自定义2";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(15, 362);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(70, 18);
            this.label37.TabIndex = 558;
            this.label37.Tag = "CusDef1";
            this.label37.Text = "自定义1";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(716, 63);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(88, 20);
            this.label31.TabIndex = 127;
            this.label31.Tag = "CutMode";
            this.label31.Text = "征免性质";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoLevyType
            // 
            this.infoLevyType.Location = new System.Drawing.Point(806, 63);
            this.infoLevyType.Name = "infoLevyType";
            this.infoLevyType.Size = new System.Drawing.Size(144, 22);
            this.infoLevyType.TabIndex = 126;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(479, 120);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(88, 20);
            this.label30.TabIndex = 125;
            this.label30.Tag = "TradeMode";
            this.label30.Text = "监管方式";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTrade
            // 
            this.infoTrade.Location = new System.Drawing.Point(569, 120);
            this.infoTrade.Name = "infoTrade";
            this.infoTrade.ReadOnly = true;
            this.infoTrade.Size = new System.Drawing.Size(144, 22);
            this.infoTrade.TabIndex = 124;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(91, 287);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(859, 63);
            this.infoRemark.TabIndex = 123;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(3, 287);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(85, 20);
            this.label29.TabIndex = 122;
            this.label29.Tag = "Remark";
            this.label29.Text = "备注";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(569, 229);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.ReadOnly = true;
            this.infoAmount.Size = new System.Drawing.Size(144, 22);
            this.infoAmount.TabIndex = 121;
            // 
            // infoQty
            // 
            this.infoQty.Location = new System.Drawing.Point(91, 229);
            this.infoQty.Name = "infoQty";
            this.infoQty.ReadOnly = true;
            this.infoQty.Size = new System.Drawing.Size(144, 22);
            this.infoQty.TabIndex = 120;
            // 
            // infoJiZhuangXiangShu
            // 
            this.infoJiZhuangXiangShu.Location = new System.Drawing.Point(569, 200);
            this.infoJiZhuangXiangShu.Name = "infoJiZhuangXiangShu";
            this.infoJiZhuangXiangShu.Size = new System.Drawing.Size(144, 22);
            this.infoJiZhuangXiangShu.TabIndex = 119;
            // 
            // infoTuoPanShu
            // 
            this.infoTuoPanShu.Location = new System.Drawing.Point(331, 200);
            this.infoTuoPanShu.Name = "infoTuoPanShu";
            this.infoTuoPanShu.Size = new System.Drawing.Size(144, 22);
            this.infoTuoPanShu.TabIndex = 118;
            // 
            // infoXiangShu
            // 
            this.infoXiangShu.Location = new System.Drawing.Point(91, 200);
            this.infoXiangShu.Name = "infoXiangShu";
            this.infoXiangShu.Size = new System.Drawing.Size(144, 22);
            this.infoXiangShu.TabIndex = 117;
            // 
            // infoCube
            // 
            this.infoCube.Location = new System.Drawing.Point(569, 171);
            this.infoCube.Name = "infoCube";
            this.infoCube.Size = new System.Drawing.Size(144, 22);
            this.infoCube.TabIndex = 116;
            // 
            // infoGW
            // 
            this.infoGW.Location = new System.Drawing.Point(91, 171);
            this.infoGW.Name = "infoGW";
            this.infoGW.Size = new System.Drawing.Size(144, 22);
            this.infoGW.TabIndex = 115;
            // 
            // infoNW
            // 
            this.infoNW.Location = new System.Drawing.Point(331, 171);
            this.infoNW.Name = "infoNW";
            this.infoNW.Size = new System.Drawing.Size(144, 22);
            this.infoNW.TabIndex = 114;
            // 
            // infoJianShu
            // 
            this.infoJianShu.Location = new System.Drawing.Point(331, 121);
            this.infoJianShu.Name = "infoJianShu";
            this.infoJianShu.Size = new System.Drawing.Size(144, 22);
            this.infoJianShu.TabIndex = 113;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(716, 258);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(88, 20);
            this.label28.TabIndex = 112;
            this.label28.Tag = "ATA";
            this.label28.Text = "ATA";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoATA
            // 
            this.infoATA.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoATA.Location = new System.Drawing.Point(806, 258);
            this.infoATA.Name = "infoATA";
            this.infoATA.Size = new System.Drawing.Size(144, 22);
            this.infoATA.TabIndex = 111;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(479, 258);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 20);
            this.label27.TabIndex = 110;
            this.label27.Tag = "ETA";
            this.label27.Text = "ETA";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoETA
            // 
            this.infoETA.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoETA.Location = new System.Drawing.Point(569, 258);
            this.infoETA.Name = "infoETA";
            this.infoETA.Size = new System.Drawing.Size(144, 22);
            this.infoETA.TabIndex = 109;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(241, 258);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 20);
            this.label26.TabIndex = 108;
            this.label26.Tag = "ATD";
            this.label26.Text = "ATD";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoATD
            // 
            this.infoATD.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoATD.Location = new System.Drawing.Point(331, 258);
            this.infoATD.Name = "infoATD";
            this.infoATD.Size = new System.Drawing.Size(144, 22);
            this.infoATD.TabIndex = 107;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(3, 258);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(85, 20);
            this.label25.TabIndex = 106;
            this.label25.Tag = "ETD";
            this.label25.Text = "ETD";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoETD
            // 
            this.infoETD.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoETD.Location = new System.Drawing.Point(91, 258);
            this.infoETD.Name = "infoETD";
            this.infoETD.Size = new System.Drawing.Size(144, 22);
            this.infoETD.TabIndex = 105;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(479, 229);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 20);
            this.label24.TabIndex = 104;
            this.label24.Tag = "Amt";
            this.label24.Text = "金额";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(3, 229);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(85, 20);
            this.label23.TabIndex = 103;
            this.label23.Tag = "Qty";
            this.label23.Text = "数量";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(748, 229);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 20);
            this.label40.TabIndex = 102;
            this.label40.Tag = "DeclCURR";
            this.label40.Text = "申报货币";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(241, 229);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(88, 20);
            this.label22.TabIndex = 102;
            this.label22.Tag = "CURR";
            this.label22.Text = "货币";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDeclCurrency
            // 
            this.infoDeclCurrency.Location = new System.Drawing.Point(806, 229);
            this.infoDeclCurrency.Name = "infoDeclCurrency";
            this.infoDeclCurrency.Size = new System.Drawing.Size(144, 22);
            this.infoDeclCurrency.TabIndex = 101;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(331, 229);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.ReadOnly = true;
            this.infoCurrency.Size = new System.Drawing.Size(144, 22);
            this.infoCurrency.TabIndex = 101;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(479, 200);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 20);
            this.label21.TabIndex = 100;
            this.label21.Tag = "Containers";
            this.label21.Text = "集装箱数";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(241, 200);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 20);
            this.label20.TabIndex = 99;
            this.label20.Tag = "Pallets";
            this.label20.Text = "托盘数";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(3, 200);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 20);
            this.label19.TabIndex = 98;
            this.label19.Tag = "Cartons";
            this.label19.Text = "箱数";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(479, 171);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 20);
            this.label18.TabIndex = 97;
            this.label18.Tag = "Cube(m^3)";
            this.label18.Text = "体积(立方米)";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(3, 171);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 20);
            this.label17.TabIndex = 96;
            this.label17.Tag = "GrossWT(KG)";
            this.label17.Text = "毛重(KG)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(241, 171);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 20);
            this.label16.TabIndex = 95;
            this.label16.Tag = "NetWT(KG)";
            this.label16.Text = "净重(KG)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(241, 121);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 20);
            this.label15.TabIndex = 94;
            this.label15.Tag = "PackCount";
            this.label15.Text = "件数";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Brown;
            this.label14.Location = new System.Drawing.Point(3, 121);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 20);
            this.label14.TabIndex = 93;
            this.label14.Tag = "Wrap";
            this.label14.Text = "包装种类";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBaoZhuangZhongLei
            // 
            this.infoBaoZhuangZhongLei.Location = new System.Drawing.Point(91, 121);
            this.infoBaoZhuangZhongLei.Name = "infoBaoZhuangZhongLei";
            this.infoBaoZhuangZhongLei.Size = new System.Drawing.Size(144, 22);
            this.infoBaoZhuangZhongLei.TabIndex = 92;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Brown;
            this.label13.Location = new System.Drawing.Point(479, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 20);
            this.label13.TabIndex = 91;
            this.label13.Tag = "TransSpec";
            this.label13.Text = "成交方式";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoChengJiaoFangShi
            // 
            this.infoChengJiaoFangShi.Location = new System.Drawing.Point(569, 92);
            this.infoChengJiaoFangShi.Name = "infoChengJiaoFangShi";
            this.infoChengJiaoFangShi.Size = new System.Drawing.Size(144, 22);
            this.infoChengJiaoFangShi.TabIndex = 90;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Brown;
            this.label12.Location = new System.Drawing.Point(3, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 20);
            this.label12.TabIndex = 89;
            this.label12.Tag = "District";
            this.label12.Text = "境内货源地";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoJinNeiMuDiDi
            // 
            this.infoJinNeiMuDiDi.Location = new System.Drawing.Point(91, 63);
            this.infoJinNeiMuDiDi.Name = "infoJinNeiMuDiDi";
            this.infoJinNeiMuDiDi.Size = new System.Drawing.Size(144, 22);
            this.infoJinNeiMuDiDi.TabIndex = 88;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Brown;
            this.label11.Location = new System.Drawing.Point(716, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 20);
            this.label11.TabIndex = 87;
            this.label11.Tag = "Port";
            this.label11.Text = "指运港";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoZhuangHuoGang
            // 
            this.infoZhuangHuoGang.Location = new System.Drawing.Point(806, 34);
            this.infoZhuangHuoGang.Name = "infoZhuangHuoGang";
            this.infoZhuangHuoGang.Size = new System.Drawing.Size(144, 22);
            this.infoZhuangHuoGang.TabIndex = 86;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Brown;
            this.label10.Location = new System.Drawing.Point(479, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 20);
            this.label10.TabIndex = 85;
            this.label10.Tag = "Country";
            this.label10.Text = "运抵国(地区)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoQiYunGuo
            // 
            this.infoQiYunGuo.Location = new System.Drawing.Point(569, 34);
            this.infoQiYunGuo.Name = "infoQiYunGuo";
            this.infoQiYunGuo.Size = new System.Drawing.Size(144, 22);
            this.infoQiYunGuo.TabIndex = 84;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Brown;
            this.label9.Location = new System.Drawing.Point(241, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.TabIndex = 83;
            this.label9.Tag = "TradeCountry";
            this.label9.Text = "贸易国(地区)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoMaoYiGuo
            // 
            this.infoMaoYiGuo.Location = new System.Drawing.Point(331, 34);
            this.infoMaoYiGuo.Name = "infoMaoYiGuo";
            this.infoMaoYiGuo.Size = new System.Drawing.Size(144, 22);
            this.infoMaoYiGuo.TabIndex = 82;
            // 
            // infoFengYunDanHao
            // 
            this.infoFengYunDanHao.Location = new System.Drawing.Point(331, 92);
            this.infoFengYunDanHao.Name = "infoFengYunDanHao";
            this.infoFengYunDanHao.Size = new System.Drawing.Size(144, 22);
            this.infoFengYunDanHao.TabIndex = 81;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(241, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 20);
            this.label8.TabIndex = 80;
            this.label8.Tag = "HAWB";
            this.label8.Text = "分运单号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoZongYunDanHao
            // 
            this.infoZongYunDanHao.Location = new System.Drawing.Point(91, 92);
            this.infoZongYunDanHao.Name = "infoZongYunDanHao";
            this.infoZongYunDanHao.Size = new System.Drawing.Size(144, 22);
            this.infoZongYunDanHao.TabIndex = 79;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 20);
            this.label7.TabIndex = 78;
            this.label7.Tag = "MAWB";
            this.label7.Text = "总运单号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYunShuGongJu
            // 
            this.infoYunShuGongJu.Location = new System.Drawing.Point(569, 63);
            this.infoYunShuGongJu.Name = "infoYunShuGongJu";
            this.infoYunShuGongJu.Size = new System.Drawing.Size(144, 22);
            this.infoYunShuGongJu.TabIndex = 77;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(479, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 76;
            this.label6.Tag = "Voyage";
            this.label6.Text = "运输工具名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Brown;
            this.label5.Location = new System.Drawing.Point(241, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 20);
            this.label5.TabIndex = 75;
            this.label5.Tag = "TRAF";
            this.label5.Text = "运输方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYunShuFangShi
            // 
            this.infoYunShuFangShi.Location = new System.Drawing.Point(331, 63);
            this.infoYunShuFangShi.Name = "infoYunShuFangShi";
            this.infoYunShuFangShi.Size = new System.Drawing.Size(144, 22);
            this.infoYunShuFangShi.TabIndex = 74;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Brown;
            this.label4.Location = new System.Drawing.Point(3, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 73;
            this.label4.Tag = "CUSTOMS";
            this.label4.Text = "口岸";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoKouAn
            // 
            this.infoKouAn.Location = new System.Drawing.Point(91, 34);
            this.infoKouAn.Name = "infoKouAn";
            this.infoKouAn.Size = new System.Drawing.Size(144, 22);
            this.infoKouAn.TabIndex = 72;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGrid);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 452);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "Shipment-Detail";
            this.tabPage2.Text = "委托单明细信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbrDetails);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(974, 26);
            this.panel3.TabIndex = 1;
            // 
            // tbrDetails
            // 
            this.tbrDetails.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbrDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrDetails.Location = new System.Drawing.Point(0, 0);
            this.tbrDetails.Name = "tbrDetails";
            this.tbrDetails.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbrDetails.Size = new System.Drawing.Size(974, 25);
            this.tbrDetails.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.info进出口标识);
            this.panel2.Controls.Add(this.info客户);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Controls.Add(this.infoCustomerBussinessNo);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.infoShipmentNo);
            this.panel2.Controls.Add(this.label39);
            this.panel2.Controls.Add(this.infoShipmentID);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.info代理公司);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(988, 100);
            this.panel2.TabIndex = 73;
            // 
            // info进出口标识
            // 
            this.info进出口标识.Location = new System.Drawing.Point(335, 13);
            this.info进出口标识.Name = "info进出口标识";
            this.info进出口标识.ReadOnly = true;
            this.info进出口标识.Size = new System.Drawing.Size(144, 22);
            this.info进出口标识.TabIndex = 101;
            // 
            // info客户
            // 
            this.info客户.Location = new System.Drawing.Point(81, 41);
            this.info客户.Name = "info客户";
            this.info客户.ReadOnly = true;
            this.info客户.Size = new System.Drawing.Size(398, 22);
            this.info客户.TabIndex = 100;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(18, 45);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(65, 20);
            this.ultraLabel4.TabIndex = 99;
            this.ultraLabel4.Tag = "Customer";
            this.ultraLabel4.Text = "客户名称";
            // 
            // infoCustomerBussinessNo
            // 
            this.infoCustomerBussinessNo.Location = new System.Drawing.Point(335, 70);
            this.infoCustomerBussinessNo.Name = "infoCustomerBussinessNo";
            this.infoCustomerBussinessNo.Size = new System.Drawing.Size(144, 22);
            this.infoCustomerBussinessNo.TabIndex = 87;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(255, 70);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(80, 20);
            this.label38.TabIndex = 86;
            this.label38.Tag = "CustomerDocNo";
            this.label38.Text = "客户业务编号";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoShipmentNo
            // 
            this.infoShipmentNo.Location = new System.Drawing.Point(81, 67);
            this.infoShipmentNo.Name = "infoShipmentNo";
            this.infoShipmentNo.Size = new System.Drawing.Size(170, 22);
            this.infoShipmentNo.TabIndex = 85;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(3, 67);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(72, 20);
            this.label39.TabIndex = 84;
            this.label39.Tag = "ShipmentNo";
            this.label39.Text = "委托单编号";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoShipmentID
            // 
            this.infoShipmentID.Location = new System.Drawing.Point(81, 12);
            this.infoShipmentID.Name = "infoShipmentID";
            this.infoShipmentID.ReadOnly = true;
            this.infoShipmentID.Size = new System.Drawing.Size(171, 22);
            this.infoShipmentID.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 20);
            this.label1.TabIndex = 5;
            this.label1.Tag = "ShipmentID";
            this.label1.Text = "委托单ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(247, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 8;
            this.label2.Tag = "IEFlag";
            this.label2.Text = "进出口标识";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info代理公司
            // 
            this.info代理公司.Location = new System.Drawing.Point(573, 42);
            this.info代理公司.Name = "info代理公司";
            this.info代理公司.ReadOnly = true;
            this.info代理公司.Size = new System.Drawing.Size(381, 22);
            this.info代理公司.TabIndex = 71;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(485, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.TabIndex = 70;
            this.label3.Tag = "Agent";
            this.label3.Text = "代理公司";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn12,
            this.dataColumn20,
            this.dataColumn29,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn14,
            this.dataColumn21,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn37,
            this.dataColumn30,
            this.dataColumn6,
            this.dataColumn8,
            this.dataColumn33,
            this.dataColumn9,
            this.dataColumn35,
            this.dataColumn4,
            this.dataColumn7,
            this.dataColumn15,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn28,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn34,
            this.dataColumn36,
            this.dataColumn38});
            this.dataTable1.TableName = "ShipmentDetail";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "委托单ID";
            this.dataColumn1.DataType = typeof(long);
            this.dataColumn1.Prefix = "ShipmentID";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "委托单明细ID";
            this.dataColumn2.DataType = typeof(long);
            this.dataColumn2.Prefix = "ShipmentDetailID";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "序号";
            this.dataColumn3.DataType = typeof(int);
            this.dataColumn3.Prefix = "SerialNo";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "产品ID";
            this.dataColumn5.DataType = typeof(long);
            this.dataColumn5.Prefix = "ProductID";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "数量";
            this.dataColumn10.DataType = typeof(double);
            this.dataColumn10.Prefix = "Qty";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "货币";
            this.dataColumn11.Prefix = "CURR";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "金额";
            this.dataColumn13.DataType = typeof(double);
            this.dataColumn13.Prefix = "Amt";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "单价";
            this.dataColumn12.DataType = typeof(double);
            this.dataColumn12.Prefix = "UnitPrice";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "原产地代码";
            this.dataColumn20.Prefix = "CountryCode";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "序列号";
            this.dataColumn29.Prefix = "SerialNumber";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "批号";
            this.dataColumn16.Prefix = "LotNumber";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "供应商批号";
            this.dataColumn17.Prefix = "BatchNumber";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "净重";
            this.dataColumn14.DataType = typeof(double);
            this.dataColumn14.Prefix = "NetWT";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "订单号";
            this.dataColumn21.ColumnName = "采购订单号";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "发票号";
            this.dataColumn26.Prefix = "InvoiceNo";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "发票日期";
            this.dataColumn27.DataType = typeof(System.DateTime);
            this.dataColumn27.Prefix = "InvoiceDT";
            // 
            // dataColumn37
            // 
            this.dataColumn37.Caption = "提运单号";
            this.dataColumn37.ColumnName = "发运单号";
            // 
            // dataColumn30
            // 
            this.dataColumn30.Caption = "清单编号";
            this.dataColumn30.ColumnName = "自定义1";
            this.dataColumn30.Prefix = "CusDef1";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "HS编码";
            this.dataColumn6.ColumnName = "自定义2";
            this.dataColumn6.Prefix = "HSNo";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "中文品名";
            this.dataColumn8.ColumnName = "自定义3";
            this.dataColumn8.Prefix = "DescriptionCH";
            // 
            // dataColumn33
            // 
            this.dataColumn33.Caption = "规格型号";
            this.dataColumn33.ColumnName = "自定义4";
            this.dataColumn33.Prefix = "CusDef4";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "英文品名";
            this.dataColumn9.ColumnName = "自定义5";
            this.dataColumn9.Prefix = "DescriptionEN";
            // 
            // dataColumn35
            // 
            this.dataColumn35.Caption = "申报计量单位";
            this.dataColumn35.ColumnName = "自定义6";
            this.dataColumn35.Prefix = "CusDef6";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "第一法定数量";
            this.dataColumn4.ColumnName = "自定义7";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "第一法定单位";
            this.dataColumn7.ColumnName = "自定义8";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "第一比例因子";
            this.dataColumn15.ColumnName = "自定义9";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "第二法定数量";
            this.dataColumn18.ColumnName = "自定义10";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "第二法定单位";
            this.dataColumn19.ColumnName = "自定义11";
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "第二比例因子";
            this.dataColumn22.ColumnName = "自定义12";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "用途";
            this.dataColumn23.ColumnName = "自定义13";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "征免方式";
            this.dataColumn24.ColumnName = "自定义14";
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "对应报关单序号";
            this.dataColumn25.ColumnName = "自定义15";
            // 
            // dataColumn28
            // 
            this.dataColumn28.Caption = "拆并发票序号";
            this.dataColumn28.ColumnName = "自定义16";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "自定义17";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "自定义18";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "自定义19";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "自定义20";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "原产地";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "ShipmentDetail";
            this.ultGrid.DataSource = this.ds;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance14;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn10.Header.VisiblePosition = 19;
            ultraGridColumn11.Header.VisiblePosition = 22;
            ultraGridColumn12.Header.VisiblePosition = 23;
            ultraGridColumn13.Header.VisiblePosition = 24;
            ultraGridColumn14.Header.VisiblePosition = 21;
            ultraGridColumn15.Header.VisiblePosition = 25;
            ultraGridColumn16.Header.VisiblePosition = 26;
            ultraGridColumn17.Header.VisiblePosition = 27;
            ultraGridColumn18.Header.VisiblePosition = 28;
            ultraGridColumn19.Header.VisiblePosition = 29;
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn23.Header.VisiblePosition = 30;
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn25.Header.VisiblePosition = 12;
            ultraGridColumn26.Header.VisiblePosition = 13;
            ultraGridColumn27.Header.VisiblePosition = 14;
            ultraGridColumn28.Header.VisiblePosition = 15;
            ultraGridColumn29.Header.VisiblePosition = 16;
            ultraGridColumn30.Header.VisiblePosition = 17;
            ultraGridColumn31.Header.VisiblePosition = 31;
            ultraGridColumn32.Header.VisiblePosition = 20;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridColumn38.Header.VisiblePosition = 37;
            ultraGridColumn39.Header.VisiblePosition = 18;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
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
            ultraGridColumn39});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(3, 29);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(974, 420);
            this.ultGrid.TabIndex = 3;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // frmShipmentEdit_AR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 640);
            this.Name = "frmShipmentEdit_AR";
            this.Text = "口岸出口委托单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLevyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJiZhuangXiangShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTuoPanShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXiangShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCube)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJianShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoATA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoETA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoATD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoETD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeclCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBaoZhuangZhongLei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoChengJiaoFangShi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJinNeiMuDiDi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZhuangHuoGang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQiYunGuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaoYiGuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFengYunDanHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZongYunDanHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuGongJu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuFangShi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKouAn)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info进出口标识)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerBussinessNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info代理公司)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef6;
        private System.Windows.Forms.Label label32;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef5;
        private System.Windows.Forms.Label label33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef4;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label31;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoLevyType;
        private System.Windows.Forms.Label label30;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoTrade;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label29;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoQty;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoJiZhuangXiangShu;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTuoPanShu;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoXiangShu;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoCube;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGW;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoNW;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoJianShu;
        private System.Windows.Forms.Label label28;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoATA;
        private System.Windows.Forms.Label label27;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoETA;
        private System.Windows.Forms.Label label26;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoATD;
        private System.Windows.Forms.Label label25;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoETD;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDeclCurrency;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBaoZhuangZhongLei;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoChengJiaoFangShi;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoJinNeiMuDiDi;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoZhuangHuoGang;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoQiYunGuo;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMaoYiGuo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFengYunDanHao;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoZongYunDanHao;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoYunShuGongJu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYunShuFangShi;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoKouAn;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip tbrDetails;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipmentID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info代理公司;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipmentNo;
        private System.Windows.Forms.Label label39;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerBussinessNo;
        private System.Windows.Forms.Label label38;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info客户;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info进出口标识;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn38;
    }
}
