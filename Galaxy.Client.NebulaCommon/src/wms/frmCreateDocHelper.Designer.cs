namespace Galaxy.Client.NebulaCommon.wms
{
    partial class frmCreateDocHelper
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

        #region 自动生成代码

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("wmsv_Inventory", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库存ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("外文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已分配数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可分配数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库龄起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标识");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序列号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("颜色");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("尺码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("采购订单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售订单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("生产日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("有效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("近效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("托盘号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关入库单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关入库明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("参考ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保税完税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("良品坏品");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("冻结解冻");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预商检状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务跟踪号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("提运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来源单据ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货明细ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("<数量>");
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlForOutDoc = new System.Windows.Forms.Panel();
            this.infoDestWarehouseCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info客户订单号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lb客户订单号 = new Infragistics.Win.Misc.UltraLabel();
            this.label33 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoCusDef5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbCusdef5 = new System.Windows.Forms.Label();
            this.infoCusDef4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbCusdef4 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lbCusdef2 = new System.Windows.Forms.Label();
            this.lbCusdef1 = new System.Windows.Forms.Label();
            this.info仓库 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.info仓储公司 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_仓储公司 = new Infragistics.Win.Misc.UltraLabel();
            this.info单据类型 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_单据类型 = new Infragistics.Win.Misc.UltraLabel();
            this.info客户名称 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_客户名称 = new Infragistics.Win.Misc.UltraLabel();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1_1 = new System.Data.DataColumn();
            this.dataColumn1_10 = new System.Data.DataColumn();
            this.dataColumn1_12 = new System.Data.DataColumn();
            this.dataColumn1_13 = new System.Data.DataColumn();
            this.dataColumn1_14 = new System.Data.DataColumn();
            this.dataColumn1_15 = new System.Data.DataColumn();
            this.dataColumn1_16 = new System.Data.DataColumn();
            this.dataColumn1_17 = new System.Data.DataColumn();
            this.dataColumn1_18 = new System.Data.DataColumn();
            this.dataColumn1_19 = new System.Data.DataColumn();
            this.dataColumn1_20 = new System.Data.DataColumn();
            this.dataColumn1_23 = new System.Data.DataColumn();
            this.dataColumn1_24 = new System.Data.DataColumn();
            this.dataColumn1_25 = new System.Data.DataColumn();
            this.dataColumn1_26 = new System.Data.DataColumn();
            this.dataColumn1_28 = new System.Data.DataColumn();
            this.dataColumn1_29 = new System.Data.DataColumn();
            this.dataColumn1_30 = new System.Data.DataColumn();
            this.dataColumn1_31 = new System.Data.DataColumn();
            this.dataColumn1_32 = new System.Data.DataColumn();
            this.dataColumn1_33 = new System.Data.DataColumn();
            this.dataColumn1_34 = new System.Data.DataColumn();
            this.dataColumn1_35 = new System.Data.DataColumn();
            this.dataColumn1_36 = new System.Data.DataColumn();
            this.dataColumn1_37 = new System.Data.DataColumn();
            this.dataColumn1_38 = new System.Data.DataColumn();
            this.dataColumn1_39 = new System.Data.DataColumn();
            this.dataColumn1_40 = new System.Data.DataColumn();
            this.dataColumn1_41 = new System.Data.DataColumn();
            this.dataColumn1_42 = new System.Data.DataColumn();
            this.dataColumn1_43 = new System.Data.DataColumn();
            this.dataColumn1_44 = new System.Data.DataColumn();
            this.dataColumn1_45 = new System.Data.DataColumn();
            this.dataColumn1_46 = new System.Data.DataColumn();
            this.dataColumn1_47 = new System.Data.DataColumn();
            this.dataColumn1_48 = new System.Data.DataColumn();
            this.dataColumn1_49 = new System.Data.DataColumn();
            this.dataColumn1_50 = new System.Data.DataColumn();
            this.dataColumn1_51 = new System.Data.DataColumn();
            this.dataColumn1_52 = new System.Data.DataColumn();
            this.dataColumn1_53 = new System.Data.DataColumn();
            this.dataColumn1_54 = new System.Data.DataColumn();
            this.dataColumn1_55 = new System.Data.DataColumn();
            this.dataColumn1_56 = new System.Data.DataColumn();
            this.dataColumn1_57 = new System.Data.DataColumn();
            this.dataColumn1_58 = new System.Data.DataColumn();
            this.dataColumn1_59 = new System.Data.DataColumn();
            this.dataColumn1_60 = new System.Data.DataColumn();
            this.dataColumn1_61 = new System.Data.DataColumn();
            this.dataColumn1_62 = new System.Data.DataColumn();
            this.dataColumn1_63 = new System.Data.DataColumn();
            this.dataColumn1_64 = new System.Data.DataColumn();
            this.dataColumn1_65 = new System.Data.DataColumn();
            this.dataColumn1_66 = new System.Data.DataColumn();
            this.dataColumn1_67 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.tbrDetail = new System.Windows.Forms.ToolStrip();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlForOutDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDestWarehouseCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户订单号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info仓库)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info仓储公司)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info单据类型)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(1038, 591);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.panel3, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlForOutDoc);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.infoRemark);
            this.panel2.Controls.Add(this.infoCusDef2);
            this.panel2.Controls.Add(this.infoCusDef3);
            this.panel2.Controls.Add(this.infoCusDef1);
            this.panel2.Controls.Add(this.infoCusDef6);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.infoCusDef5);
            this.panel2.Controls.Add(this.lbCusdef5);
            this.panel2.Controls.Add(this.infoCusDef4);
            this.panel2.Controls.Add(this.lbCusdef4);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.lbCusdef2);
            this.panel2.Controls.Add(this.lbCusdef1);
            this.panel2.Controls.Add(this.info仓库);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.info仓储公司);
            this.panel2.Controls.Add(this.lb_仓储公司);
            this.panel2.Controls.Add(this.info单据类型);
            this.panel2.Controls.Add(this.lb_单据类型);
            this.panel2.Controls.Add(this.info客户名称);
            this.panel2.Controls.Add(this.lb_客户名称);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1034, 187);
            this.panel2.TabIndex = 1;
            // 
            // pnlForOutDoc
            // 
            this.pnlForOutDoc.Controls.Add(this.infoDestWarehouseCode);
            this.pnlForOutDoc.Controls.Add(this.info客户订单号);
            this.pnlForOutDoc.Controls.Add(this.ultraLabel1);
            this.pnlForOutDoc.Controls.Add(this.lb客户订单号);
            this.pnlForOutDoc.Location = new System.Drawing.Point(686, 9);
            this.pnlForOutDoc.Name = "pnlForOutDoc";
            this.pnlForOutDoc.Size = new System.Drawing.Size(222, 60);
            this.pnlForOutDoc.TabIndex = 648;
            // 
            // infoDestWarehouseCode
            // 
            this.infoDestWarehouseCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoDestWarehouseCode.Location = new System.Drawing.Point(97, 6);
            this.infoDestWarehouseCode.Name = "infoDestWarehouseCode";
            this.infoDestWarehouseCode.Size = new System.Drawing.Size(100, 22);
            this.infoDestWarehouseCode.TabIndex = 345;
            // 
            // info客户订单号
            // 
            this.info客户订单号.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info客户订单号.Location = new System.Drawing.Point(97, 34);
            this.info客户订单号.Name = "info客户订单号";
            this.info客户订单号.Size = new System.Drawing.Size(100, 22);
            this.info客户订单号.TabIndex = 647;
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel1.Location = new System.Drawing.Point(2, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(89, 23);
            this.ultraLabel1.TabIndex = 344;
            this.ultraLabel1.Text = "目的仓库库号";
            // 
            // lb客户订单号
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.lb客户订单号.Appearance = appearance2;
            this.lb客户订单号.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb客户订单号.Location = new System.Drawing.Point(2, 34);
            this.lb客户订单号.Name = "lb客户订单号";
            this.lb客户订单号.Size = new System.Drawing.Size(89, 23);
            this.lb客户订单号.TabIndex = 646;
            this.lb客户订单号.Text = "客户订单号";
            // 
            // label33
            // 
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(48, 71);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(43, 18);
            this.label33.TabIndex = 645;
            this.label33.Tag = "Remark";
            this.label33.Text = "备注";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(98, 71);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(785, 45);
            this.infoRemark.TabIndex = 644;
            // 
            // infoCusDef2
            // 
            this.infoCusDef2.Location = new System.Drawing.Point(429, 119);
            this.infoCusDef2.Name = "infoCusDef2";
            this.infoCusDef2.Size = new System.Drawing.Size(168, 23);
            this.infoCusDef2.TabIndex = 643;
            this.infoCusDef2.TabStop = false;
            // 
            // infoCusDef3
            // 
            this.infoCusDef3.Location = new System.Drawing.Point(688, 122);
            this.infoCusDef3.Name = "infoCusDef3";
            this.infoCusDef3.Size = new System.Drawing.Size(195, 23);
            this.infoCusDef3.TabIndex = 642;
            this.infoCusDef3.TabStop = false;
            // 
            // infoCusDef1
            // 
            this.infoCusDef1.Location = new System.Drawing.Point(98, 119);
            this.infoCusDef1.Name = "infoCusDef1";
            this.infoCusDef1.Size = new System.Drawing.Size(195, 23);
            this.infoCusDef1.TabIndex = 641;
            this.infoCusDef1.TabStop = false;
            // 
            // infoCusDef6
            // 
            this.infoCusDef6.Location = new System.Drawing.Point(688, 152);
            this.infoCusDef6.Name = "infoCusDef6";
            this.infoCusDef6.Size = new System.Drawing.Size(195, 23);
            this.infoCusDef6.TabIndex = 639;
            this.infoCusDef6.TabStop = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(603, 153);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 18);
            this.label22.TabIndex = 640;
            this.label22.Tag = "CusDef6";
            this.label22.Text = "自定义6";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef5
            // 
            this.infoCusDef5.Location = new System.Drawing.Point(429, 152);
            this.infoCusDef5.Name = "infoCusDef5";
            this.infoCusDef5.Size = new System.Drawing.Size(168, 23);
            this.infoCusDef5.TabIndex = 637;
            this.infoCusDef5.TabStop = false;
            // 
            // lbCusdef5
            // 
            this.lbCusdef5.Location = new System.Drawing.Point(299, 153);
            this.lbCusdef5.Name = "lbCusdef5";
            this.lbCusdef5.Size = new System.Drawing.Size(124, 18);
            this.lbCusdef5.TabIndex = 638;
            this.lbCusdef5.Tag = "CusDef5";
            this.lbCusdef5.Text = "自定义5";
            this.lbCusdef5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef4
            // 
            this.infoCusDef4.Location = new System.Drawing.Point(98, 148);
            this.infoCusDef4.Name = "infoCusDef4";
            this.infoCusDef4.Size = new System.Drawing.Size(195, 23);
            this.infoCusDef4.TabIndex = 635;
            this.infoCusDef4.TabStop = false;
            // 
            // lbCusdef4
            // 
            this.lbCusdef4.Location = new System.Drawing.Point(10, 151);
            this.lbCusdef4.Name = "lbCusdef4";
            this.lbCusdef4.Size = new System.Drawing.Size(81, 18);
            this.lbCusdef4.TabIndex = 636;
            this.lbCusdef4.Tag = "CusDef4";
            this.lbCusdef4.Text = "自定义4";
            this.lbCusdef4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(603, 122);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(79, 18);
            this.label27.TabIndex = 634;
            this.label27.Tag = "CusDef3";
            this.label27.Text = "自定义3";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCusdef2
            // 
            this.lbCusdef2.Location = new System.Drawing.Point(299, 122);
            this.lbCusdef2.Name = "lbCusdef2";
            this.lbCusdef2.Size = new System.Drawing.Size(124, 18);
            this.lbCusdef2.TabIndex = 633;
            this.lbCusdef2.Tag = "CusDef2";
            this.lbCusdef2.Text = "自定义2";
            this.lbCusdef2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCusdef1
            // 
            this.lbCusdef1.Location = new System.Drawing.Point(10, 121);
            this.lbCusdef1.Name = "lbCusdef1";
            this.lbCusdef1.Size = new System.Drawing.Size(81, 18);
            this.lbCusdef1.TabIndex = 632;
            this.lbCusdef1.Tag = "CusDef1";
            this.lbCusdef1.Text = "自定义1";
            this.lbCusdef1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info仓库
            // 
            this.info仓库.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info仓库.Location = new System.Drawing.Point(402, 14);
            this.info仓库.Name = "info仓库";
            this.info仓库.ReadOnly = true;
            this.info仓库.Size = new System.Drawing.Size(270, 22);
            this.info仓库.TabIndex = 343;
            // 
            // ultraLabel2
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel2.Location = new System.Drawing.Point(329, 14);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel2.TabIndex = 342;
            this.ultraLabel2.Text = "仓库";
            // 
            // info仓储公司
            // 
            this.info仓储公司.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info仓储公司.Location = new System.Drawing.Point(98, 41);
            this.info仓储公司.Name = "info仓储公司";
            this.info仓储公司.ReadOnly = true;
            this.info仓储公司.Size = new System.Drawing.Size(217, 22);
            this.info仓储公司.TabIndex = 340;
            // 
            // lb_仓储公司
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.lb_仓储公司.Appearance = appearance4;
            this.lb_仓储公司.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_仓储公司.Location = new System.Drawing.Point(20, 41);
            this.lb_仓储公司.Name = "lb_仓储公司";
            this.lb_仓储公司.Size = new System.Drawing.Size(72, 23);
            this.lb_仓储公司.TabIndex = 338;
            this.lb_仓储公司.Text = "仓储公司";
            // 
            // info单据类型
            // 
            this.info单据类型.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info单据类型.Location = new System.Drawing.Point(402, 41);
            this.info单据类型.Name = "info单据类型";
            this.info单据类型.ReadOnly = true;
            this.info单据类型.Size = new System.Drawing.Size(270, 22);
            this.info单据类型.TabIndex = 341;
            // 
            // lb_单据类型
            // 
            this.lb_单据类型.Appearance = appearance4;
            this.lb_单据类型.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_单据类型.Location = new System.Drawing.Point(329, 41);
            this.lb_单据类型.Name = "lb_单据类型";
            this.lb_单据类型.Size = new System.Drawing.Size(68, 23);
            this.lb_单据类型.TabIndex = 339;
            this.lb_单据类型.Text = "单据类型";
            // 
            // info客户名称
            // 
            this.info客户名称.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info客户名称.Location = new System.Drawing.Point(98, 13);
            this.info客户名称.Name = "info客户名称";
            this.info客户名称.ReadOnly = true;
            this.info客户名称.Size = new System.Drawing.Size(217, 22);
            this.info客户名称.TabIndex = 336;
            // 
            // lb_客户名称
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.lb_客户名称.Appearance = appearance5;
            this.lb_客户名称.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_客户名称.Location = new System.Drawing.Point(8, 13);
            this.lb_客户名称.Name = "lb_客户名称";
            this.lb_客户名称.Size = new System.Drawing.Size(85, 23);
            this.lb_客户名称.TabIndex = 334;
            this.lb_客户名称.Text = "客户名称";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "wmsv_Inventory";
            this.ultGrid.DataSource = this.ds;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 24;
            ultraGridColumn6.Header.VisiblePosition = 25;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Width = 60;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Width = 82;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn10.Header.VisiblePosition = 23;
            ultraGridColumn11.Header.VisiblePosition = 33;
            ultraGridColumn12.Header.VisiblePosition = 22;
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn13.Width = 40;
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn15.Header.VisiblePosition = 12;
            ultraGridColumn15.Width = 58;
            ultraGridColumn16.Header.VisiblePosition = 26;
            ultraGridColumn17.Header.VisiblePosition = 31;
            ultraGridColumn18.Header.VisiblePosition = 30;
            ultraGridColumn19.Header.VisiblePosition = 29;
            ultraGridColumn20.Header.VisiblePosition = 28;
            ultraGridColumn21.Header.VisiblePosition = 27;
            ultraGridColumn22.Header.VisiblePosition = 14;
            ultraGridColumn23.Header.VisiblePosition = 10;
            ultraGridColumn24.Header.VisiblePosition = 11;
            ultraGridColumn25.Header.VisiblePosition = 13;
            ultraGridColumn26.Header.VisiblePosition = 32;
            ultraGridColumn27.Header.VisiblePosition = 34;
            ultraGridColumn28.Header.VisiblePosition = 35;
            ultraGridColumn29.Header.VisiblePosition = 36;
            ultraGridColumn30.Header.VisiblePosition = 37;
            ultraGridColumn31.Header.VisiblePosition = 38;
            ultraGridColumn32.Header.VisiblePosition = 39;
            ultraGridColumn33.Header.VisiblePosition = 40;
            ultraGridColumn34.Header.VisiblePosition = 41;
            ultraGridColumn35.Header.VisiblePosition = 42;
            ultraGridColumn36.Header.VisiblePosition = 16;
            ultraGridColumn37.Header.VisiblePosition = 17;
            ultraGridColumn38.Header.VisiblePosition = 18;
            ultraGridColumn39.Header.VisiblePosition = 19;
            ultraGridColumn40.Header.VisiblePosition = 20;
            ultraGridColumn41.Header.VisiblePosition = 21;
            ultraGridColumn42.Header.VisiblePosition = 43;
            ultraGridColumn43.Header.VisiblePosition = 44;
            ultraGridColumn44.Header.VisiblePosition = 45;
            ultraGridColumn45.Header.VisiblePosition = 15;
            ultraGridColumn46.Header.VisiblePosition = 46;
            ultraGridColumn47.Header.VisiblePosition = 47;
            ultraGridColumn48.Header.VisiblePosition = 48;
            ultraGridColumn49.Header.VisiblePosition = 49;
            ultraGridColumn50.Header.VisiblePosition = 50;
            ultraGridColumn51.Header.VisiblePosition = 51;
            ultraGridColumn52.Header.VisiblePosition = 52;
            ultraGridColumn53.Header.VisiblePosition = 53;
            ultraGridColumn54.Header.VisiblePosition = 54;
            ultraGridColumn55.Header.VisiblePosition = 55;
            ultraGridColumn56.Header.VisiblePosition = 7;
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
            ultraGridColumn56});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Location = new System.Drawing.Point(0, 215);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(1034, 346);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1_1,
            this.dataColumn1_10,
            this.dataColumn1_12,
            this.dataColumn1_13,
            this.dataColumn1_14,
            this.dataColumn1_15,
            this.dataColumn1_16,
            this.dataColumn1_17,
            this.dataColumn1_18,
            this.dataColumn1_19,
            this.dataColumn1_20,
            this.dataColumn1_23,
            this.dataColumn1_24,
            this.dataColumn1_25,
            this.dataColumn1_26,
            this.dataColumn1_28,
            this.dataColumn1_29,
            this.dataColumn1_30,
            this.dataColumn1_31,
            this.dataColumn1_32,
            this.dataColumn1_33,
            this.dataColumn1_34,
            this.dataColumn1_35,
            this.dataColumn1_36,
            this.dataColumn1_37,
            this.dataColumn1_38,
            this.dataColumn1_39,
            this.dataColumn1_40,
            this.dataColumn1_41,
            this.dataColumn1_42,
            this.dataColumn1_43,
            this.dataColumn1_44,
            this.dataColumn1_45,
            this.dataColumn1_46,
            this.dataColumn1_47,
            this.dataColumn1_48,
            this.dataColumn1_49,
            this.dataColumn1_50,
            this.dataColumn1_51,
            this.dataColumn1_52,
            this.dataColumn1_53,
            this.dataColumn1_54,
            this.dataColumn1_55,
            this.dataColumn1_56,
            this.dataColumn1_57,
            this.dataColumn1_58,
            this.dataColumn1_59,
            this.dataColumn1_60,
            this.dataColumn1_61,
            this.dataColumn1_62,
            this.dataColumn1_63,
            this.dataColumn1_64,
            this.dataColumn1_65,
            this.dataColumn1_66,
            this.dataColumn1_67,
            this.dataColumn1});
            this.dataTable1.TableName = "wmsv_Inventory";
            this.dataColumn1_1.ColumnName = "库存ID";
            this.dataColumn1_1.DataType = typeof(long);
            this.dataColumn1_10.ColumnName = "客户货号";
            this.dataColumn1_12.ColumnName = "产品类别";
            this.dataColumn1_13.ColumnName = "中文品名";
            this.dataColumn1_14.ColumnName = "外文品名";
            this.dataColumn1_15.ColumnName = "规格型号";
            this.dataColumn1_16.ColumnName = "数量";
            this.dataColumn1_16.DataType = typeof(decimal);
            this.dataColumn1_17.ColumnName = "已分配数量";
            this.dataColumn1_17.DataType = typeof(decimal);
            this.dataColumn1_18.ColumnName = "可分配数量";
            this.dataColumn1_18.DataType = typeof(decimal);
            this.dataColumn1_19.ColumnName = "入库时间";
            this.dataColumn1_19.DataType = typeof(System.DateTime);
            this.dataColumn1_20.ColumnName = "库龄起始日期";
            this.dataColumn1_20.DataType = typeof(System.DateTime);
            this.dataColumn1_23.ColumnName = "标识";
            this.dataColumn1_23.DataType = typeof(int);
            this.dataColumn1_24.ColumnName = "货币";
            this.dataColumn1_25.ColumnName = "金额";
            this.dataColumn1_25.DataType = typeof(decimal);
            this.dataColumn1_26.ColumnName = "单价";
            this.dataColumn1_26.DataType = typeof(decimal);
            this.dataColumn1_28.ColumnName = "原产地";
            this.dataColumn1_29.ColumnName = "序列号";
            this.dataColumn1_30.ColumnName = "批号";
            this.dataColumn1_31.ColumnName = "供应商批号";
            this.dataColumn1_32.ColumnName = "颜色";
            this.dataColumn1_33.ColumnName = "尺码";
            this.dataColumn1_34.ColumnName = "单位净重";
            this.dataColumn1_34.DataType = typeof(decimal);
            this.dataColumn1_35.ColumnName = "净重";
            this.dataColumn1_35.DataType = typeof(decimal);
            this.dataColumn1_36.ColumnName = "毛重";
            this.dataColumn1_36.DataType = typeof(decimal);
            this.dataColumn1_37.ColumnName = "单位毛重";
            this.dataColumn1_37.DataType = typeof(decimal);
            this.dataColumn1_38.ColumnName = "采购订单号";
            this.dataColumn1_39.ColumnName = "销售订单号";
            this.dataColumn1_40.ColumnName = "发票号";
            this.dataColumn1_41.ColumnName = "发票日期";
            this.dataColumn1_41.DataType = typeof(System.DateTime);
            this.dataColumn1_42.ColumnName = "生产日期";
            this.dataColumn1_42.DataType = typeof(System.DateTime);
            this.dataColumn1_43.ColumnName = "有效期";
            this.dataColumn1_43.DataType = typeof(System.DateTime);
            this.dataColumn1_44.ColumnName = "近效期";
            this.dataColumn1_44.DataType = typeof(System.DateTime);
            this.dataColumn1_45.ColumnName = "箱号";
            this.dataColumn1_46.ColumnName = "托盘号";
            this.dataColumn1_47.ColumnName = "备注";
            this.dataColumn1_48.ColumnName = "自定义1";
            this.dataColumn1_49.ColumnName = "自定义2";
            this.dataColumn1_50.ColumnName = "自定义3";
            this.dataColumn1_51.ColumnName = "自定义4";
            this.dataColumn1_52.ColumnName = "自定义5";
            this.dataColumn1_53.ColumnName = "自定义6";
            this.dataColumn1_54.ColumnName = "委托单明细ID";
            this.dataColumn1_54.DataType = typeof(long);
            this.dataColumn1_55.ColumnName = "海关入库单号";
            this.dataColumn1_56.ColumnName = "海关入库明细ID";
            this.dataColumn1_57.ColumnName = "参考ID";
            this.dataColumn1_58.ColumnName = "保税完税";
            this.dataColumn1_59.ColumnName = "良品坏品";
            this.dataColumn1_60.ColumnName = "冻结解冻";
            this.dataColumn1_61.ColumnName = "商检状态";
            this.dataColumn1_62.ColumnName = "预商检状态";
            this.dataColumn1_63.ColumnName = "业务跟踪号";
            this.dataColumn1_64.ColumnName = "提运单号";
            this.dataColumn1_65.ColumnName = "海关编号";
            this.dataColumn1_66.ColumnName = "来源单据ID";
            this.dataColumn1_66.DataType = typeof(long);
            this.dataColumn1_67.ColumnName = "收货明细ID";
            this.dataColumn1_67.DataType = typeof(long);
            this.dataColumn1.ColumnName = "<数量>";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // tbrDetail
            // 
            this.tbrDetail.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.tbrDetail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrDetail.Location = new System.Drawing.Point(0, 0);
            this.tbrDetail.Name = "tbrDetail";
            this.tbrDetail.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tbrDetail.Size = new System.Drawing.Size(1034, 25);
            this.tbrDetail.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbrDetail);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 187);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1034, 28);
            this.panel3.TabIndex = 6;
            // 
            // frmCreateDocHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 623);
            this.Name = "frmCreateDocHelper";
            this.Text = "从库存拣货创建单据";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlForOutDoc.ResumeLayout(false);
            this.pnlForOutDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDestWarehouseCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户订单号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info仓库)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info仓储公司)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info单据类型)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1_1;
        private System.Data.DataColumn dataColumn1_10;
        private System.Data.DataColumn dataColumn1_12;
        private System.Data.DataColumn dataColumn1_13;
        private System.Data.DataColumn dataColumn1_14;
        private System.Data.DataColumn dataColumn1_15;
        private System.Data.DataColumn dataColumn1_16;
        private System.Data.DataColumn dataColumn1_17;
        private System.Data.DataColumn dataColumn1_18;
        private System.Data.DataColumn dataColumn1_19;
        private System.Data.DataColumn dataColumn1_20;
        private System.Data.DataColumn dataColumn1_23;
        private System.Data.DataColumn dataColumn1_24;
        private System.Data.DataColumn dataColumn1_25;
        private System.Data.DataColumn dataColumn1_26;
        private System.Data.DataColumn dataColumn1_28;
        private System.Data.DataColumn dataColumn1_29;
        private System.Data.DataColumn dataColumn1_30;
        private System.Data.DataColumn dataColumn1_31;
        private System.Data.DataColumn dataColumn1_32;
        private System.Data.DataColumn dataColumn1_33;
        private System.Data.DataColumn dataColumn1_34;
        private System.Data.DataColumn dataColumn1_35;
        private System.Data.DataColumn dataColumn1_36;
        private System.Data.DataColumn dataColumn1_37;
        private System.Data.DataColumn dataColumn1_38;
        private System.Data.DataColumn dataColumn1_39;
        private System.Data.DataColumn dataColumn1_40;
        private System.Data.DataColumn dataColumn1_41;
        private System.Data.DataColumn dataColumn1_42;
        private System.Data.DataColumn dataColumn1_43;
        private System.Data.DataColumn dataColumn1_44;
        private System.Data.DataColumn dataColumn1_45;
        private System.Data.DataColumn dataColumn1_46;
        private System.Data.DataColumn dataColumn1_47;
        private System.Data.DataColumn dataColumn1_48;
        private System.Data.DataColumn dataColumn1_49;
        private System.Data.DataColumn dataColumn1_50;
        private System.Data.DataColumn dataColumn1_51;
        private System.Data.DataColumn dataColumn1_52;
        private System.Data.DataColumn dataColumn1_53;
        private System.Data.DataColumn dataColumn1_54;
        private System.Data.DataColumn dataColumn1_55;
        private System.Data.DataColumn dataColumn1_56;
        private System.Data.DataColumn dataColumn1_57;
        private System.Data.DataColumn dataColumn1_58;
        private System.Data.DataColumn dataColumn1_59;
        private System.Data.DataColumn dataColumn1_60;
        private System.Data.DataColumn dataColumn1_61;
        private System.Data.DataColumn dataColumn1_62;
        private System.Data.DataColumn dataColumn1_63;
        private System.Data.DataColumn dataColumn1_64;
        private System.Data.DataColumn dataColumn1_65;
        private System.Data.DataColumn dataColumn1_66;
        private System.Data.DataColumn dataColumn1_67;
        private System.Data.DataColumn dataColumn1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info客户名称;
        private Infragistics.Win.Misc.UltraLabel lb_客户名称;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info仓库;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info仓储公司;
        private Infragistics.Win.Misc.UltraLabel lb_仓储公司;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info单据类型;
        private Infragistics.Win.Misc.UltraLabel lb_单据类型;
        private System.Windows.Forms.ToolStrip tbrDetail;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDestWarehouseCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Label label33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef6;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef5;
        private System.Windows.Forms.Label lbCusdef5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef4;
        private System.Windows.Forms.Label lbCusdef4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lbCusdef2;
        private System.Windows.Forms.Label lbCusdef1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info客户订单号;
        private Infragistics.Win.Misc.UltraLabel lb客户订单号;
        private System.Windows.Forms.Panel pnlForOutDoc;
    }
}
