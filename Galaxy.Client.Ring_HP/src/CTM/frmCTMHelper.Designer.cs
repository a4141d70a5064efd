namespace Galaxy.Client.Ring_HP.CTM
{
    partial class frmCTMHelper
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ShipmentDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税则号列");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("英文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报计量单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("第一法定数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("第一法定单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("第二法定数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("第二法定单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序列号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("征免方式");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.info进出口标识 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoAgent = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.label31 = new Infragistics.Win.Misc.UltraLabel();
            this.label30 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerBussinessNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoShipmentNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new Infragistics.Win.Misc.UltraLabel();
            this.label3 = new Infragistics.Win.Misc.UltraLabel();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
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
            this.infoJiZhuangXiangShu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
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
            this.label16 = new Infragistics.Win.Misc.UltraLabel();
            this.label15 = new Infragistics.Win.Misc.UltraLabel();
            this.label14 = new Infragistics.Win.Misc.UltraLabel();
            this.infoBaoZhuangZhongLei = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoZhengMianXingZhi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label13 = new Infragistics.Win.Misc.UltraLabel();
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
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbrDetails = new System.Windows.Forms.ToolStrip();
            this.dataColumn5 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info进出口标识)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerBussinessNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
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
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(1007, 585);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.info进出口标识);
            this.panel2.Controls.Add(this.infoAgent);
            this.panel2.Controls.Add(this.infoCus);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.infoCustomerBussinessNo);
            this.panel2.Controls.Add(this.infoShipmentNo);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1003, 110);
            this.panel2.TabIndex = 74;
            // 
            // info进出口标识
            // 
            this.info进出口标识.Location = new System.Drawing.Point(95, 14);
            this.info进出口标识.Name = "info进出口标识";
            this.info进出口标识.Size = new System.Drawing.Size(144, 22);
            this.info进出口标识.TabIndex = 100;
            // 
            // infoAgent
            // 
            this.infoAgent.Location = new System.Drawing.Point(559, 42);
            this.infoAgent.Name = "infoAgent";
            this.infoAgent.Size = new System.Drawing.Size(381, 22);
            this.infoAgent.TabIndex = 99;
            // 
            // infoCus
            // 
            this.infoCus.Location = new System.Drawing.Point(95, 42);
            this.infoCus.Name = "infoCus";
            this.infoCus.Size = new System.Drawing.Size(388, 22);
            this.infoCus.TabIndex = 98;
            // 
            // ultraLabel4
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Location = new System.Drawing.Point(5, 46);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 20);
            this.ultraLabel4.TabIndex = 97;
            this.ultraLabel4.Tag = "Customer";
            this.ultraLabel4.Text = "客户名称";
            // 
            // label31
            // 
            appearance2.TextHAlignAsString = "Right";
            this.label31.Appearance = appearance2;
            this.label31.Location = new System.Drawing.Point(247, 74);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(86, 20);
            this.label31.TabIndex = 95;
            this.label31.Tag = "CustomerDocNo";
            this.label31.Text = "客户业务编号";
            // 
            // label30
            // 
            appearance3.TextHAlignAsString = "Right";
            this.label30.Appearance = appearance3;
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
            // label2
            // 
            appearance4.TextHAlignAsString = "Right";
            this.label2.Appearance = appearance4;
            this.label2.Location = new System.Drawing.Point(3, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 20);
            this.label2.TabIndex = 8;
            this.label2.Tag = "IEFlag";
            this.label2.Text = "进出口标识";
            // 
            // label3
            // 
            appearance5.TextHAlignAsString = "Right";
            this.label3.Appearance = appearance5;
            this.label3.Location = new System.Drawing.Point(494, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 20);
            this.label3.TabIndex = 70;
            this.label3.Tag = "Agent";
            this.label3.Text = "代理公司";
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
            this.dataColumn4,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn25,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn34,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5});
            this.dataTable1.TableName = "ShipmentDetail";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "序号";
            this.dataColumn4.DataType = typeof(int);
            this.dataColumn4.Prefix = "Flag";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "客户货号";
            this.dataColumn7.Prefix = "SKU";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "税则号列";
            this.dataColumn8.ColumnName = "税则号列";
            this.dataColumn8.Prefix = "DescriptionCH";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "中文品名";
            this.dataColumn9.Prefix = "DescriptionEN";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "申报要素";
            this.dataColumn10.Prefix = "Qty";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "英文品名";
            this.dataColumn11.Prefix = "CURR";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "申报计量单位";
            this.dataColumn12.Prefix = "UnitPrice";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "数量";
            this.dataColumn13.DataType = typeof(double);
            this.dataColumn13.Prefix = "Amt";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "第一法定数量";
            this.dataColumn14.DataType = typeof(double);
            this.dataColumn14.Prefix = "NetWT";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "第一法定单位";
            this.dataColumn15.Prefix = "GrossWT";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "第二法定数量";
            this.dataColumn17.DataType = typeof(double);
            this.dataColumn17.Prefix = "BatchNumber";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "第二法定单位";
            this.dataColumn18.Prefix = "ManufDT";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "金额";
            this.dataColumn21.DataType = typeof(double);
            this.dataColumn21.Prefix = "Country";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "货币";
            this.dataColumn22.Prefix = "CartonNo";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "原产地";
            this.dataColumn25.Prefix = "PONo";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "发票号";
            this.dataColumn30.Prefix = "CusDef1";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "发票日期";
            this.dataColumn31.DataType = typeof(System.DateTime);
            this.dataColumn31.Prefix = "CusDef2";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "净重";
            this.dataColumn34.DataType = typeof(double);
            this.dataColumn34.Prefix = "CusDef5";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "序列号";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "批号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "供应商批号";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 110);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1003, 445);
            this.tabControl1.TabIndex = 75;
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
            this.tabPage1.Size = new System.Drawing.Size(995, 419);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "Shipment-Head";
            this.tabPage1.Text = "委托单头信息";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            appearance6.TextHAlignAsString = "Right";
            this.label32.Appearance = appearance6;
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
            appearance7.TextHAlignAsString = "Right";
            this.label33.Appearance = appearance7;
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
            appearance8.TextHAlignAsString = "Right";
            this.label34.Appearance = appearance8;
            this.label34.Location = new System.Drawing.Point(485, 366);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(88, 18);
            this.label34.TabIndex = 574;
            this.label34.Tag = "CusDef4";
            this.label34.Text = "自定义4";
            // 
            // label35
            // 
            appearance9.TextHAlignAsString = "Right";
            this.label35.Appearance = appearance9;
            this.label35.Location = new System.Drawing.Point(10, 366);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(75, 18);
            this.label35.TabIndex = 572;
            this.label35.Tag = "CusDef3";
            this.label35.Text = "自定义3";
            // 
            // label36
            // 
            appearance10.TextHAlignAsString = "Right";
            this.label36.Appearance = appearance10;
            this.label36.Location = new System.Drawing.Point(485, 339);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(88, 18);
            this.label36.TabIndex = 571;
            this.label36.Tag = "CusDef2";
            this.label36.Text = "自定义2";
            // 
            // label37
            // 
            appearance11.TextHAlignAsString = "Right";
            this.label37.Appearance = appearance11;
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
            appearance12.TextHAlignAsString = "Right";
            this.label29.Appearance = appearance12;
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
            // infoJiZhuangXiangShu
            // 
            this.infoJiZhuangXiangShu.Location = new System.Drawing.Point(579, 171);
            this.infoJiZhuangXiangShu.Name = "infoJiZhuangXiangShu";
            this.infoJiZhuangXiangShu.Size = new System.Drawing.Size(144, 22);
            this.infoJiZhuangXiangShu.TabIndex = 119;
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
            appearance13.TextHAlignAsString = "Right";
            this.label28.Appearance = appearance13;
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
            appearance14.TextHAlignAsString = "Right";
            this.label27.Appearance = appearance14;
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
            appearance15.TextHAlignAsString = "Right";
            this.label26.Appearance = appearance15;
            this.label26.Location = new System.Drawing.Point(241, 233);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 20);
            this.label26.TabIndex = 108;
            this.label26.Tag = "ATD";
            this.label26.Text = "ATD";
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
            appearance16.TextHAlignAsString = "Right";
            this.label25.Appearance = appearance16;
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
            appearance17.TextHAlignAsString = "Right";
            this.label24.Appearance = appearance17;
            this.label24.Location = new System.Drawing.Point(485, 204);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 20);
            this.label24.TabIndex = 104;
            this.label24.Tag = "Amt";
            this.label24.Text = "金额";
            // 
            // label23
            // 
            appearance18.TextHAlignAsString = "Right";
            this.label23.Appearance = appearance18;
            this.label23.Location = new System.Drawing.Point(10, 204);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(75, 20);
            this.label23.TabIndex = 103;
            this.label23.Tag = "Qty";
            this.label23.Text = "数量";
            // 
            // ultraLabel3
            // 
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance19;
            this.ultraLabel3.Location = new System.Drawing.Point(729, 204);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(88, 20);
            this.ultraLabel3.TabIndex = 102;
            this.ultraLabel3.Tag = "DeclCURR";
            this.ultraLabel3.Text = "申报货币";
            // 
            // label22
            // 
            appearance20.TextHAlignAsString = "Right";
            this.label22.Appearance = appearance20;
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
            appearance21.TextHAlignAsString = "Right";
            this.label21.Appearance = appearance21;
            this.label21.Location = new System.Drawing.Point(485, 175);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 20);
            this.label21.TabIndex = 100;
            this.label21.Tag = "Containers";
            this.label21.Text = "集装箱数";
            // 
            // label20
            // 
            appearance22.TextHAlignAsString = "Right";
            this.label20.Appearance = appearance22;
            this.label20.Location = new System.Drawing.Point(241, 175);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 20);
            this.label20.TabIndex = 99;
            this.label20.Tag = "Pallets";
            this.label20.Text = "托盘数";
            // 
            // label19
            // 
            appearance23.TextHAlignAsString = "Right";
            this.label19.Appearance = appearance23;
            this.label19.Location = new System.Drawing.Point(10, 175);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 20);
            this.label19.TabIndex = 98;
            this.label19.Tag = "Cartons";
            this.label19.Text = "箱数";
            // 
            // label18
            // 
            appearance24.TextHAlignAsString = "Right";
            this.label18.Appearance = appearance24;
            this.label18.Location = new System.Drawing.Point(485, 146);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 20);
            this.label18.TabIndex = 97;
            this.label18.Tag = "Cube(m^3)";
            this.label18.Text = "体积(立方米)";
            // 
            // label17
            // 
            appearance25.TextHAlignAsString = "Right";
            this.label17.Appearance = appearance25;
            this.label17.Location = new System.Drawing.Point(10, 146);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 20);
            this.label17.TabIndex = 96;
            this.label17.Tag = "GrossWT(KG)";
            this.label17.Text = "毛重(KG)";
            // 
            // label16
            // 
            appearance26.TextHAlignAsString = "Right";
            this.label16.Appearance = appearance26;
            this.label16.Location = new System.Drawing.Point(241, 146);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 20);
            this.label16.TabIndex = 95;
            this.label16.Tag = "NetWT(KG)";
            this.label16.Text = "净重(KG)";
            // 
            // label15
            // 
            appearance27.TextHAlignAsString = "Right";
            this.label15.Appearance = appearance27;
            this.label15.Location = new System.Drawing.Point(241, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 20);
            this.label15.TabIndex = 94;
            this.label15.Tag = "PackCount";
            this.label15.Text = "件数";
            // 
            // label14
            // 
            appearance28.TextHAlignAsString = "Right";
            this.label14.Appearance = appearance28;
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
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance29;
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
            // label13
            // 
            appearance30.TextHAlignAsString = "Right";
            this.label13.Appearance = appearance30;
            this.label13.Location = new System.Drawing.Point(485, 78);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 20);
            this.label13.TabIndex = 91;
            this.label13.Tag = "TransMode";
            this.label13.Text = "成交方式";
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
            // label8
            // 
            appearance35.TextHAlignAsString = "Right";
            this.label8.Appearance = appearance35;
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
            appearance36.TextHAlignAsString = "Right";
            this.label7.Appearance = appearance36;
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
            appearance37.TextHAlignAsString = "Right";
            this.label6.Appearance = appearance37;
            this.label6.Location = new System.Drawing.Point(729, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 76;
            this.label6.Tag = "Voyage";
            this.label6.Text = "运输工具名称";
            // 
            // ultraLabel1
            // 
            appearance38.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance38;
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
            appearance39.TextHAlignAsString = "Right";
            this.label5.Appearance = appearance39;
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
            appearance40.TextHAlignAsString = "Right";
            this.label4.Appearance = appearance40;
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
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultGrid);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(760, 197);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "Shipment-Detail";
            this.tabPage2.Text = "委托单明细信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance41;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 15;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn18.Header.VisiblePosition = 9;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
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
            ultraGridColumn22});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance42;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance43;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance45;
            appearance46.BackColor = System.Drawing.SystemColors.Highlight;
            appearance46.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance46;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance48;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            appearance50.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance51;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance52;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(3, 29);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(754, 165);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbrDetails);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(754, 26);
            this.panel3.TabIndex = 1;
            // 
            // tbrDetails
            // 
            this.tbrDetails.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbrDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrDetails.Location = new System.Drawing.Point(0, 0);
            this.tbrDetails.Name = "tbrDetails";
            this.tbrDetails.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbrDetails.Size = new System.Drawing.Size(754, 25);
            this.tbrDetails.TabIndex = 1;
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "征免方式";
            // 
            // frmCTMHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 617);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmCTMHelper";
            this.Text = "导入CTM";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info进出口标识)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerBussinessNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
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
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel label31;
        private Infragistics.Win.Misc.UltraLabel label30;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerBussinessNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipmentNo;
        private Infragistics.Win.Misc.UltraLabel label2;
        private Infragistics.Win.Misc.UltraLabel label3;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn34;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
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
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoJiZhuangXiangShu;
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
        private Infragistics.Win.Misc.UltraLabel label16;
        private Infragistics.Win.Misc.UltraLabel label15;
        private Infragistics.Win.Misc.UltraLabel label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBaoZhuangZhongLei;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoZhengMianXingZhi;
        private Infragistics.Win.Misc.UltraLabel label13;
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
        private System.Windows.Forms.TabPage tabPage2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip tbrDetails;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCus;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoAgent;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor info进出口标识;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn5;
    }
}
