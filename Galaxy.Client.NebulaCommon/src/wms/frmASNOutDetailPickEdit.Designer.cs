namespace Galaxy.Client.NebulaCommon.wms
{
    partial class frmASNOutDetailPickEdit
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
            this.label33 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoCusDef5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.infoCusDef4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tb_拣货明细ID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_拣货明细ID = new Infragistics.Win.Misc.UltraLabel();
            this.tb_出库单明细ID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_出库单明细ID = new Infragistics.Win.Misc.UltraLabel();
            this.tb_出库单ID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_出库单ID = new Infragistics.Win.Misc.UltraLabel();
            this.tb_产品ID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_产品ID = new Infragistics.Win.Misc.UltraLabel();
            this.tb_客户货号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_客户货号 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_中文品名 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_中文品名 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_外文品名 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_外文品名 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_库存记录ID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_库存记录ID = new Infragistics.Win.Misc.UltraLabel();
            this.tb_拣货数量 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_拣货数量 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_最终净重 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_最终净重 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_已装箱数量 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_已装箱数量 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_未装箱数量 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_未装箱数量 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_已装车数量 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_已装车数量 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_未装车数量 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_未装车数量 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_入库时间 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lb_入库时间 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_入库标识 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_入库标识 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_入库货币 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_入库货币 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_入库单价 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_入库单价 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_原产地代码 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_原产地代码 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_原产地 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_原产地 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_序列号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_序列号 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_批次号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_批次号 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_供应商批次号 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_供应商批次号 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_颜色 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_颜色 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_尺码 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_尺码 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_单位净重 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_单位净重 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_最终毛重 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCusDef8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_拣货明细ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_出库单明细ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_出库单ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_产品ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_客户货号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_中文品名)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_外文品名)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_库存记录ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_拣货数量)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_最终净重)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_已装箱数量)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_未装箱数量)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_已装车数量)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_未装车数量)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_入库时间)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_入库标识)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_入库货币)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_入库单价)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_原产地代码)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_原产地)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_序列号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_批次号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_供应商批次号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_颜色)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_尺码)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_单位净重)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_最终毛重)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef7)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoCusDef8);
            this.panel1.Controls.Add(this.infoCusDef7);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.tb_最终毛重);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.tb_拣货明细ID);
            this.panel1.Controls.Add(this.lb_拣货明细ID);
            this.panel1.Controls.Add(this.tb_出库单明细ID);
            this.panel1.Controls.Add(this.lb_出库单明细ID);
            this.panel1.Controls.Add(this.tb_出库单ID);
            this.panel1.Controls.Add(this.lb_出库单ID);
            this.panel1.Controls.Add(this.tb_产品ID);
            this.panel1.Controls.Add(this.lb_产品ID);
            this.panel1.Controls.Add(this.tb_客户货号);
            this.panel1.Controls.Add(this.lb_客户货号);
            this.panel1.Controls.Add(this.tb_中文品名);
            this.panel1.Controls.Add(this.lb_中文品名);
            this.panel1.Controls.Add(this.tb_外文品名);
            this.panel1.Controls.Add(this.lb_外文品名);
            this.panel1.Controls.Add(this.tb_库存记录ID);
            this.panel1.Controls.Add(this.lb_库存记录ID);
            this.panel1.Controls.Add(this.tb_拣货数量);
            this.panel1.Controls.Add(this.lb_拣货数量);
            this.panel1.Controls.Add(this.tb_最终净重);
            this.panel1.Controls.Add(this.lb_最终净重);
            this.panel1.Controls.Add(this.tb_已装箱数量);
            this.panel1.Controls.Add(this.lb_已装箱数量);
            this.panel1.Controls.Add(this.tb_未装箱数量);
            this.panel1.Controls.Add(this.lb_未装箱数量);
            this.panel1.Controls.Add(this.tb_已装车数量);
            this.panel1.Controls.Add(this.lb_已装车数量);
            this.panel1.Controls.Add(this.tb_未装车数量);
            this.panel1.Controls.Add(this.lb_未装车数量);
            this.panel1.Controls.Add(this.tb_入库时间);
            this.panel1.Controls.Add(this.lb_入库时间);
            this.panel1.Controls.Add(this.tb_入库标识);
            this.panel1.Controls.Add(this.lb_入库标识);
            this.panel1.Controls.Add(this.tb_入库货币);
            this.panel1.Controls.Add(this.lb_入库货币);
            this.panel1.Controls.Add(this.tb_入库单价);
            this.panel1.Controls.Add(this.lb_入库单价);
            this.panel1.Controls.Add(this.tb_原产地代码);
            this.panel1.Controls.Add(this.lb_原产地代码);
            this.panel1.Controls.Add(this.tb_原产地);
            this.panel1.Controls.Add(this.lb_原产地);
            this.panel1.Controls.Add(this.tb_序列号);
            this.panel1.Controls.Add(this.lb_序列号);
            this.panel1.Controls.Add(this.tb_批次号);
            this.panel1.Controls.Add(this.lb_批次号);
            this.panel1.Controls.Add(this.tb_供应商批次号);
            this.panel1.Controls.Add(this.lb_供应商批次号);
            this.panel1.Controls.Add(this.tb_颜色);
            this.panel1.Controls.Add(this.lb_颜色);
            this.panel1.Controls.Add(this.tb_尺码);
            this.panel1.Controls.Add(this.lb_尺码);
            this.panel1.Controls.Add(this.tb_单位净重);
            this.panel1.Controls.Add(this.lb_单位净重);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.infoCusDef2);
            this.panel1.Controls.Add(this.infoCusDef3);
            this.panel1.Controls.Add(this.infoCusDef1);
            this.panel1.Controls.Add(this.infoCusDef6);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.infoCusDef5);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.infoCusDef4);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Size = new System.Drawing.Size(794, 520);
            this.panel1.Controls.SetChildIndex(this.label29, 0);
            this.panel1.Controls.SetChildIndex(this.label28, 0);
            this.panel1.Controls.SetChildIndex(this.label27, 0);
            this.panel1.Controls.SetChildIndex(this.label26, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef4, 0);
            this.panel1.Controls.SetChildIndex(this.label24, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef5, 0);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef6, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef1, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef3, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef2, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label33, 0);
            this.panel1.Controls.SetChildIndex(this.lb_单位净重, 0);
            this.panel1.Controls.SetChildIndex(this.tb_单位净重, 0);
            this.panel1.Controls.SetChildIndex(this.lb_尺码, 0);
            this.panel1.Controls.SetChildIndex(this.tb_尺码, 0);
            this.panel1.Controls.SetChildIndex(this.lb_颜色, 0);
            this.panel1.Controls.SetChildIndex(this.tb_颜色, 0);
            this.panel1.Controls.SetChildIndex(this.lb_供应商批次号, 0);
            this.panel1.Controls.SetChildIndex(this.tb_供应商批次号, 0);
            this.panel1.Controls.SetChildIndex(this.lb_批次号, 0);
            this.panel1.Controls.SetChildIndex(this.tb_批次号, 0);
            this.panel1.Controls.SetChildIndex(this.lb_序列号, 0);
            this.panel1.Controls.SetChildIndex(this.tb_序列号, 0);
            this.panel1.Controls.SetChildIndex(this.lb_原产地, 0);
            this.panel1.Controls.SetChildIndex(this.tb_原产地, 0);
            this.panel1.Controls.SetChildIndex(this.lb_原产地代码, 0);
            this.panel1.Controls.SetChildIndex(this.tb_原产地代码, 0);
            this.panel1.Controls.SetChildIndex(this.lb_入库单价, 0);
            this.panel1.Controls.SetChildIndex(this.tb_入库单价, 0);
            this.panel1.Controls.SetChildIndex(this.lb_入库货币, 0);
            this.panel1.Controls.SetChildIndex(this.tb_入库货币, 0);
            this.panel1.Controls.SetChildIndex(this.lb_入库标识, 0);
            this.panel1.Controls.SetChildIndex(this.tb_入库标识, 0);
            this.panel1.Controls.SetChildIndex(this.lb_入库时间, 0);
            this.panel1.Controls.SetChildIndex(this.tb_入库时间, 0);
            this.panel1.Controls.SetChildIndex(this.lb_未装车数量, 0);
            this.panel1.Controls.SetChildIndex(this.tb_未装车数量, 0);
            this.panel1.Controls.SetChildIndex(this.lb_已装车数量, 0);
            this.panel1.Controls.SetChildIndex(this.tb_已装车数量, 0);
            this.panel1.Controls.SetChildIndex(this.lb_未装箱数量, 0);
            this.panel1.Controls.SetChildIndex(this.tb_未装箱数量, 0);
            this.panel1.Controls.SetChildIndex(this.lb_已装箱数量, 0);
            this.panel1.Controls.SetChildIndex(this.tb_已装箱数量, 0);
            this.panel1.Controls.SetChildIndex(this.lb_最终净重, 0);
            this.panel1.Controls.SetChildIndex(this.tb_最终净重, 0);
            this.panel1.Controls.SetChildIndex(this.lb_拣货数量, 0);
            this.panel1.Controls.SetChildIndex(this.tb_拣货数量, 0);
            this.panel1.Controls.SetChildIndex(this.lb_库存记录ID, 0);
            this.panel1.Controls.SetChildIndex(this.tb_库存记录ID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_外文品名, 0);
            this.panel1.Controls.SetChildIndex(this.tb_外文品名, 0);
            this.panel1.Controls.SetChildIndex(this.lb_中文品名, 0);
            this.panel1.Controls.SetChildIndex(this.tb_中文品名, 0);
            this.panel1.Controls.SetChildIndex(this.lb_客户货号, 0);
            this.panel1.Controls.SetChildIndex(this.tb_客户货号, 0);
            this.panel1.Controls.SetChildIndex(this.lb_产品ID, 0);
            this.panel1.Controls.SetChildIndex(this.tb_产品ID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_出库单ID, 0);
            this.panel1.Controls.SetChildIndex(this.tb_出库单ID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_出库单明细ID, 0);
            this.panel1.Controls.SetChildIndex(this.tb_出库单明细ID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_拣货明细ID, 0);
            this.panel1.Controls.SetChildIndex(this.tb_拣货明细ID, 0);
            this.panel1.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.panel1.Controls.SetChildIndex(this.tb_最终毛重, 0);
            this.panel1.Controls.SetChildIndex(this.label39, 0);
            this.panel1.Controls.SetChildIndex(this.label38, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef7, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef8, 0);
            // 
            // label33
            // 
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(81, 302);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(43, 18);
            this.label33.TabIndex = 631;
            this.label33.Tag = "Remark";
            this.label33.Text = "备注";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(131, 302);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(632, 45);
            this.infoRemark.TabIndex = 630;
            // 
            // infoCusDef2
            // 
            this.infoCusDef2.Location = new System.Drawing.Point(464, 350);
            this.infoCusDef2.Name = "infoCusDef2";
            this.infoCusDef2.ReadOnly = true;
            this.infoCusDef2.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef2.TabIndex = 623;
            this.infoCusDef2.TabStop = false;
            // 
            // infoCusDef3
            // 
            this.infoCusDef3.Location = new System.Drawing.Point(131, 372);
            this.infoCusDef3.Name = "infoCusDef3";
            this.infoCusDef3.ReadOnly = true;
            this.infoCusDef3.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef3.TabIndex = 622;
            this.infoCusDef3.TabStop = false;
            // 
            // infoCusDef1
            // 
            this.infoCusDef1.Location = new System.Drawing.Point(131, 350);
            this.infoCusDef1.Name = "infoCusDef1";
            this.infoCusDef1.ReadOnly = true;
            this.infoCusDef1.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef1.TabIndex = 621;
            this.infoCusDef1.TabStop = false;
            // 
            // infoCusDef6
            // 
            this.infoCusDef6.Location = new System.Drawing.Point(464, 395);
            this.infoCusDef6.Name = "infoCusDef6";
            this.infoCusDef6.ReadOnly = true;
            this.infoCusDef6.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef6.TabIndex = 619;
            this.infoCusDef6.TabStop = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(400, 397);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 18);
            this.label22.TabIndex = 620;
            this.label22.Tag = "CusDef6";
            this.label22.Text = "自定义6";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef5
            // 
            this.infoCusDef5.Location = new System.Drawing.Point(131, 395);
            this.infoCusDef5.Name = "infoCusDef5";
            this.infoCusDef5.ReadOnly = true;
            this.infoCusDef5.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef5.TabIndex = 617;
            this.infoCusDef5.TabStop = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(54, 396);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 18);
            this.label24.TabIndex = 618;
            this.label24.Tag = "CusDef5";
            this.label24.Text = "自定义5";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef4
            // 
            this.infoCusDef4.Location = new System.Drawing.Point(464, 372);
            this.infoCusDef4.Name = "infoCusDef4";
            this.infoCusDef4.ReadOnly = true;
            this.infoCusDef4.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef4.TabIndex = 615;
            this.infoCusDef4.TabStop = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(400, 375);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 18);
            this.label26.TabIndex = 616;
            this.label26.Tag = "CusDef4";
            this.label26.Text = "自定义4";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(54, 373);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 18);
            this.label27.TabIndex = 614;
            this.label27.Tag = "CusDef3";
            this.label27.Text = "自定义3";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(400, 353);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(57, 18);
            this.label28.TabIndex = 613;
            this.label28.Tag = "CusDef2";
            this.label28.Text = "自定义2";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(54, 352);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 18);
            this.label29.TabIndex = 612;
            this.label29.Tag = "CusDef1";
            this.label29.Text = "自定义1";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_拣货明细ID
            // 
            this.tb_拣货明细ID.Location = new System.Drawing.Point(131, 10);
            this.tb_拣货明细ID.Name = "tb_拣货明细ID";
            this.tb_拣货明细ID.ReadOnly = true;
            this.tb_拣货明细ID.Size = new System.Drawing.Size(146, 22);
            this.tb_拣货明细ID.TabIndex = 701;
            this.tb_拣货明细ID.TabStop = false;
            // 
            // lb_拣货明细ID
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lb_拣货明细ID.Appearance = appearance1;
            this.lb_拣货明细ID.Location = new System.Drawing.Point(23, 9);
            this.lb_拣货明细ID.Name = "lb_拣货明细ID";
            this.lb_拣货明细ID.Size = new System.Drawing.Size(100, 23);
            this.lb_拣货明细ID.TabIndex = 674;
            this.lb_拣货明细ID.Text = "拣货明细ID";
            // 
            // tb_出库单明细ID
            // 
            this.tb_出库单明细ID.Location = new System.Drawing.Point(389, 12);
            this.tb_出库单明细ID.Name = "tb_出库单明细ID";
            this.tb_出库单明细ID.ReadOnly = true;
            this.tb_出库单明细ID.Size = new System.Drawing.Size(120, 22);
            this.tb_出库单明细ID.TabIndex = 702;
            this.tb_出库单明细ID.TabStop = false;
            // 
            // lb_出库单明细ID
            // 
            this.lb_出库单明细ID.Appearance = appearance1;
            this.lb_出库单明细ID.Location = new System.Drawing.Point(283, 11);
            this.lb_出库单明细ID.Name = "lb_出库单明细ID";
            this.lb_出库单明细ID.Size = new System.Drawing.Size(100, 23);
            this.lb_出库单明细ID.TabIndex = 675;
            this.lb_出库单明细ID.Text = "出库单明细ID";
            // 
            // tb_出库单ID
            // 
            this.tb_出库单ID.Location = new System.Drawing.Point(613, 11);
            this.tb_出库单ID.Name = "tb_出库单ID";
            this.tb_出库单ID.ReadOnly = true;
            this.tb_出库单ID.Size = new System.Drawing.Size(150, 22);
            this.tb_出库单ID.TabIndex = 703;
            this.tb_出库单ID.TabStop = false;
            // 
            // lb_出库单ID
            // 
            this.lb_出库单ID.Appearance = appearance1;
            this.lb_出库单ID.Location = new System.Drawing.Point(526, 12);
            this.lb_出库单ID.Name = "lb_出库单ID";
            this.lb_出库单ID.Size = new System.Drawing.Size(81, 23);
            this.lb_出库单ID.TabIndex = 676;
            this.lb_出库单ID.Text = "出库单ID";
            // 
            // tb_产品ID
            // 
            this.tb_产品ID.Location = new System.Drawing.Point(131, 40);
            this.tb_产品ID.Name = "tb_产品ID";
            this.tb_产品ID.ReadOnly = true;
            this.tb_产品ID.Size = new System.Drawing.Size(146, 22);
            this.tb_产品ID.TabIndex = 704;
            this.tb_产品ID.TabStop = false;
            // 
            // lb_产品ID
            // 
            this.lb_产品ID.Appearance = appearance1;
            this.lb_产品ID.Location = new System.Drawing.Point(23, 44);
            this.lb_产品ID.Name = "lb_产品ID";
            this.lb_产品ID.Size = new System.Drawing.Size(100, 23);
            this.lb_产品ID.TabIndex = 677;
            this.lb_产品ID.Text = "产品ID";
            // 
            // tb_客户货号
            // 
            this.tb_客户货号.Location = new System.Drawing.Point(131, 70);
            this.tb_客户货号.Name = "tb_客户货号";
            this.tb_客户货号.ReadOnly = true;
            this.tb_客户货号.Size = new System.Drawing.Size(146, 22);
            this.tb_客户货号.TabIndex = 705;
            this.tb_客户货号.TabStop = false;
            // 
            // lb_客户货号
            // 
            this.lb_客户货号.Appearance = appearance1;
            this.lb_客户货号.Location = new System.Drawing.Point(23, 74);
            this.lb_客户货号.Name = "lb_客户货号";
            this.lb_客户货号.Size = new System.Drawing.Size(100, 23);
            this.lb_客户货号.TabIndex = 678;
            this.lb_客户货号.Text = "客户货号";
            // 
            // tb_中文品名
            // 
            this.tb_中文品名.Location = new System.Drawing.Point(131, 100);
            this.tb_中文品名.Name = "tb_中文品名";
            this.tb_中文品名.ReadOnly = true;
            this.tb_中文品名.Size = new System.Drawing.Size(146, 22);
            this.tb_中文品名.TabIndex = 706;
            this.tb_中文品名.TabStop = false;
            // 
            // lb_中文品名
            // 
            this.lb_中文品名.Appearance = appearance1;
            this.lb_中文品名.Location = new System.Drawing.Point(23, 104);
            this.lb_中文品名.Name = "lb_中文品名";
            this.lb_中文品名.Size = new System.Drawing.Size(100, 23);
            this.lb_中文品名.TabIndex = 679;
            this.lb_中文品名.Text = "中文品名";
            // 
            // tb_外文品名
            // 
            this.tb_外文品名.Location = new System.Drawing.Point(131, 130);
            this.tb_外文品名.Name = "tb_外文品名";
            this.tb_外文品名.ReadOnly = true;
            this.tb_外文品名.Size = new System.Drawing.Size(146, 22);
            this.tb_外文品名.TabIndex = 707;
            this.tb_外文品名.TabStop = false;
            // 
            // lb_外文品名
            // 
            this.lb_外文品名.Appearance = appearance1;
            this.lb_外文品名.Location = new System.Drawing.Point(23, 134);
            this.lb_外文品名.Name = "lb_外文品名";
            this.lb_外文品名.Size = new System.Drawing.Size(100, 23);
            this.lb_外文品名.TabIndex = 680;
            this.lb_外文品名.Text = "外文品名";
            // 
            // tb_库存记录ID
            // 
            this.tb_库存记录ID.Location = new System.Drawing.Point(389, 41);
            this.tb_库存记录ID.Name = "tb_库存记录ID";
            this.tb_库存记录ID.ReadOnly = true;
            this.tb_库存记录ID.Size = new System.Drawing.Size(120, 22);
            this.tb_库存记录ID.TabIndex = 708;
            this.tb_库存记录ID.TabStop = false;
            // 
            // lb_库存记录ID
            // 
            this.lb_库存记录ID.Appearance = appearance1;
            this.lb_库存记录ID.Location = new System.Drawing.Point(283, 41);
            this.lb_库存记录ID.Name = "lb_库存记录ID";
            this.lb_库存记录ID.Size = new System.Drawing.Size(100, 23);
            this.lb_库存记录ID.TabIndex = 681;
            this.lb_库存记录ID.Text = "库存记录ID";
            // 
            // tb_拣货数量
            // 
            this.tb_拣货数量.Location = new System.Drawing.Point(389, 71);
            this.tb_拣货数量.Name = "tb_拣货数量";
            this.tb_拣货数量.ReadOnly = true;
            this.tb_拣货数量.Size = new System.Drawing.Size(120, 22);
            this.tb_拣货数量.TabIndex = 709;
            this.tb_拣货数量.TabStop = false;
            // 
            // lb_拣货数量
            // 
            this.lb_拣货数量.Appearance = appearance1;
            this.lb_拣货数量.Location = new System.Drawing.Point(283, 71);
            this.lb_拣货数量.Name = "lb_拣货数量";
            this.lb_拣货数量.Size = new System.Drawing.Size(100, 23);
            this.lb_拣货数量.TabIndex = 682;
            this.lb_拣货数量.Text = "拣货数量";
            // 
            // tb_最终净重
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tb_最终净重.Appearance = appearance2;
            this.tb_最终净重.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tb_最终净重.Location = new System.Drawing.Point(389, 99);
            this.tb_最终净重.Name = "tb_最终净重";
            this.tb_最终净重.Size = new System.Drawing.Size(120, 22);
            this.tb_最终净重.TabIndex = 711;
            // 
            // lb_最终净重
            // 
            this.lb_最终净重.Appearance = appearance1;
            this.lb_最终净重.Location = new System.Drawing.Point(283, 99);
            this.lb_最终净重.Name = "lb_最终净重";
            this.lb_最终净重.Size = new System.Drawing.Size(100, 23);
            this.lb_最终净重.TabIndex = 684;
            this.lb_最终净重.Text = "最终净重(KG)";
            // 
            // tb_已装箱数量
            // 
            this.tb_已装箱数量.Location = new System.Drawing.Point(613, 45);
            this.tb_已装箱数量.Name = "tb_已装箱数量";
            this.tb_已装箱数量.ReadOnly = true;
            this.tb_已装箱数量.Size = new System.Drawing.Size(150, 22);
            this.tb_已装箱数量.TabIndex = 712;
            this.tb_已装箱数量.TabStop = false;
            // 
            // lb_已装箱数量
            // 
            this.lb_已装箱数量.Appearance = appearance1;
            this.lb_已装箱数量.Location = new System.Drawing.Point(526, 45);
            this.lb_已装箱数量.Name = "lb_已装箱数量";
            this.lb_已装箱数量.Size = new System.Drawing.Size(81, 23);
            this.lb_已装箱数量.TabIndex = 685;
            this.lb_已装箱数量.Text = "已装箱数量";
            // 
            // tb_未装箱数量
            // 
            this.tb_未装箱数量.Location = new System.Drawing.Point(613, 75);
            this.tb_未装箱数量.Name = "tb_未装箱数量";
            this.tb_未装箱数量.ReadOnly = true;
            this.tb_未装箱数量.Size = new System.Drawing.Size(150, 22);
            this.tb_未装箱数量.TabIndex = 713;
            this.tb_未装箱数量.TabStop = false;
            // 
            // lb_未装箱数量
            // 
            this.lb_未装箱数量.Appearance = appearance1;
            this.lb_未装箱数量.Location = new System.Drawing.Point(526, 75);
            this.lb_未装箱数量.Name = "lb_未装箱数量";
            this.lb_未装箱数量.Size = new System.Drawing.Size(81, 23);
            this.lb_未装箱数量.TabIndex = 686;
            this.lb_未装箱数量.Text = "未装箱数量";
            // 
            // tb_已装车数量
            // 
            this.tb_已装车数量.Location = new System.Drawing.Point(613, 105);
            this.tb_已装车数量.Name = "tb_已装车数量";
            this.tb_已装车数量.ReadOnly = true;
            this.tb_已装车数量.Size = new System.Drawing.Size(150, 22);
            this.tb_已装车数量.TabIndex = 714;
            this.tb_已装车数量.TabStop = false;
            // 
            // lb_已装车数量
            // 
            this.lb_已装车数量.Appearance = appearance1;
            this.lb_已装车数量.Location = new System.Drawing.Point(526, 105);
            this.lb_已装车数量.Name = "lb_已装车数量";
            this.lb_已装车数量.Size = new System.Drawing.Size(81, 23);
            this.lb_已装车数量.TabIndex = 687;
            this.lb_已装车数量.Text = "已装车数量";
            // 
            // tb_未装车数量
            // 
            this.tb_未装车数量.Location = new System.Drawing.Point(613, 131);
            this.tb_未装车数量.Name = "tb_未装车数量";
            this.tb_未装车数量.ReadOnly = true;
            this.tb_未装车数量.Size = new System.Drawing.Size(150, 22);
            this.tb_未装车数量.TabIndex = 715;
            this.tb_未装车数量.TabStop = false;
            // 
            // lb_未装车数量
            // 
            this.lb_未装车数量.Appearance = appearance1;
            this.lb_未装车数量.Location = new System.Drawing.Point(526, 131);
            this.lb_未装车数量.Name = "lb_未装车数量";
            this.lb_未装车数量.Size = new System.Drawing.Size(81, 23);
            this.lb_未装车数量.TabIndex = 688;
            this.lb_未装车数量.Text = "未装车数量";
            // 
            // tb_入库时间
            // 
            this.tb_入库时间.Location = new System.Drawing.Point(131, 160);
            this.tb_入库时间.Name = "tb_入库时间";
            this.tb_入库时间.ReadOnly = true;
            this.tb_入库时间.Size = new System.Drawing.Size(146, 22);
            this.tb_入库时间.TabIndex = 716;
            this.tb_入库时间.TabStop = false;
            // 
            // lb_入库时间
            // 
            this.lb_入库时间.Appearance = appearance1;
            this.lb_入库时间.Location = new System.Drawing.Point(23, 163);
            this.lb_入库时间.Name = "lb_入库时间";
            this.lb_入库时间.Size = new System.Drawing.Size(100, 23);
            this.lb_入库时间.TabIndex = 689;
            this.lb_入库时间.Text = "入库时间";
            // 
            // tb_入库标识
            // 
            this.tb_入库标识.Location = new System.Drawing.Point(131, 190);
            this.tb_入库标识.Name = "tb_入库标识";
            this.tb_入库标识.ReadOnly = true;
            this.tb_入库标识.Size = new System.Drawing.Size(146, 22);
            this.tb_入库标识.TabIndex = 717;
            this.tb_入库标识.TabStop = false;
            // 
            // lb_入库标识
            // 
            this.lb_入库标识.Appearance = appearance1;
            this.lb_入库标识.Location = new System.Drawing.Point(23, 193);
            this.lb_入库标识.Name = "lb_入库标识";
            this.lb_入库标识.Size = new System.Drawing.Size(100, 23);
            this.lb_入库标识.TabIndex = 690;
            this.lb_入库标识.Text = "入库标识";
            // 
            // tb_入库货币
            // 
            this.tb_入库货币.Location = new System.Drawing.Point(131, 220);
            this.tb_入库货币.Name = "tb_入库货币";
            this.tb_入库货币.ReadOnly = true;
            this.tb_入库货币.Size = new System.Drawing.Size(146, 22);
            this.tb_入库货币.TabIndex = 718;
            this.tb_入库货币.TabStop = false;
            // 
            // lb_入库货币
            // 
            this.lb_入库货币.Appearance = appearance1;
            this.lb_入库货币.Location = new System.Drawing.Point(23, 223);
            this.lb_入库货币.Name = "lb_入库货币";
            this.lb_入库货币.Size = new System.Drawing.Size(100, 23);
            this.lb_入库货币.TabIndex = 691;
            this.lb_入库货币.Text = "入库货币";
            // 
            // tb_入库单价
            // 
            this.tb_入库单价.Location = new System.Drawing.Point(131, 250);
            this.tb_入库单价.Name = "tb_入库单价";
            this.tb_入库单价.ReadOnly = true;
            this.tb_入库单价.Size = new System.Drawing.Size(146, 22);
            this.tb_入库单价.TabIndex = 719;
            this.tb_入库单价.TabStop = false;
            // 
            // lb_入库单价
            // 
            this.lb_入库单价.Appearance = appearance1;
            this.lb_入库单价.Location = new System.Drawing.Point(23, 253);
            this.lb_入库单价.Name = "lb_入库单价";
            this.lb_入库单价.Size = new System.Drawing.Size(100, 23);
            this.lb_入库单价.TabIndex = 692;
            this.lb_入库单价.Text = "入库单价";
            // 
            // tb_原产地代码
            // 
            this.tb_原产地代码.Location = new System.Drawing.Point(389, 195);
            this.tb_原产地代码.Name = "tb_原产地代码";
            this.tb_原产地代码.ReadOnly = true;
            this.tb_原产地代码.Size = new System.Drawing.Size(120, 22);
            this.tb_原产地代码.TabIndex = 720;
            this.tb_原产地代码.TabStop = false;
            // 
            // lb_原产地代码
            // 
            this.lb_原产地代码.Appearance = appearance1;
            this.lb_原产地代码.Location = new System.Drawing.Point(283, 195);
            this.lb_原产地代码.Name = "lb_原产地代码";
            this.lb_原产地代码.Size = new System.Drawing.Size(100, 23);
            this.lb_原产地代码.TabIndex = 693;
            this.lb_原产地代码.Text = "原产地代码";
            // 
            // tb_原产地
            // 
            this.tb_原产地.Location = new System.Drawing.Point(389, 225);
            this.tb_原产地.Name = "tb_原产地";
            this.tb_原产地.ReadOnly = true;
            this.tb_原产地.Size = new System.Drawing.Size(120, 22);
            this.tb_原产地.TabIndex = 721;
            this.tb_原产地.TabStop = false;
            // 
            // lb_原产地
            // 
            this.lb_原产地.Appearance = appearance1;
            this.lb_原产地.Location = new System.Drawing.Point(283, 225);
            this.lb_原产地.Name = "lb_原产地";
            this.lb_原产地.Size = new System.Drawing.Size(100, 23);
            this.lb_原产地.TabIndex = 694;
            this.lb_原产地.Text = "原产地";
            // 
            // tb_序列号
            // 
            this.tb_序列号.Location = new System.Drawing.Point(389, 255);
            this.tb_序列号.Name = "tb_序列号";
            this.tb_序列号.ReadOnly = true;
            this.tb_序列号.Size = new System.Drawing.Size(120, 22);
            this.tb_序列号.TabIndex = 722;
            this.tb_序列号.TabStop = false;
            // 
            // lb_序列号
            // 
            this.lb_序列号.Appearance = appearance1;
            this.lb_序列号.Location = new System.Drawing.Point(283, 255);
            this.lb_序列号.Name = "lb_序列号";
            this.lb_序列号.Size = new System.Drawing.Size(100, 23);
            this.lb_序列号.TabIndex = 695;
            this.lb_序列号.Text = "序列号";
            // 
            // tb_批次号
            // 
            this.tb_批次号.Location = new System.Drawing.Point(613, 158);
            this.tb_批次号.Name = "tb_批次号";
            this.tb_批次号.ReadOnly = true;
            this.tb_批次号.Size = new System.Drawing.Size(150, 22);
            this.tb_批次号.TabIndex = 723;
            this.tb_批次号.TabStop = false;
            // 
            // lb_批次号
            // 
            this.lb_批次号.Appearance = appearance1;
            this.lb_批次号.Location = new System.Drawing.Point(526, 159);
            this.lb_批次号.Name = "lb_批次号";
            this.lb_批次号.Size = new System.Drawing.Size(81, 23);
            this.lb_批次号.TabIndex = 696;
            this.lb_批次号.Text = "批次号";
            // 
            // tb_供应商批次号
            // 
            this.tb_供应商批次号.Location = new System.Drawing.Point(613, 194);
            this.tb_供应商批次号.Name = "tb_供应商批次号";
            this.tb_供应商批次号.ReadOnly = true;
            this.tb_供应商批次号.Size = new System.Drawing.Size(150, 22);
            this.tb_供应商批次号.TabIndex = 724;
            this.tb_供应商批次号.TabStop = false;
            // 
            // lb_供应商批次号
            // 
            this.lb_供应商批次号.Appearance = appearance1;
            this.lb_供应商批次号.Location = new System.Drawing.Point(526, 196);
            this.lb_供应商批次号.Name = "lb_供应商批次号";
            this.lb_供应商批次号.Size = new System.Drawing.Size(81, 23);
            this.lb_供应商批次号.TabIndex = 697;
            this.lb_供应商批次号.Text = "供应商批次号";
            // 
            // tb_颜色
            // 
            this.tb_颜色.Location = new System.Drawing.Point(613, 224);
            this.tb_颜色.Name = "tb_颜色";
            this.tb_颜色.ReadOnly = true;
            this.tb_颜色.Size = new System.Drawing.Size(150, 22);
            this.tb_颜色.TabIndex = 725;
            this.tb_颜色.TabStop = false;
            // 
            // lb_颜色
            // 
            this.lb_颜色.Appearance = appearance1;
            this.lb_颜色.Location = new System.Drawing.Point(526, 226);
            this.lb_颜色.Name = "lb_颜色";
            this.lb_颜色.Size = new System.Drawing.Size(81, 23);
            this.lb_颜色.TabIndex = 698;
            this.lb_颜色.Text = "颜色";
            // 
            // tb_尺码
            // 
            this.tb_尺码.Location = new System.Drawing.Point(613, 254);
            this.tb_尺码.Name = "tb_尺码";
            this.tb_尺码.ReadOnly = true;
            this.tb_尺码.Size = new System.Drawing.Size(150, 22);
            this.tb_尺码.TabIndex = 726;
            this.tb_尺码.TabStop = false;
            // 
            // lb_尺码
            // 
            this.lb_尺码.Appearance = appearance1;
            this.lb_尺码.Location = new System.Drawing.Point(526, 256);
            this.lb_尺码.Name = "lb_尺码";
            this.lb_尺码.Size = new System.Drawing.Size(81, 23);
            this.lb_尺码.TabIndex = 699;
            this.lb_尺码.Text = "尺码";
            // 
            // tb_单位净重
            // 
            this.tb_单位净重.Location = new System.Drawing.Point(389, 159);
            this.tb_单位净重.Name = "tb_单位净重";
            this.tb_单位净重.ReadOnly = true;
            this.tb_单位净重.Size = new System.Drawing.Size(120, 22);
            this.tb_单位净重.TabIndex = 727;
            this.tb_单位净重.TabStop = false;
            // 
            // lb_单位净重
            // 
            this.lb_单位净重.Appearance = appearance1;
            this.lb_单位净重.Location = new System.Drawing.Point(283, 159);
            this.lb_单位净重.Name = "lb_单位净重";
            this.lb_单位净重.Size = new System.Drawing.Size(100, 23);
            this.lb_单位净重.TabIndex = 700;
            this.lb_单位净重.Text = "单位净重(KG)";
            // 
            // tb_最终毛重
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tb_最终毛重.Appearance = appearance3;
            this.tb_最终毛重.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tb_最终毛重.Location = new System.Drawing.Point(389, 127);
            this.tb_最终毛重.Name = "tb_最终毛重";
            this.tb_最终毛重.Size = new System.Drawing.Size(120, 22);
            this.tb_最终毛重.TabIndex = 729;
            // 
            // ultraLabel1
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(283, 127);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 728;
            this.ultraLabel1.Text = "最终毛重(KG)";
            // 
            // infoCusDef8
            // 
            this.infoCusDef8.Location = new System.Drawing.Point(464, 421);
            this.infoCusDef8.Name = "infoCusDef8";
            this.infoCusDef8.ReadOnly = true;
            this.infoCusDef8.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef8.TabIndex = 733;
            this.infoCusDef8.TabStop = false;
            // 
            // infoCusDef7
            // 
            this.infoCusDef7.Location = new System.Drawing.Point(131, 421);
            this.infoCusDef7.Name = "infoCusDef7";
            this.infoCusDef7.ReadOnly = true;
            this.infoCusDef7.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef7.TabIndex = 732;
            this.infoCusDef7.TabStop = false;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(400, 424);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(57, 18);
            this.label38.TabIndex = 731;
            this.label38.Tag = "CusDef8";
            this.label38.Text = "自定义8";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(54, 423);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(70, 18);
            this.label39.TabIndex = 730;
            this.label39.Tag = "CusDef7";
            this.label39.Text = "自定义7";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmASNOutDetailPickEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 552);
            this.Name = "frmASNOutDetailPickEdit";
            this.Tag = "DetailEdit";
            this.Text = "修改明细";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_拣货明细ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_出库单明细ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_出库单ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_产品ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_客户货号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_中文品名)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_外文品名)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_库存记录ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_拣货数量)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_最终净重)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_已装箱数量)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_未装箱数量)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_已装车数量)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_未装车数量)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_入库时间)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_入库标识)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_入库货币)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_入库单价)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_原产地代码)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_原产地)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_序列号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_批次号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_供应商批次号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_颜色)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_尺码)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_单位净重)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_最终毛重)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef6;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef5;
        private System.Windows.Forms.Label label24;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tb_最终毛重;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_拣货明细ID;
        private Infragistics.Win.Misc.UltraLabel lb_拣货明细ID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_出库单明细ID;
        private Infragistics.Win.Misc.UltraLabel lb_出库单明细ID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_出库单ID;
        private Infragistics.Win.Misc.UltraLabel lb_出库单ID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_产品ID;
        private Infragistics.Win.Misc.UltraLabel lb_产品ID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_客户货号;
        private Infragistics.Win.Misc.UltraLabel lb_客户货号;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_中文品名;
        private Infragistics.Win.Misc.UltraLabel lb_中文品名;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_外文品名;
        private Infragistics.Win.Misc.UltraLabel lb_外文品名;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_库存记录ID;
        private Infragistics.Win.Misc.UltraLabel lb_库存记录ID;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tb_拣货数量;
        private Infragistics.Win.Misc.UltraLabel lb_拣货数量;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tb_最终净重;
        private Infragistics.Win.Misc.UltraLabel lb_最终净重;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tb_已装箱数量;
        private Infragistics.Win.Misc.UltraLabel lb_已装箱数量;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tb_未装箱数量;
        private Infragistics.Win.Misc.UltraLabel lb_未装箱数量;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tb_已装车数量;
        private Infragistics.Win.Misc.UltraLabel lb_已装车数量;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tb_未装车数量;
        private Infragistics.Win.Misc.UltraLabel lb_未装车数量;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor tb_入库时间;
        private Infragistics.Win.Misc.UltraLabel lb_入库时间;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tb_入库标识;
        private Infragistics.Win.Misc.UltraLabel lb_入库标识;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_入库货币;
        private Infragistics.Win.Misc.UltraLabel lb_入库货币;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tb_入库单价;
        private Infragistics.Win.Misc.UltraLabel lb_入库单价;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_原产地代码;
        private Infragistics.Win.Misc.UltraLabel lb_原产地代码;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_原产地;
        private Infragistics.Win.Misc.UltraLabel lb_原产地;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_序列号;
        private Infragistics.Win.Misc.UltraLabel lb_序列号;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_批次号;
        private Infragistics.Win.Misc.UltraLabel lb_批次号;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_供应商批次号;
        private Infragistics.Win.Misc.UltraLabel lb_供应商批次号;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_颜色;
        private Infragistics.Win.Misc.UltraLabel lb_颜色;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_尺码;
        private Infragistics.Win.Misc.UltraLabel lb_尺码;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tb_单位净重;
        private Infragistics.Win.Misc.UltraLabel lb_单位净重;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef7;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
    }
}
