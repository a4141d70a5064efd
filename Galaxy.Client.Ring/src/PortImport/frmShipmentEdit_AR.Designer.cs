namespace Galaxy.Client.Ring.PortImport
{
    partial class frmShipmentEdit_AR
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
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ShipmentDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序列号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("采购订单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.infoCusDef2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label32 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCusDef5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label33 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCusDef4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label34 = new Infragistics.Win.Misc.UltraLabel();
            this.label35 = new Infragistics.Win.Misc.UltraLabel();
            this.label36 = new Infragistics.Win.Misc.UltraLabel();
            this.label37 = new Infragistics.Win.Misc.UltraLabel();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label29 = new Infragistics.Win.Misc.UltraLabel();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.infoJiZhuangXiangShu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infoIEFlag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.label31 = new Infragistics.Win.Misc.UltraLabel();
            this.label30 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerBussinessNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoShipmentNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoShipmentID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new Infragistics.Win.Misc.UltraLabel();
            this.label2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoAgent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new Infragistics.Win.Misc.UltraLabel();
            this.tbrDetails = new System.Windows.Forms.ToolStrip();
            this.panel3 = new System.Windows.Forms.Panel();
            this.infoTuoPanShu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoXiangShu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoCube = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoGW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoNW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoJianShu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label28 = new Infragistics.Win.Misc.UltraLabel();
            this.infoATA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label27 = new Infragistics.Win.Misc.UltraLabel();
            this.infoETA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label26 = new Infragistics.Win.Misc.UltraLabel();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.infoATD = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label25 = new Infragistics.Win.Misc.UltraLabel();
            this.infoETD = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label24 = new Infragistics.Win.Misc.UltraLabel();
            this.label23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.label22 = new Infragistics.Win.Misc.UltraLabel();
            this.infoDeclCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label21 = new Infragistics.Win.Misc.UltraLabel();
            this.label20 = new Infragistics.Win.Misc.UltraLabel();
            this.label19 = new Infragistics.Win.Misc.UltraLabel();
            this.label18 = new Infragistics.Win.Misc.UltraLabel();
            this.label17 = new Infragistics.Win.Misc.UltraLabel();
            this.dataColumn17 = new System.Data.DataColumn();
            this.label16 = new Infragistics.Win.Misc.UltraLabel();
            this.label15 = new Infragistics.Win.Misc.UltraLabel();
            this.label14 = new Infragistics.Win.Misc.UltraLabel();
            this.infoBaoZhuangZhongLei = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoZhengMianXingZhi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoChengJiaoFangShi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label12 = new Infragistics.Win.Misc.UltraLabel();
            this.infoJinNeiMuDiDi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label11 = new Infragistics.Win.Misc.UltraLabel();
            this.infoZhuangHuoGang = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label10 = new Infragistics.Win.Misc.UltraLabel();
            this.infoQiYunGuo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new Infragistics.Win.Misc.UltraLabel();
            this.infoMaoYiGuo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoFengYunDanHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new Infragistics.Win.Misc.UltraLabel();
            this.label8 = new Infragistics.Win.Misc.UltraLabel();
            this.infoZongYunDanHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new Infragistics.Win.Misc.UltraLabel();
            this.infoYunShuGongJu = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoJianGuanFangShi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new Infragistics.Win.Misc.UltraLabel();
            this.infoYunShuFangShi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new Infragistics.Win.Misc.UltraLabel();
            this.infoKouAn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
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
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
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
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataColumn38 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJiZhuangXiangShu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoIEFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerBussinessNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgent)).BeginInit();
            this.panel3.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.infoZhengMianXingZhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoChengJiaoFangShi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJinNeiMuDiDi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZhuangHuoGang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQiYunGuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaoYiGuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFengYunDanHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZongYunDanHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuGongJu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJianGuanFangShi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuFangShi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKouAn)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(999, 594);
            // 
            // dataColumn35
            // 
            this.dataColumn35.Caption = "申报计量单位";
            this.dataColumn35.ColumnName = "自定义6";
            this.dataColumn35.Prefix = "CusDef6";
            // 
            // dataColumn33
            // 
            this.dataColumn33.Caption = "规格型号";
            this.dataColumn33.ColumnName = "自定义4";
            this.dataColumn33.Prefix = "CusDef4";
            // 
            // dataColumn30
            // 
            this.dataColumn30.Caption = "清单编号";
            this.dataColumn30.ColumnName = "自定义1";
            this.dataColumn30.Prefix = "CusDef1";
            // 
            // infoCusDef2
            // 
            this.infoCusDef2.Location = new System.Drawing.Point(579, 335);
            this.infoCusDef2.Name = "infoCusDef2";
            this.infoCusDef2.Size = new System.Drawing.Size(388, 22);
            this.infoCusDef2.TabIndex = 581;
            // 
            // infoCusDef3
            // 
            this.infoCusDef3.Location = new System.Drawing.Point(91, 364);
            this.infoCusDef3.Name = "infoCusDef3";
            this.infoCusDef3.Size = new System.Drawing.Size(384, 22);
            this.infoCusDef3.TabIndex = 580;
            // 
            // infoCusDef1
            // 
            this.infoCusDef1.Location = new System.Drawing.Point(91, 335);
            this.infoCusDef1.Name = "infoCusDef1";
            this.infoCusDef1.Size = new System.Drawing.Size(384, 22);
            this.infoCusDef1.TabIndex = 579;
            // 
            // infoCusDef6
            // 
            this.infoCusDef6.Location = new System.Drawing.Point(579, 393);
            this.infoCusDef6.Name = "infoCusDef6";
            this.infoCusDef6.Size = new System.Drawing.Size(388, 22);
            this.infoCusDef6.TabIndex = 577;
            // 
            // label32
            // 
            appearance1.TextHAlignAsString = "Right";
            this.label32.Appearance = appearance1;
            this.label32.Location = new System.Drawing.Point(485, 394);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(88, 18);
            this.label32.TabIndex = 578;
            this.label32.Tag = "CusDef6";
            this.label32.Text = "自定义6";
            // 
            // infoCusDef5
            // 
            this.infoCusDef5.Location = new System.Drawing.Point(91, 393);
            this.infoCusDef5.Name = "infoCusDef5";
            this.infoCusDef5.Size = new System.Drawing.Size(384, 22);
            this.infoCusDef5.TabIndex = 575;
            // 
            // label33
            // 
            appearance2.TextHAlignAsString = "Right";
            this.label33.Appearance = appearance2;
            this.label33.Location = new System.Drawing.Point(10, 394);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(75, 18);
            this.label33.TabIndex = 576;
            this.label33.Tag = "CusDef5";
            this.label33.Text = "自定义5";
            // 
            // infoCusDef4
            // 
            this.infoCusDef4.Location = new System.Drawing.Point(579, 364);
            this.infoCusDef4.Name = "infoCusDef4";
            this.infoCusDef4.Size = new System.Drawing.Size(388, 22);
            this.infoCusDef4.TabIndex = 573;
            // 
            // label34
            // 
            appearance3.TextHAlignAsString = "Right";
            this.label34.Appearance = appearance3;
            this.label34.Location = new System.Drawing.Point(485, 366);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(88, 18);
            this.label34.TabIndex = 574;
            this.label34.Tag = "CusDef4";
            this.label34.Text = "自定义4";
            // 
            // label35
            // 
            appearance4.TextHAlignAsString = "Right";
            this.label35.Appearance = appearance4;
            this.label35.Location = new System.Drawing.Point(10, 366);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(75, 18);
            this.label35.TabIndex = 572;
            this.label35.Tag = "CusDef3";
            this.label35.Text = "自定义3";
            // 
            // label36
            // 
            appearance5.TextHAlignAsString = "Right";
            this.label36.Appearance = appearance5;
            this.label36.Location = new System.Drawing.Point(485, 339);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(88, 18);
            this.label36.TabIndex = 571;
            this.label36.Tag = "CusDef2";
            this.label36.Text = "自定义2";
            // 
            // label37
            // 
            appearance6.TextHAlignAsString = "Right";
            this.label37.Appearance = appearance6;
            this.label37.Location = new System.Drawing.Point(10, 337);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(75, 18);
            this.label37.TabIndex = 570;
            this.label37.Tag = "CusDef1";
            this.label37.Text = "自定义1";
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(91, 258);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(876, 71);
            this.infoRemark.TabIndex = 123;
            // 
            // label29
            // 
            appearance7.TextHAlignAsString = "Right";
            this.label29.Appearance = appearance7;
            this.label29.Location = new System.Drawing.Point(10, 261);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(75, 20);
            this.label29.TabIndex = 122;
            this.label29.Tag = "Remark";
            this.label29.Text = "备注";
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(579, 200);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.ReadOnly = true;
            this.infoAmount.Size = new System.Drawing.Size(144, 22);
            this.infoAmount.TabIndex = 121;
            // 
            // infoQty
            // 
            this.infoQty.Location = new System.Drawing.Point(91, 200);
            this.infoQty.Name = "infoQty";
            this.infoQty.ReadOnly = true;
            this.infoQty.Size = new System.Drawing.Size(144, 22);
            this.infoQty.TabIndex = 120;
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "发票日期";
            this.dataColumn27.DataType = typeof(System.DateTime);
            this.dataColumn27.Prefix = "InvoiceDT";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "发票号";
            this.dataColumn26.Prefix = "InvoiceNo";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "序列号";
            this.dataColumn29.Prefix = "SerialNumber";
            // 
            // infoJiZhuangXiangShu
            // 
            this.infoJiZhuangXiangShu.Location = new System.Drawing.Point(579, 171);
            this.infoJiZhuangXiangShu.Name = "infoJiZhuangXiangShu";
            this.infoJiZhuangXiangShu.Size = new System.Drawing.Size(144, 22);
            this.infoJiZhuangXiangShu.TabIndex = 119;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(95, 42);
            this.infoCustomer.Name = "info客户";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(388, 22);
            this.infoCustomer.TabIndex = 98;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoIEFlag);
            this.panel2.Controls.Add(this.infoCustomer);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.infoCustomerBussinessNo);
            this.panel2.Controls.Add(this.infoShipmentNo);
            this.panel2.Controls.Add(this.infoShipmentID);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.infoAgent);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(999, 110);
            this.panel2.TabIndex = 75;
            // 
            // infoIEFlag
            // 
            this.infoIEFlag.Location = new System.Drawing.Point(339, 12);
            this.infoIEFlag.Name = "info进出口标识";
            this.infoIEFlag.ReadOnly = true;
            this.infoIEFlag.Size = new System.Drawing.Size(144, 22);
            this.infoIEFlag.TabIndex = 99;
            // 
            // ultraLabel4
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(5, 46);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 20);
            this.ultraLabel4.TabIndex = 97;
            this.ultraLabel4.Tag = "Customer";
            this.ultraLabel4.Text = "客户名称";
            // 
            // label31
            // 
            appearance9.TextHAlignAsString = "Right";
            this.label31.Appearance = appearance9;
            this.label31.Location = new System.Drawing.Point(247, 74);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(86, 20);
            this.label31.TabIndex = 95;
            this.label31.Tag = "CustomerDocNo";
            this.label31.Text = "客户业务编号";
            // 
            // label30
            // 
            appearance10.TextHAlignAsString = "Right";
            this.label30.Appearance = appearance10;
            this.label30.Location = new System.Drawing.Point(4, 74);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 20);
            this.label30.TabIndex = 96;
            this.label30.Tag = "ShipmentNo";
            this.label30.Text = "委托单编号";
            // 
            // infoCustomerBussinessNo
            // 
            this.infoCustomerBussinessNo.Location = new System.Drawing.Point(339, 70);
            this.infoCustomerBussinessNo.Name = "infoCustomerBussinessNo";
            this.infoCustomerBussinessNo.Size = new System.Drawing.Size(144, 22);
            this.infoCustomerBussinessNo.TabIndex = 94;
            // 
            // infoShipmentNo
            // 
            this.infoShipmentNo.Location = new System.Drawing.Point(95, 70);
            this.infoShipmentNo.Name = "infoShipmentNo";
            this.infoShipmentNo.Size = new System.Drawing.Size(144, 22);
            this.infoShipmentNo.TabIndex = 93;
            // 
            // infoShipmentID
            // 
            this.infoShipmentID.Location = new System.Drawing.Point(95, 12);
            this.infoShipmentID.Name = "infoShipmentID";
            this.infoShipmentID.ReadOnly = true;
            this.infoShipmentID.Size = new System.Drawing.Size(144, 22);
            this.infoShipmentID.TabIndex = 6;
            // 
            // label1
            // 
            appearance11.TextHAlignAsString = "Right";
            this.label1.Appearance = appearance11;
            this.label1.Location = new System.Drawing.Point(5, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 20);
            this.label1.TabIndex = 5;
            this.label1.Tag = "ShipmentID";
            this.label1.Text = "委托单ID";
            // 
            // label2
            // 
            appearance12.TextHAlignAsString = "Right";
            this.label2.Appearance = appearance12;
            this.label2.Location = new System.Drawing.Point(247, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 20);
            this.label2.TabIndex = 8;
            this.label2.Tag = "IEFlag";
            this.label2.Text = "进出口标识";
            // 
            // infoAgent
            // 
            this.infoAgent.Location = new System.Drawing.Point(559, 42);
            this.infoAgent.Name = "info代理公司";
            this.infoAgent.ReadOnly = true;
            this.infoAgent.Size = new System.Drawing.Size(412, 22);
            this.infoAgent.TabIndex = 71;
            // 
            // label3
            // 
            appearance13.TextHAlignAsString = "Right";
            this.label3.Appearance = appearance13;
            this.label3.Location = new System.Drawing.Point(494, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 20);
            this.label3.TabIndex = 70;
            this.label3.Tag = "Agent";
            this.label3.Text = "代理公司";
            // 
            // tbrDetails
            // 
            this.tbrDetails.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbrDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrDetails.Location = new System.Drawing.Point(0, 0);
            this.tbrDetails.Name = "tbrDetails";
            this.tbrDetails.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbrDetails.Size = new System.Drawing.Size(985, 25);
            this.tbrDetails.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbrDetails);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(985, 26);
            this.panel3.TabIndex = 1;
            // 
            // infoTuoPanShu
            // 
            this.infoTuoPanShu.Location = new System.Drawing.Point(335, 171);
            this.infoTuoPanShu.Name = "infoTuoPanShu";
            this.infoTuoPanShu.Size = new System.Drawing.Size(144, 22);
            this.infoTuoPanShu.TabIndex = 118;
            // 
            // infoXiangShu
            // 
            this.infoXiangShu.Location = new System.Drawing.Point(91, 171);
            this.infoXiangShu.Name = "infoXiangShu";
            this.infoXiangShu.Size = new System.Drawing.Size(144, 22);
            this.infoXiangShu.TabIndex = 117;
            // 
            // infoCube
            // 
            this.infoCube.Location = new System.Drawing.Point(579, 142);
            this.infoCube.Name = "infoCube";
            this.infoCube.Size = new System.Drawing.Size(144, 22);
            this.infoCube.TabIndex = 116;
            // 
            // infoGW
            // 
            this.infoGW.Location = new System.Drawing.Point(91, 142);
            this.infoGW.Name = "infoGW";
            this.infoGW.Size = new System.Drawing.Size(144, 22);
            this.infoGW.TabIndex = 115;
            // 
            // infoNW
            // 
            this.infoNW.Location = new System.Drawing.Point(335, 142);
            this.infoNW.Name = "infoNW";
            this.infoNW.Size = new System.Drawing.Size(144, 22);
            this.infoNW.TabIndex = 114;
            // 
            // infoJianShu
            // 
            this.infoJianShu.Location = new System.Drawing.Point(335, 113);
            this.infoJianShu.Name = "infoJianShu";
            this.infoJianShu.Size = new System.Drawing.Size(144, 22);
            this.infoJianShu.TabIndex = 113;
            // 
            // label28
            // 
            appearance14.TextHAlignAsString = "Right";
            this.label28.Appearance = appearance14;
            this.label28.Location = new System.Drawing.Point(729, 232);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(88, 20);
            this.label28.TabIndex = 112;
            this.label28.Tag = "ATA";
            this.label28.Text = "ATA";
            // 
            // infoATA
            // 
            this.infoATA.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoATA.Location = new System.Drawing.Point(823, 229);
            this.infoATA.Name = "infoATA";
            this.infoATA.Size = new System.Drawing.Size(144, 22);
            this.infoATA.TabIndex = 111;
            // 
            // label27
            // 
            appearance15.TextHAlignAsString = "Right";
            this.label27.Appearance = appearance15;
            this.label27.Location = new System.Drawing.Point(485, 233);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 20);
            this.label27.TabIndex = 110;
            this.label27.Tag = "ETA";
            this.label27.Text = "ETA";
            // 
            // infoETA
            // 
            this.infoETA.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoETA.Location = new System.Drawing.Point(579, 229);
            this.infoETA.Name = "infoETA";
            this.infoETA.Size = new System.Drawing.Size(144, 22);
            this.infoETA.TabIndex = 109;
            // 
            // label26
            // 
            appearance16.TextHAlignAsString = "Right";
            this.label26.Appearance = appearance16;
            this.label26.Location = new System.Drawing.Point(241, 233);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 20);
            this.label26.TabIndex = 108;
            this.label26.Tag = "ATD";
            this.label26.Text = "ATD";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "批号";
            this.dataColumn16.Prefix = "LotNumber";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "原产地代码";
            this.dataColumn20.Prefix = "CountryCode";
            // 
            // infoATD
            // 
            this.infoATD.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoATD.Location = new System.Drawing.Point(335, 229);
            this.infoATD.Name = "infoATD";
            this.infoATD.Size = new System.Drawing.Size(144, 22);
            this.infoATD.TabIndex = 107;
            // 
            // label25
            // 
            appearance17.TextHAlignAsString = "Right";
            this.label25.Appearance = appearance17;
            this.label25.Location = new System.Drawing.Point(10, 233);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(75, 20);
            this.label25.TabIndex = 106;
            this.label25.Tag = "ETD";
            this.label25.Text = "ETD";
            // 
            // infoETD
            // 
            this.infoETD.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoETD.Location = new System.Drawing.Point(91, 229);
            this.infoETD.Name = "infoETD";
            this.infoETD.Size = new System.Drawing.Size(144, 22);
            this.infoETD.TabIndex = 105;
            // 
            // label24
            // 
            appearance18.TextHAlignAsString = "Right";
            this.label24.Appearance = appearance18;
            this.label24.Location = new System.Drawing.Point(485, 204);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 20);
            this.label24.TabIndex = 104;
            this.label24.Tag = "Amt";
            this.label24.Text = "金额";
            // 
            // label23
            // 
            appearance19.TextHAlignAsString = "Right";
            this.label23.Appearance = appearance19;
            this.label23.Location = new System.Drawing.Point(10, 204);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(75, 20);
            this.label23.TabIndex = 103;
            this.label23.Tag = "Qty";
            this.label23.Text = "数量";
            // 
            // ultraLabel3
            // 
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance20;
            this.ultraLabel3.Location = new System.Drawing.Point(729, 204);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(88, 20);
            this.ultraLabel3.TabIndex = 102;
            this.ultraLabel3.Tag = "DeclCURR";
            this.ultraLabel3.Text = "申报货币";
            // 
            // label22
            // 
            appearance21.TextHAlignAsString = "Right";
            this.label22.Appearance = appearance21;
            this.label22.Location = new System.Drawing.Point(241, 204);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(88, 20);
            this.label22.TabIndex = 102;
            this.label22.Tag = "CURR";
            this.label22.Text = "货币";
            // 
            // infoDeclCurrency
            // 
            this.infoDeclCurrency.Location = new System.Drawing.Point(823, 200);
            this.infoDeclCurrency.Name = "infoDeclCurrency";
            this.infoDeclCurrency.Size = new System.Drawing.Size(144, 22);
            this.infoDeclCurrency.TabIndex = 101;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(335, 200);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.ReadOnly = true;
            this.infoCurrency.Size = new System.Drawing.Size(144, 22);
            this.infoCurrency.TabIndex = 101;
            // 
            // label21
            // 
            appearance22.TextHAlignAsString = "Right";
            this.label21.Appearance = appearance22;
            this.label21.Location = new System.Drawing.Point(485, 175);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 20);
            this.label21.TabIndex = 100;
            this.label21.Tag = "Containers";
            this.label21.Text = "集装箱数";
            // 
            // label20
            // 
            appearance23.TextHAlignAsString = "Right";
            this.label20.Appearance = appearance23;
            this.label20.Location = new System.Drawing.Point(241, 175);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 20);
            this.label20.TabIndex = 99;
            this.label20.Tag = "Pallets";
            this.label20.Text = "托盘数";
            // 
            // label19
            // 
            appearance24.TextHAlignAsString = "Right";
            this.label19.Appearance = appearance24;
            this.label19.Location = new System.Drawing.Point(10, 175);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 20);
            this.label19.TabIndex = 98;
            this.label19.Tag = "Cartons";
            this.label19.Text = "箱数";
            // 
            // label18
            // 
            appearance25.TextHAlignAsString = "Right";
            this.label18.Appearance = appearance25;
            this.label18.Location = new System.Drawing.Point(485, 146);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 20);
            this.label18.TabIndex = 97;
            this.label18.Tag = "Cube(m^3)";
            this.label18.Text = "体积(立方米)";
            // 
            // label17
            // 
            appearance26.TextHAlignAsString = "Right";
            this.label17.Appearance = appearance26;
            this.label17.Location = new System.Drawing.Point(10, 146);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 20);
            this.label17.TabIndex = 96;
            this.label17.Tag = "GrossWT(KG)";
            this.label17.Text = "毛重(KG)";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "供应商批号";
            this.dataColumn17.Prefix = "BatchNumber";
            // 
            // label16
            // 
            appearance27.TextHAlignAsString = "Right";
            this.label16.Appearance = appearance27;
            this.label16.Location = new System.Drawing.Point(241, 146);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 20);
            this.label16.TabIndex = 95;
            this.label16.Tag = "NetWT(KG)";
            this.label16.Text = "净重(KG)";
            // 
            // label15
            // 
            appearance28.TextHAlignAsString = "Right";
            this.label15.Appearance = appearance28;
            this.label15.Location = new System.Drawing.Point(241, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 20);
            this.label15.TabIndex = 94;
            this.label15.Tag = "PackCount";
            this.label15.Text = "件数";
            // 
            // label14
            // 
            appearance29.ForeColor = System.Drawing.Color.Brown;
            appearance29.TextHAlignAsString = "Right";
            this.label14.Appearance = appearance29;
            this.label14.Location = new System.Drawing.Point(10, 117);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 20);
            this.label14.TabIndex = 93;
            this.label14.Tag = "Wrap";
            this.label14.Text = "包装种类";
            // 
            // infoBaoZhuangZhongLei
            // 
            this.infoBaoZhuangZhongLei.Location = new System.Drawing.Point(91, 113);
            this.infoBaoZhuangZhongLei.Name = "infoBaoZhuangZhongLei";
            this.infoBaoZhuangZhongLei.Size = new System.Drawing.Size(144, 22);
            this.infoBaoZhuangZhongLei.TabIndex = 92;
            // 
            // ultraLabel2
            // 
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance30;
            this.ultraLabel2.Location = new System.Drawing.Point(729, 78);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(88, 20);
            this.ultraLabel2.TabIndex = 91;
            this.ultraLabel2.Tag = "CutMode";
            this.ultraLabel2.Text = "征免性质";
            // 
            // infoZhengMianXingZhi
            // 
            this.infoZhengMianXingZhi.Location = new System.Drawing.Point(823, 74);
            this.infoZhengMianXingZhi.Name = "infoZhengMianXingZhi";
            this.infoZhengMianXingZhi.Size = new System.Drawing.Size(144, 22);
            this.infoZhengMianXingZhi.TabIndex = 90;
            // 
            // infoChengJiaoFangShi
            // 
            this.infoChengJiaoFangShi.Location = new System.Drawing.Point(579, 74);
            this.infoChengJiaoFangShi.Name = "infoChengJiaoFangShi";
            this.infoChengJiaoFangShi.Size = new System.Drawing.Size(144, 22);
            this.infoChengJiaoFangShi.TabIndex = 90;
            // 
            // label12
            // 
            appearance31.ForeColor = System.Drawing.Color.Brown;
            appearance31.TextHAlignAsString = "Right";
            this.label12.Appearance = appearance31;
            this.label12.Location = new System.Drawing.Point(10, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 20);
            this.label12.TabIndex = 89;
            this.label12.Tag = "District";
            this.label12.Text = "境内目的地";
            // 
            // infoJinNeiMuDiDi
            // 
            this.infoJinNeiMuDiDi.Location = new System.Drawing.Point(91, 45);
            this.infoJinNeiMuDiDi.Name = "infoJinNeiMuDiDi";
            this.infoJinNeiMuDiDi.Size = new System.Drawing.Size(144, 22);
            this.infoJinNeiMuDiDi.TabIndex = 88;
            // 
            // label11
            // 
            appearance32.ForeColor = System.Drawing.Color.Brown;
            appearance32.TextHAlignAsString = "Right";
            this.label11.Appearance = appearance32;
            this.label11.Location = new System.Drawing.Point(729, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 20);
            this.label11.TabIndex = 87;
            this.label11.Tag = "Port";
            this.label11.Text = "装货港";
            // 
            // infoZhuangHuoGang
            // 
            this.infoZhuangHuoGang.Location = new System.Drawing.Point(823, 16);
            this.infoZhuangHuoGang.Name = "infoZhuangHuoGang";
            this.infoZhuangHuoGang.Size = new System.Drawing.Size(144, 22);
            this.infoZhuangHuoGang.TabIndex = 86;
            // 
            // label10
            // 
            appearance33.ForeColor = System.Drawing.Color.Brown;
            appearance33.TextHAlignAsString = "Right";
            this.label10.Appearance = appearance33;
            this.label10.Location = new System.Drawing.Point(485, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 20);
            this.label10.TabIndex = 85;
            this.label10.Tag = "Country";
            this.label10.Text = "启运国(地区)";
            // 
            // infoQiYunGuo
            // 
            this.infoQiYunGuo.Location = new System.Drawing.Point(579, 16);
            this.infoQiYunGuo.Name = "infoQiYunGuo";
            this.infoQiYunGuo.Size = new System.Drawing.Size(144, 22);
            this.infoQiYunGuo.TabIndex = 84;
            // 
            // label9
            // 
            appearance34.ForeColor = System.Drawing.Color.Brown;
            appearance34.TextHAlignAsString = "Right";
            this.label9.Appearance = appearance34;
            this.label9.Location = new System.Drawing.Point(241, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.TabIndex = 83;
            this.label9.Tag = "TradeCountry";
            this.label9.Text = "贸易国(地区)";
            // 
            // infoMaoYiGuo
            // 
            this.infoMaoYiGuo.Location = new System.Drawing.Point(335, 16);
            this.infoMaoYiGuo.Name = "infoMaoYiGuo";
            this.infoMaoYiGuo.Size = new System.Drawing.Size(144, 22);
            this.infoMaoYiGuo.TabIndex = 82;
            // 
            // infoFengYunDanHao
            // 
            this.infoFengYunDanHao.Location = new System.Drawing.Point(335, 74);
            this.infoFengYunDanHao.Name = "infoFengYunDanHao";
            this.infoFengYunDanHao.Size = new System.Drawing.Size(144, 22);
            this.infoFengYunDanHao.TabIndex = 81;
            // 
            // label13
            // 
            appearance35.ForeColor = System.Drawing.Color.Brown;
            appearance35.TextHAlignAsString = "Right";
            this.label13.Appearance = appearance35;
            this.label13.Location = new System.Drawing.Point(485, 78);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 20);
            this.label13.TabIndex = 91;
            this.label13.Tag = "TransMode";
            this.label13.Text = "成交方式";
            // 
            // label8
            // 
            appearance36.TextHAlignAsString = "Right";
            this.label8.Appearance = appearance36;
            this.label8.Location = new System.Drawing.Point(241, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 20);
            this.label8.TabIndex = 80;
            this.label8.Tag = "HAWB";
            this.label8.Text = "分运单号";
            // 
            // infoZongYunDanHao
            // 
            this.infoZongYunDanHao.Location = new System.Drawing.Point(91, 74);
            this.infoZongYunDanHao.Name = "infoZongYunDanHao";
            this.infoZongYunDanHao.Size = new System.Drawing.Size(144, 22);
            this.infoZongYunDanHao.TabIndex = 79;
            // 
            // label7
            // 
            appearance37.TextHAlignAsString = "Right";
            this.label7.Appearance = appearance37;
            this.label7.Location = new System.Drawing.Point(10, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 20);
            this.label7.TabIndex = 78;
            this.label7.Tag = "MAWB";
            this.label7.Text = "总运单号";
            // 
            // infoYunShuGongJu
            // 
            this.infoYunShuGongJu.Location = new System.Drawing.Point(823, 45);
            this.infoYunShuGongJu.Name = "infoYunShuGongJu";
            this.infoYunShuGongJu.Size = new System.Drawing.Size(144, 22);
            this.infoYunShuGongJu.TabIndex = 77;
            // 
            // label6
            // 
            appearance38.TextHAlignAsString = "Right";
            this.label6.Appearance = appearance38;
            this.label6.Location = new System.Drawing.Point(729, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 76;
            this.label6.Tag = "Voyage";
            this.label6.Text = "运输工具名称";
            // 
            // ultraLabel1
            // 
            appearance39.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance39;
            this.ultraLabel1.Location = new System.Drawing.Point(241, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(88, 20);
            this.ultraLabel1.TabIndex = 75;
            this.ultraLabel1.Tag = "TradeMode";
            this.ultraLabel1.Text = "监管方式";
            // 
            // infoJianGuanFangShi
            // 
            this.infoJianGuanFangShi.Location = new System.Drawing.Point(335, 45);
            this.infoJianGuanFangShi.Name = "infoJianGuanFangShi";
            this.infoJianGuanFangShi.ReadOnly = true;
            this.infoJianGuanFangShi.Size = new System.Drawing.Size(144, 22);
            this.infoJianGuanFangShi.TabIndex = 74;
            // 
            // label5
            // 
            appearance40.ForeColor = System.Drawing.Color.Brown;
            appearance40.TextHAlignAsString = "Right";
            this.label5.Appearance = appearance40;
            this.label5.Location = new System.Drawing.Point(485, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 20);
            this.label5.TabIndex = 75;
            this.label5.Tag = "TRAF";
            this.label5.Text = "运输方式";
            // 
            // infoYunShuFangShi
            // 
            this.infoYunShuFangShi.Location = new System.Drawing.Point(579, 45);
            this.infoYunShuFangShi.Name = "infoYunShuFangShi";
            this.infoYunShuFangShi.Size = new System.Drawing.Size(144, 22);
            this.infoYunShuFangShi.TabIndex = 74;
            // 
            // label4
            // 
            appearance41.ForeColor = System.Drawing.Color.Brown;
            appearance41.TextHAlignAsString = "Right";
            this.label4.Appearance = appearance41;
            this.label4.Location = new System.Drawing.Point(10, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.TabIndex = 73;
            this.label4.Tag = "CUSTOMS";
            this.label4.Text = "口岸";
            // 
            // infoKouAn
            // 
            this.infoKouAn.Location = new System.Drawing.Point(91, 16);
            this.infoKouAn.Name = "infoKouAn";
            this.infoKouAn.Size = new System.Drawing.Size(144, 22);
            this.infoKouAn.TabIndex = 72;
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
            this.tabPage1.Controls.Add(this.ultraLabel3);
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
            this.tabPage1.Controls.Add(this.ultraLabel2);
            this.tabPage1.Controls.Add(this.infoZhengMianXingZhi);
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
            this.tabPage1.Controls.Add(this.ultraLabel1);
            this.tabPage1.Controls.Add(this.infoJianGuanFangShi);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.infoYunShuFangShi);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.infoKouAn);
            this.tabPage1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(991, 458);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "Shipment-Head";
            this.tabPage1.Text = "委托单头信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 142);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(999, 484);
            this.tabControl1.TabIndex = 74;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGrid);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(991, 458);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "Shipment-Detail";
            this.tabPage2.Text = "委托单明细信息";
            this.tabPage2.UseVisualStyleBackColor = true;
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
            // dataColumn37
            // 
            this.dataColumn37.Caption = "提运单号";
            this.dataColumn37.ColumnName = "发运单号";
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
            // dataColumn9
            // 
            this.dataColumn9.Caption = "英文品名";
            this.dataColumn9.ColumnName = "自定义5";
            this.dataColumn9.Prefix = "DescriptionEN";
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
            // ultGrid
            // 
            this.ultGrid.DataMember = "ShipmentDetail";
            this.ultGrid.DataSource = this.ds;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance42;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn9.Header.VisiblePosition = 19;
            ultraGridColumn10.Header.VisiblePosition = 22;
            ultraGridColumn11.Header.VisiblePosition = 23;
            ultraGridColumn12.Header.VisiblePosition = 24;
            ultraGridColumn13.Header.VisiblePosition = 21;
            ultraGridColumn14.Header.VisiblePosition = 25;
            ultraGridColumn15.Header.VisiblePosition = 26;
            ultraGridColumn16.Header.VisiblePosition = 27;
            ultraGridColumn17.Header.VisiblePosition = 28;
            ultraGridColumn18.Header.VisiblePosition = 29;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn22.Header.VisiblePosition = 30;
            ultraGridColumn23.Header.VisiblePosition = 8;
            ultraGridColumn24.Header.VisiblePosition = 12;
            ultraGridColumn25.Header.VisiblePosition = 13;
            ultraGridColumn26.Header.VisiblePosition = 14;
            ultraGridColumn27.Header.VisiblePosition = 15;
            ultraGridColumn28.Header.VisiblePosition = 16;
            ultraGridColumn29.Header.VisiblePosition = 17;
            ultraGridColumn30.Header.VisiblePosition = 31;
            ultraGridColumn31.Header.VisiblePosition = 20;
            ultraGridColumn32.Header.VisiblePosition = 32;
            ultraGridColumn33.Header.VisiblePosition = 33;
            ultraGridColumn34.Header.VisiblePosition = 34;
            ultraGridColumn35.Header.VisiblePosition = 35;
            ultraGridColumn36.Header.VisiblePosition = 36;
            ultraGridColumn37.Header.VisiblePosition = 37;
            ultraGridColumn38.Header.VisiblePosition = 18;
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
            ultraGridColumn38});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance43;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance44;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance45.BackColor2 = System.Drawing.SystemColors.Control;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance45;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance46;
            appearance47.BackColor = System.Drawing.SystemColors.Highlight;
            appearance47.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance47;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance49;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance50.BackColor = System.Drawing.SystemColors.Control;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance50;
            appearance51.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance51;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance52;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance53;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(3, 29);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(985, 426);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "原产地";
            // 
            // frmShipmentEdit_AR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 626);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.Name = "frmShipmentEdit_AR";
            this.Tag = "Shipment-PortImport";
            this.Text = "口岸进口委托单";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJiZhuangXiangShu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoIEFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerBussinessNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgent)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.infoZhengMianXingZhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoChengJiaoFangShi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJinNeiMuDiDi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZhuangHuoGang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQiYunGuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMaoYiGuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFengYunDanHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoZongYunDanHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuGongJu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoJianGuanFangShi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYunShuFangShi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoKouAn)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn30;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef6;
        private Infragistics.Win.Misc.UltraLabel label32;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef5;
        private Infragistics.Win.Misc.UltraLabel label33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef4;
        private Infragistics.Win.Misc.UltraLabel label34;
        private Infragistics.Win.Misc.UltraLabel label35;
        private Infragistics.Win.Misc.UltraLabel label36;
        private Infragistics.Win.Misc.UltraLabel label37;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.Misc.UltraLabel label29;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoQty;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn29;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoJiZhuangXiangShu;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoIEFlag;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel label31;
        private Infragistics.Win.Misc.UltraLabel label30;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerBussinessNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipmentNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipmentID;
        private Infragistics.Win.Misc.UltraLabel label1;
        private Infragistics.Win.Misc.UltraLabel label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAgent;
        private Infragistics.Win.Misc.UltraLabel label3;
        private System.Windows.Forms.ToolStrip tbrDetails;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTuoPanShu;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoXiangShu;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoCube;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGW;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoNW;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoJianShu;
        private Infragistics.Win.Misc.UltraLabel label28;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoATA;
        private Infragistics.Win.Misc.UltraLabel label27;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoETA;
        private Infragistics.Win.Misc.UltraLabel label26;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn20;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoATD;
        private Infragistics.Win.Misc.UltraLabel label25;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoETD;
        private Infragistics.Win.Misc.UltraLabel label24;
        private Infragistics.Win.Misc.UltraLabel label23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel label22;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDeclCurrency;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private Infragistics.Win.Misc.UltraLabel label21;
        private Infragistics.Win.Misc.UltraLabel label20;
        private Infragistics.Win.Misc.UltraLabel label19;
        private Infragistics.Win.Misc.UltraLabel label18;
        private Infragistics.Win.Misc.UltraLabel label17;
        private System.Data.DataColumn dataColumn17;
        private Infragistics.Win.Misc.UltraLabel label16;
        private Infragistics.Win.Misc.UltraLabel label15;
        private Infragistics.Win.Misc.UltraLabel label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBaoZhuangZhongLei;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoZhengMianXingZhi;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoChengJiaoFangShi;
        private Infragistics.Win.Misc.UltraLabel label12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoJinNeiMuDiDi;
        private Infragistics.Win.Misc.UltraLabel label11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoZhuangHuoGang;
        private Infragistics.Win.Misc.UltraLabel label10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoQiYunGuo;
        private Infragistics.Win.Misc.UltraLabel label9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMaoYiGuo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFengYunDanHao;
        private Infragistics.Win.Misc.UltraLabel label13;
        private Infragistics.Win.Misc.UltraLabel label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoZongYunDanHao;
        private Infragistics.Win.Misc.UltraLabel label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoYunShuGongJu;
        private Infragistics.Win.Misc.UltraLabel label6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoJianGuanFangShi;
        private Infragistics.Win.Misc.UltraLabel label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYunShuFangShi;
        private Infragistics.Win.Misc.UltraLabel label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoKouAn;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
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
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn37;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Data.DataColumn dataColumn38;
    }
}
