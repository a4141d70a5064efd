namespace Galaxy.Client.Ring_Siemens.Common
{
    partial class frmShipmentDetailEdit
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
            this.infoInvoiceDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoPurNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoSellNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.infoTuoPanHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoXiangHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.infoExpireDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoManuDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoGYSPiHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.infoPiHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoUnitPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoNW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoHSNO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoSKU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoProduct = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoBiaoZhi = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoXuHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoGW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoDetailID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoYuanChanDi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPurNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSellNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTuoPanHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXiangHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoManuDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGYSPiHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPiHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSNO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBiaoZhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXuHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDetailID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYuanChanDi)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoInvoiceDate);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.infoInvoiceNo);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.infoPurNo);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.infoSellNo);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.infoTuoPanHao);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.infoXiangHao);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.infoExpireDate);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.infoManuDate);
            this.panel1.Controls.Add(this.infoGYSPiHao);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.infoPiHao);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.infoUnitPrice);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.infoNW);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infoHSNO);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoSKU);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoProduct);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoBiaoZhi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoXuHao);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoQty);
            this.panel1.Controls.Add(this.infoGW);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.infoCurrency);
            this.panel1.Controls.Add(this.infoDetailID);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoYuanChanDi);
            this.panel1.Size = new System.Drawing.Size(771, 370);
            this.panel1.Controls.SetChildIndex(this.infoYuanChanDi, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoDetailID, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.label14, 0);
            this.panel1.Controls.SetChildIndex(this.label17, 0);
            this.panel1.Controls.SetChildIndex(this.label23, 0);
            this.panel1.Controls.SetChildIndex(this.infoGW, 0);
            this.panel1.Controls.SetChildIndex(this.infoQty, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoXuHao, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoBiaoZhi, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoProduct, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoSKU, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoHSNO, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.infoNW, 0);
            this.panel1.Controls.SetChildIndex(this.label10, 0);
            this.panel1.Controls.SetChildIndex(this.infoUnitPrice, 0);
            this.panel1.Controls.SetChildIndex(this.label11, 0);
            this.panel1.Controls.SetChildIndex(this.infoPiHao, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.infoGYSPiHao, 0);
            this.panel1.Controls.SetChildIndex(this.infoManuDate, 0);
            this.panel1.Controls.SetChildIndex(this.label25, 0);
            this.panel1.Controls.SetChildIndex(this.infoExpireDate, 0);
            this.panel1.Controls.SetChildIndex(this.label15, 0);
            this.panel1.Controls.SetChildIndex(this.label18, 0);
            this.panel1.Controls.SetChildIndex(this.infoXiangHao, 0);
            this.panel1.Controls.SetChildIndex(this.label16, 0);
            this.panel1.Controls.SetChildIndex(this.infoTuoPanHao, 0);
            this.panel1.Controls.SetChildIndex(this.label21, 0);
            this.panel1.Controls.SetChildIndex(this.infoSellNo, 0);
            this.panel1.Controls.SetChildIndex(this.label20, 0);
            this.panel1.Controls.SetChildIndex(this.infoPurNo, 0);
            this.panel1.Controls.SetChildIndex(this.label19, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceNo, 0);
            this.panel1.Controls.SetChildIndex(this.label12, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceDate, 0);
            // 
            // infoInvoiceDate
            // 
            this.infoInvoiceDate.Location = new System.Drawing.Point(342, 100);
            this.infoInvoiceDate.Name = "infoInvoiceDate";
            this.infoInvoiceDate.Size = new System.Drawing.Size(144, 23);
            this.infoInvoiceDate.TabIndex = 216;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(254, 100);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 20);
            this.label12.TabIndex = 215;
            this.label12.Text = "发票日期";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceNo
            // 
            this.infoInvoiceNo.Location = new System.Drawing.Point(96, 100);
            this.infoInvoiceNo.Name = "infoInvoiceNo";
            this.infoInvoiceNo.Size = new System.Drawing.Size(144, 23);
            this.infoInvoiceNo.TabIndex = 214;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 100);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 20);
            this.label19.TabIndex = 213;
            this.label19.Text = "发票号";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPurNo
            // 
            this.infoPurNo.Location = new System.Drawing.Point(342, 304);
            this.infoPurNo.Name = "infoPurNo";
            this.infoPurNo.Size = new System.Drawing.Size(144, 23);
            this.infoPurNo.TabIndex = 212;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(254, 304);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 20);
            this.label20.TabIndex = 211;
            this.label20.Text = "采购订单号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSellNo
            // 
            this.infoSellNo.Location = new System.Drawing.Point(96, 304);
            this.infoSellNo.Name = "infoSellNo";
            this.infoSellNo.Size = new System.Drawing.Size(144, 23);
            this.infoSellNo.TabIndex = 210;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 304);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(85, 20);
            this.label21.TabIndex = 209;
            this.label21.Text = "销售订单号";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTuoPanHao
            // 
            this.infoTuoPanHao.Location = new System.Drawing.Point(342, 275);
            this.infoTuoPanHao.Name = "infoTuoPanHao";
            this.infoTuoPanHao.Size = new System.Drawing.Size(144, 23);
            this.infoTuoPanHao.TabIndex = 208;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(254, 275);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 20);
            this.label16.TabIndex = 207;
            this.label16.Text = "托盘号";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoXiangHao
            // 
            this.infoXiangHao.Location = new System.Drawing.Point(96, 275);
            this.infoXiangHao.Name = "infoXiangHao";
            this.infoXiangHao.Size = new System.Drawing.Size(144, 23);
            this.infoXiangHao.TabIndex = 206;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 275);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 20);
            this.label18.TabIndex = 205;
            this.label18.Text = "箱号";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(254, 246);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 20);
            this.label15.TabIndex = 204;
            this.label15.Text = "有效期";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoExpireDate
            // 
            this.infoExpireDate.Location = new System.Drawing.Point(342, 246);
            this.infoExpireDate.Name = "infoExpireDate";
            this.infoExpireDate.Size = new System.Drawing.Size(144, 23);
            this.infoExpireDate.TabIndex = 203;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 246);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(85, 20);
            this.label25.TabIndex = 202;
            this.label25.Text = "生产日期";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoManuDate
            // 
            this.infoManuDate.Location = new System.Drawing.Point(96, 246);
            this.infoManuDate.Name = "infoManuDate";
            this.infoManuDate.Size = new System.Drawing.Size(144, 23);
            this.infoManuDate.TabIndex = 201;
            // 
            // infoGYSPiHao
            // 
            this.infoGYSPiHao.Location = new System.Drawing.Point(342, 217);
            this.infoGYSPiHao.Name = "infoGYSPiHao";
            this.infoGYSPiHao.Size = new System.Drawing.Size(144, 23);
            this.infoGYSPiHao.TabIndex = 200;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(254, 217);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 20);
            this.label13.TabIndex = 199;
            this.label13.Text = "供应商批号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPiHao
            // 
            this.infoPiHao.Location = new System.Drawing.Point(96, 217);
            this.infoPiHao.Name = "infoPiHao";
            this.infoPiHao.Size = new System.Drawing.Size(144, 23);
            this.infoPiHao.TabIndex = 198;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 217);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 20);
            this.label11.TabIndex = 197;
            this.label11.Text = "批号";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUnitPrice
            // 
            this.infoUnitPrice.Location = new System.Drawing.Point(342, 159);
            this.infoUnitPrice.Name = "infoUnitPrice";
            this.infoUnitPrice.Size = new System.Drawing.Size(144, 23);
            this.infoUnitPrice.TabIndex = 196;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(254, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 20);
            this.label10.TabIndex = 195;
            this.label10.Text = "单价";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoNW
            // 
            this.infoNW.Location = new System.Drawing.Point(96, 188);
            this.infoNW.Name = "infoNW";
            this.infoNW.Size = new System.Drawing.Size(144, 23);
            this.infoNW.TabIndex = 194;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 20);
            this.label9.TabIndex = 193;
            this.label9.Text = "净重(KG)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(598, 156);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Size = new System.Drawing.Size(144, 23);
            this.infoAmount.TabIndex = 192;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(510, 156);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 20);
            this.label8.TabIndex = 191;
            this.label8.Text = "金额";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHSNO
            // 
            this.infoHSNO.Location = new System.Drawing.Point(342, 71);
            this.infoHSNO.Name = "infoHSNO";
            this.infoHSNO.ReadOnly = true;
            this.infoHSNO.Size = new System.Drawing.Size(144, 23);
            this.infoHSNO.TabIndex = 190;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(254, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 20);
            this.label6.TabIndex = 189;
            this.label6.Text = "税则号列";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSKU
            // 
            this.infoSKU.Location = new System.Drawing.Point(96, 71);
            this.infoSKU.Name = "infoSKU";
            this.infoSKU.ReadOnly = true;
            this.infoSKU.Size = new System.Drawing.Size(144, 23);
            this.infoSKU.TabIndex = 188;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 20);
            this.label5.TabIndex = 187;
            this.label5.Text = "客户货号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoProduct
            // 
            this.infoProduct.Location = new System.Drawing.Point(96, 42);
            this.infoProduct.Name = "infoProduct";
            this.infoProduct.ReadOnly = true;
            this.infoProduct.Size = new System.Drawing.Size(390, 23);
            this.infoProduct.TabIndex = 186;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.TabIndex = 185;
            this.label3.Text = "产品";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBiaoZhi
            // 
            this.infoBiaoZhi.Location = new System.Drawing.Point(598, 13);
            this.infoBiaoZhi.Name = "infoBiaoZhi";
            this.infoBiaoZhi.Size = new System.Drawing.Size(144, 23);
            this.infoBiaoZhi.TabIndex = 184;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(510, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 20);
            this.label2.TabIndex = 183;
            this.label2.Text = "标识";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoXuHao
            // 
            this.infoXuHao.Location = new System.Drawing.Point(342, 12);
            this.infoXuHao.Name = "infoXuHao";
            this.infoXuHao.ReadOnly = true;
            this.infoXuHao.Size = new System.Drawing.Size(144, 23);
            this.infoXuHao.TabIndex = 182;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(254, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 20);
            this.label1.TabIndex = 181;
            this.label1.Text = "序号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoQty
            // 
            this.infoQty.Location = new System.Drawing.Point(96, 159);
            this.infoQty.Name = "infoQty";
            this.infoQty.Size = new System.Drawing.Size(144, 23);
            this.infoQty.TabIndex = 180;
            // 
            // infoGW
            // 
            this.infoGW.Location = new System.Drawing.Point(342, 185);
            this.infoGW.Name = "infoGW";
            this.infoGW.Size = new System.Drawing.Size(144, 23);
            this.infoGW.TabIndex = 179;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 159);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(85, 20);
            this.label23.TabIndex = 178;
            this.label23.Text = "数量";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(254, 185);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 20);
            this.label17.TabIndex = 177;
            this.label17.Text = "毛重(KG)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 129);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 20);
            this.label14.TabIndex = 176;
            this.label14.Text = "货币";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(96, 129);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(144, 23);
            this.infoCurrency.TabIndex = 175;
            // 
            // infoDetailID
            // 
            this.infoDetailID.Location = new System.Drawing.Point(96, 13);
            this.infoDetailID.Name = "infoDetailID";
            this.infoDetailID.ReadOnly = true;
            this.infoDetailID.Size = new System.Drawing.Size(144, 23);
            this.infoDetailID.TabIndex = 174;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 20);
            this.label7.TabIndex = 173;
            this.label7.Text = "明细ID";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(510, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 172;
            this.label4.Text = "原产地";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYuanChanDi
            // 
            this.infoYuanChanDi.Location = new System.Drawing.Point(598, 41);
            this.infoYuanChanDi.Name = "infoYuanChanDi";
            this.infoYuanChanDi.Size = new System.Drawing.Size(144, 23);
            this.infoYuanChanDi.TabIndex = 171;
            // 
            // frmShipmentDetailEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 402);
            this.Name = "frmShipmentDetailEdit";
            this.Text = "Shipment Detail Edit";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPurNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSellNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTuoPanHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXiangHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoManuDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGYSPiHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPiHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBiaoZhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXuHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDetailID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYuanChanDi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoInvoiceDate;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceNo;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPurNo;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSellNo;
        private System.Windows.Forms.Label label21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTuoPanHao;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoXiangHao;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoExpireDate;
        private System.Windows.Forms.Label label25;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoManuDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoGYSPiHao;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPiHao;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUnitPrice;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoNW;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSNO;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSKU;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoProduct;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBiaoZhi;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoXuHao;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoQty;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoGW;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDetailID;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoYuanChanDi;
    }
}
