namespace Galaxy.Client.Ring.Common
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label33 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.infoCurrencyOther = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoAmountOther = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label30 = new System.Windows.Forms.Label();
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
            this.infoInvoiceDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoPONo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoSONo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
            this.infoFlag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
            this.infoCusDef8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label34 = new System.Windows.Forms.Label();
            this.infoCusDef11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label35 = new System.Windows.Forms.Label();
            this.infoCusDef10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.infoCusDef14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef15 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef13 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef18 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label40 = new System.Windows.Forms.Label();
            this.infoCusDef17 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label41 = new System.Windows.Forms.Label();
            this.infoCusDef16 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.infoCusDef19 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef20 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.infoPOItemNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label46 = new System.Windows.Forms.Label();
            this.infoSOItemNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label47 = new System.Windows.Forms.Label();
            this.infoInvoiceAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label50 = new System.Windows.Forms.Label();
            this.infoInvoiceWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label51 = new System.Windows.Forms.Label();
            this.infoInvoicePackage = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label52 = new System.Windows.Forms.Label();
            this.infoPlant = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label53 = new System.Windows.Forms.Label();
            this.infoDeliveryNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label54 = new System.Windows.Forms.Label();
            this.infoDeliveryItemNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label55 = new System.Windows.Forms.Label();
            this.infoIncoTerm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label56 = new System.Windows.Forms.Label();
            this.infoShipToName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label57 = new System.Windows.Forms.Label();
            this.infoShipToParty = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label58 = new System.Windows.Forms.Label();
            this.infoSoldToName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label59 = new System.Windows.Forms.Label();
            this.infoSoldToParty = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label60 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrencyOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPONo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSONo)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXuHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDetailID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYuanChanDi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPOItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSOItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoicePackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeliveryNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeliveryItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncoTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSoldToName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSoldToParty)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoShipToName);
            this.panel1.Controls.Add(this.label57);
            this.panel1.Controls.Add(this.infoShipToParty);
            this.panel1.Controls.Add(this.label58);
            this.panel1.Controls.Add(this.infoSoldToName);
            this.panel1.Controls.Add(this.label59);
            this.panel1.Controls.Add(this.infoSoldToParty);
            this.panel1.Controls.Add(this.label60);
            this.panel1.Controls.Add(this.infoIncoTerm);
            this.panel1.Controls.Add(this.label56);
            this.panel1.Controls.Add(this.infoDeliveryItemNo);
            this.panel1.Controls.Add(this.label55);
            this.panel1.Controls.Add(this.infoDeliveryNo);
            this.panel1.Controls.Add(this.label54);
            this.panel1.Controls.Add(this.infoPlant);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Controls.Add(this.infoInvoicePackage);
            this.panel1.Controls.Add(this.label52);
            this.panel1.Controls.Add(this.infoInvoiceAmount);
            this.panel1.Controls.Add(this.label50);
            this.panel1.Controls.Add(this.infoInvoiceWeight);
            this.panel1.Controls.Add(this.label51);
            this.panel1.Controls.Add(this.infoPOItemNo);
            this.panel1.Controls.Add(this.label46);
            this.panel1.Controls.Add(this.infoSOItemNo);
            this.panel1.Controls.Add(this.label47);
            this.panel1.Controls.Add(this.infoCusDef19);
            this.panel1.Controls.Add(this.infoCusDef20);
            this.panel1.Controls.Add(this.label48);
            this.panel1.Controls.Add(this.label49);
            this.panel1.Controls.Add(this.infoCusDef14);
            this.panel1.Controls.Add(this.infoCusDef15);
            this.panel1.Controls.Add(this.infoCusDef13);
            this.panel1.Controls.Add(this.infoCusDef18);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.infoCusDef17);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.infoCusDef16);
            this.panel1.Controls.Add(this.label42);
            this.panel1.Controls.Add(this.label43);
            this.panel1.Controls.Add(this.label44);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.infoCusDef8);
            this.panel1.Controls.Add(this.infoCusDef9);
            this.panel1.Controls.Add(this.infoCusDef7);
            this.panel1.Controls.Add(this.infoCusDef12);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.infoCusDef11);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.infoCusDef10);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.infoSerialNumber);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.infoCurrencyOther);
            this.panel1.Controls.Add(this.infoAmountOther);
            this.panel1.Controls.Add(this.label30);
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
            this.panel1.Controls.Add(this.infoInvoiceDate);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.infoInvoiceNo);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.infoPONo);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.infoSONo);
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
            this.panel1.Controls.Add(this.infoFlag);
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
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Size = new System.Drawing.Size(989, 584);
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
            this.panel1.Controls.SetChildIndex(this.infoFlag, 0);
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
            this.panel1.Controls.SetChildIndex(this.infoSONo, 0);
            this.panel1.Controls.SetChildIndex(this.label20, 0);
            this.panel1.Controls.SetChildIndex(this.infoPONo, 0);
            this.panel1.Controls.SetChildIndex(this.label19, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceNo, 0);
            this.panel1.Controls.SetChildIndex(this.label12, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceDate, 0);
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
            this.panel1.Controls.SetChildIndex(this.label30, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountOther, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrencyOther, 0);
            this.panel1.Controls.SetChildIndex(this.label31, 0);
            this.panel1.Controls.SetChildIndex(this.label32, 0);
            this.panel1.Controls.SetChildIndex(this.infoSerialNumber, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label33, 0);
            this.panel1.Controls.SetChildIndex(this.label39, 0);
            this.panel1.Controls.SetChildIndex(this.label38, 0);
            this.panel1.Controls.SetChildIndex(this.label37, 0);
            this.panel1.Controls.SetChildIndex(this.label36, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef10, 0);
            this.panel1.Controls.SetChildIndex(this.label35, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef11, 0);
            this.panel1.Controls.SetChildIndex(this.label34, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef12, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef7, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef9, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef8, 0);
            this.panel1.Controls.SetChildIndex(this.label45, 0);
            this.panel1.Controls.SetChildIndex(this.label44, 0);
            this.panel1.Controls.SetChildIndex(this.label43, 0);
            this.panel1.Controls.SetChildIndex(this.label42, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef16, 0);
            this.panel1.Controls.SetChildIndex(this.label41, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef17, 0);
            this.panel1.Controls.SetChildIndex(this.label40, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef18, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef13, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef15, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef14, 0);
            this.panel1.Controls.SetChildIndex(this.label49, 0);
            this.panel1.Controls.SetChildIndex(this.label48, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef20, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef19, 0);
            this.panel1.Controls.SetChildIndex(this.label47, 0);
            this.panel1.Controls.SetChildIndex(this.infoSOItemNo, 0);
            this.panel1.Controls.SetChildIndex(this.label46, 0);
            this.panel1.Controls.SetChildIndex(this.infoPOItemNo, 0);
            this.panel1.Controls.SetChildIndex(this.label51, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceWeight, 0);
            this.panel1.Controls.SetChildIndex(this.label50, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceAmount, 0);
            this.panel1.Controls.SetChildIndex(this.label52, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoicePackage, 0);
            this.panel1.Controls.SetChildIndex(this.label53, 0);
            this.panel1.Controls.SetChildIndex(this.infoPlant, 0);
            this.panel1.Controls.SetChildIndex(this.label54, 0);
            this.panel1.Controls.SetChildIndex(this.infoDeliveryNo, 0);
            this.panel1.Controls.SetChildIndex(this.label55, 0);
            this.panel1.Controls.SetChildIndex(this.infoDeliveryItemNo, 0);
            this.panel1.Controls.SetChildIndex(this.label56, 0);
            this.panel1.Controls.SetChildIndex(this.infoIncoTerm, 0);
            this.panel1.Controls.SetChildIndex(this.label60, 0);
            this.panel1.Controls.SetChildIndex(this.infoSoldToParty, 0);
            this.panel1.Controls.SetChildIndex(this.label59, 0);
            this.panel1.Controls.SetChildIndex(this.infoSoldToName, 0);
            this.panel1.Controls.SetChildIndex(this.label58, 0);
            this.panel1.Controls.SetChildIndex(this.infoShipToParty, 0);
            this.panel1.Controls.SetChildIndex(this.label57, 0);
            this.panel1.Controls.SetChildIndex(this.infoShipToName, 0);
            // 
            // label33
            // 
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(57, 261);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(43, 18);
            this.label33.TabIndex = 631;
            this.label33.Tag = "Remark";
            this.label33.Text = "备注";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(107, 261);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(632, 45);
            this.infoRemark.TabIndex = 630;
            // 
            // infoSerialNumber
            // 
            this.infoSerialNumber.Location = new System.Drawing.Point(353, 86);
            this.infoSerialNumber.Name = "infoSerialNumber";
            this.infoSerialNumber.Size = new System.Drawing.Size(144, 22);
            this.infoSerialNumber.TabIndex = 629;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(265, 86);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(85, 20);
            this.label32.TabIndex = 628;
            this.label32.Tag = "SerialNumber";
            this.label32.Text = "序列号";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(743, 260);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(85, 20);
            this.label31.TabIndex = 627;
            this.label31.Tag = "OtherCURR";
            this.label31.Text = "其它货币";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCurrencyOther
            // 
            this.infoCurrencyOther.Location = new System.Drawing.Point(831, 260);
            this.infoCurrencyOther.Name = "infoCurrencyOther";
            this.infoCurrencyOther.Size = new System.Drawing.Size(144, 22);
            this.infoCurrencyOther.TabIndex = 626;
            // 
            // infoAmountOther
            // 
            this.infoAmountOther.Location = new System.Drawing.Point(831, 285);
            this.infoAmountOther.Name = "infoAmountOther";
            this.infoAmountOther.Size = new System.Drawing.Size(144, 22);
            this.infoAmountOther.TabIndex = 625;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(743, 285);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 20);
            this.label30.TabIndex = 624;
            this.label30.Tag = "OtherAmt";
            this.label30.Text = "其它金额";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef2
            // 
            this.infoCusDef2.Location = new System.Drawing.Point(440, 309);
            this.infoCusDef2.Name = "infoCusDef2";
            this.infoCusDef2.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef2.TabIndex = 623;
            // 
            // infoCusDef3
            // 
            this.infoCusDef3.Location = new System.Drawing.Point(107, 331);
            this.infoCusDef3.Name = "infoCusDef3";
            this.infoCusDef3.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef3.TabIndex = 622;
            // 
            // infoCusDef1
            // 
            this.infoCusDef1.Location = new System.Drawing.Point(107, 309);
            this.infoCusDef1.Name = "infoCusDef1";
            this.infoCusDef1.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef1.TabIndex = 621;
            // 
            // infoCusDef6
            // 
            this.infoCusDef6.Location = new System.Drawing.Point(440, 354);
            this.infoCusDef6.Name = "infoCusDef6";
            this.infoCusDef6.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef6.TabIndex = 619;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(376, 356);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 18);
            this.label22.TabIndex = 620;
            this.label22.Tag = "CusDef6";
            this.label22.Text = "自定义6";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef5
            // 
            this.infoCusDef5.Location = new System.Drawing.Point(107, 354);
            this.infoCusDef5.Name = "infoCusDef5";
            this.infoCusDef5.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef5.TabIndex = 617;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(30, 355);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 18);
            this.label24.TabIndex = 618;
            this.label24.Tag = "CusDef5";
            this.label24.Text = "自定义5";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef4
            // 
            this.infoCusDef4.Location = new System.Drawing.Point(440, 331);
            this.infoCusDef4.Name = "infoCusDef4";
            this.infoCusDef4.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef4.TabIndex = 615;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(376, 334);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 18);
            this.label26.TabIndex = 616;
            this.label26.Tag = "CusDef4";
            this.label26.Text = "自定义4";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(30, 332);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 18);
            this.label27.TabIndex = 614;
            this.label27.Tag = "CusDef3";
            this.label27.Text = "自定义3";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(376, 312);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(57, 18);
            this.label28.TabIndex = 613;
            this.label28.Tag = "CusDef2";
            this.label28.Text = "自定义2";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(30, 311);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 18);
            this.label29.TabIndex = 612;
            this.label29.Tag = "CusDef1";
            this.label29.Text = "自定义1";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceDate
            // 
            this.infoInvoiceDate.Location = new System.Drawing.Point(831, 135);
            this.infoInvoiceDate.Name = "infoInvoiceDate";
            this.infoInvoiceDate.Size = new System.Drawing.Size(144, 22);
            this.infoInvoiceDate.TabIndex = 611;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(743, 135);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 20);
            this.label12.TabIndex = 610;
            this.label12.Tag = "InvoiceDT";
            this.label12.Text = "发票日期";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceNo
            // 
            this.infoInvoiceNo.Location = new System.Drawing.Point(595, 135);
            this.infoInvoiceNo.Name = "infoInvoiceNo";
            this.infoInvoiceNo.Size = new System.Drawing.Size(144, 22);
            this.infoInvoiceNo.TabIndex = 609;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(507, 135);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 20);
            this.label19.TabIndex = 608;
            this.label19.Tag = "InvoiceNo";
            this.label19.Text = "发票号";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPONo
            // 
            this.infoPONo.Location = new System.Drawing.Point(595, 110);
            this.infoPONo.Name = "infoPONo";
            this.infoPONo.Size = new System.Drawing.Size(144, 22);
            this.infoPONo.TabIndex = 607;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(507, 110);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 20);
            this.label20.TabIndex = 606;
            this.label20.Tag = "PONo";
            this.label20.Text = "采购订单号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSONo
            // 
            this.infoSONo.Location = new System.Drawing.Point(107, 135);
            this.infoSONo.Name = "infoSONo";
            this.infoSONo.Size = new System.Drawing.Size(144, 22);
            this.infoSONo.TabIndex = 605;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(19, 135);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(85, 20);
            this.label21.TabIndex = 604;
            this.label21.Tag = "SONo";
            this.label21.Text = "销售订单号";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTuoPanHao
            // 
            this.infoTuoPanHao.Location = new System.Drawing.Point(831, 185);
            this.infoTuoPanHao.Name = "infoTuoPanHao";
            this.infoTuoPanHao.Size = new System.Drawing.Size(144, 22);
            this.infoTuoPanHao.TabIndex = 603;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(743, 185);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 20);
            this.label16.TabIndex = 602;
            this.label16.Tag = "PalletNo";
            this.label16.Text = "托盘号";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoXiangHao
            // 
            this.infoXiangHao.Location = new System.Drawing.Point(595, 185);
            this.infoXiangHao.Name = "infoXiangHao";
            this.infoXiangHao.Size = new System.Drawing.Size(144, 22);
            this.infoXiangHao.TabIndex = 601;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(507, 185);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 20);
            this.label18.TabIndex = 600;
            this.label18.Tag = "CartonNo";
            this.label18.Text = "箱号";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(265, 185);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 20);
            this.label15.TabIndex = 599;
            this.label15.Tag = "ExpireDT";
            this.label15.Text = "有效期";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoExpireDate
            // 
            this.infoExpireDate.Location = new System.Drawing.Point(353, 185);
            this.infoExpireDate.Name = "infoExpireDate";
            this.infoExpireDate.Size = new System.Drawing.Size(144, 22);
            this.infoExpireDate.TabIndex = 598;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(19, 185);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(85, 20);
            this.label25.TabIndex = 597;
            this.label25.Tag = "ManufDT";
            this.label25.Text = "生产日期";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoManuDate
            // 
            this.infoManuDate.Location = new System.Drawing.Point(107, 185);
            this.infoManuDate.Name = "infoManuDate";
            this.infoManuDate.Size = new System.Drawing.Size(144, 22);
            this.infoManuDate.TabIndex = 596;
            // 
            // infoGYSPiHao
            // 
            this.infoGYSPiHao.Location = new System.Drawing.Point(831, 86);
            this.infoGYSPiHao.Name = "infoGYSPiHao";
            this.infoGYSPiHao.Size = new System.Drawing.Size(144, 22);
            this.infoGYSPiHao.TabIndex = 595;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(743, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 20);
            this.label13.TabIndex = 594;
            this.label13.Tag = "BatchNumber";
            this.label13.Text = "供应商批号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPiHao
            // 
            this.infoPiHao.Location = new System.Drawing.Point(595, 86);
            this.infoPiHao.Name = "infoPiHao";
            this.infoPiHao.Size = new System.Drawing.Size(144, 22);
            this.infoPiHao.TabIndex = 593;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(507, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 20);
            this.label11.TabIndex = 592;
            this.label11.Tag = "LotNumber";
            this.label11.Text = "批号";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUnitPrice
            // 
            this.infoUnitPrice.Location = new System.Drawing.Point(595, 61);
            this.infoUnitPrice.Name = "infoUnitPrice";
            this.infoUnitPrice.Size = new System.Drawing.Size(144, 22);
            this.infoUnitPrice.TabIndex = 591;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(507, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 20);
            this.label10.TabIndex = 590;
            this.label10.Tag = "UnitPrice";
            this.label10.Text = "单价";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoNW
            // 
            this.infoNW.Location = new System.Drawing.Point(107, 110);
            this.infoNW.Name = "infoNW";
            this.infoNW.Size = new System.Drawing.Size(144, 22);
            this.infoNW.TabIndex = 589;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(19, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 20);
            this.label9.TabIndex = 588;
            this.label9.Tag = "NetWT(KG)";
            this.label9.Text = "净重(KG)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(831, 61);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Size = new System.Drawing.Size(144, 22);
            this.infoAmount.TabIndex = 587;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(743, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 20);
            this.label8.TabIndex = 586;
            this.label8.Tag = "Amt";
            this.label8.Text = "金额";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHSNO
            // 
            this.infoHSNO.Location = new System.Drawing.Point(831, 36);
            this.infoHSNO.Name = "infoHSNO";
            this.infoHSNO.ReadOnly = true;
            this.infoHSNO.Size = new System.Drawing.Size(144, 22);
            this.infoHSNO.TabIndex = 585;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(743, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 20);
            this.label6.TabIndex = 584;
            this.label6.Tag = "HSNo";
            this.label6.Text = "税则号列";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSKU
            // 
            this.infoSKU.Location = new System.Drawing.Point(595, 36);
            this.infoSKU.Name = "infoSKU";
            this.infoSKU.ReadOnly = true;
            this.infoSKU.Size = new System.Drawing.Size(144, 22);
            this.infoSKU.TabIndex = 583;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(507, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 20);
            this.label5.TabIndex = 582;
            this.label5.Tag = "SKU";
            this.label5.Text = "客户货号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoProduct
            // 
            this.infoProduct.Location = new System.Drawing.Point(107, 36);
            this.infoProduct.Name = "infoProduct";
            this.infoProduct.ReadOnly = true;
            this.infoProduct.Size = new System.Drawing.Size(390, 22);
            this.infoProduct.TabIndex = 581;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(19, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.TabIndex = 580;
            this.label3.Tag = "Product";
            this.label3.Text = "产品";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFlag
            // 
            this.infoFlag.Location = new System.Drawing.Point(595, 12);
            this.infoFlag.Name = "infoFlag";
            this.infoFlag.Size = new System.Drawing.Size(144, 22);
            this.infoFlag.TabIndex = 579;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(507, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 20);
            this.label2.TabIndex = 578;
            this.label2.Tag = "Flag";
            this.label2.Text = "标识";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoXuHao
            // 
            this.infoXuHao.Location = new System.Drawing.Point(353, 11);
            this.infoXuHao.Name = "infoXuHao";
            this.infoXuHao.ReadOnly = true;
            this.infoXuHao.Size = new System.Drawing.Size(144, 22);
            this.infoXuHao.TabIndex = 577;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(265, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 20);
            this.label1.TabIndex = 576;
            this.label1.Tag = "SerialNo";
            this.label1.Text = "序号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoQty
            // 
            this.infoQty.Location = new System.Drawing.Point(107, 61);
            this.infoQty.Name = "infoQty";
            this.infoQty.Size = new System.Drawing.Size(144, 22);
            this.infoQty.TabIndex = 575;
            // 
            // infoGW
            // 
            this.infoGW.Location = new System.Drawing.Point(353, 110);
            this.infoGW.Name = "infoGW";
            this.infoGW.Size = new System.Drawing.Size(144, 22);
            this.infoGW.TabIndex = 574;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(19, 61);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(85, 20);
            this.label23.TabIndex = 573;
            this.label23.Tag = "Qty";
            this.label23.Text = "数量";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(265, 110);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 20);
            this.label17.TabIndex = 572;
            this.label17.Tag = "GrossWT(KG)";
            this.label17.Text = "毛重(KG)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(265, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 20);
            this.label14.TabIndex = 571;
            this.label14.Tag = "CURR";
            this.label14.Text = "货币";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(353, 61);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(144, 22);
            this.infoCurrency.TabIndex = 570;
            // 
            // infoDetailID
            // 
            this.infoDetailID.Location = new System.Drawing.Point(107, 12);
            this.infoDetailID.Name = "infoDetailID";
            this.infoDetailID.ReadOnly = true;
            this.infoDetailID.Size = new System.Drawing.Size(144, 22);
            this.infoDetailID.TabIndex = 569;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(19, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 20);
            this.label7.TabIndex = 568;
            this.label7.Tag = "DetailID";
            this.label7.Text = "明细ID";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(19, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 567;
            this.label4.Tag = "Country";
            this.label4.Text = "原产地";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYuanChanDi
            // 
            this.infoYuanChanDi.Location = new System.Drawing.Point(107, 86);
            this.infoYuanChanDi.Name = "infoYuanChanDi";
            this.infoYuanChanDi.Size = new System.Drawing.Size(144, 22);
            this.infoYuanChanDi.TabIndex = 566;
            // 
            // infoCusDef8
            // 
            this.infoCusDef8.Location = new System.Drawing.Point(440, 376);
            this.infoCusDef8.Name = "infoCusDef8";
            this.infoCusDef8.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef8.TabIndex = 643;
            // 
            // infoCusDef9
            // 
            this.infoCusDef9.Location = new System.Drawing.Point(107, 398);
            this.infoCusDef9.Name = "infoCusDef9";
            this.infoCusDef9.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef9.TabIndex = 642;
            // 
            // infoCusDef7
            // 
            this.infoCusDef7.Location = new System.Drawing.Point(107, 376);
            this.infoCusDef7.Name = "infoCusDef7";
            this.infoCusDef7.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef7.TabIndex = 641;
            // 
            // infoCusDef12
            // 
            this.infoCusDef12.Location = new System.Drawing.Point(440, 421);
            this.infoCusDef12.Name = "infoCusDef12";
            this.infoCusDef12.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef12.TabIndex = 639;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(376, 423);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(57, 18);
            this.label34.TabIndex = 640;
            this.label34.Tag = "CusDef12";
            this.label34.Text = "自定义12";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef11
            // 
            this.infoCusDef11.Location = new System.Drawing.Point(107, 421);
            this.infoCusDef11.Name = "infoCusDef11";
            this.infoCusDef11.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef11.TabIndex = 637;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(30, 422);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(70, 18);
            this.label35.TabIndex = 638;
            this.label35.Tag = "CusDef11";
            this.label35.Text = "自定义11";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef10
            // 
            this.infoCusDef10.Location = new System.Drawing.Point(440, 398);
            this.infoCusDef10.Name = "infoCusDef10";
            this.infoCusDef10.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef10.TabIndex = 635;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(376, 401);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(57, 18);
            this.label36.TabIndex = 636;
            this.label36.Tag = "CusDef10";
            this.label36.Text = "自定义10";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(30, 399);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(70, 18);
            this.label37.TabIndex = 634;
            this.label37.Tag = "CusDef9";
            this.label37.Text = "自定义9";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(376, 379);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(57, 18);
            this.label38.TabIndex = 633;
            this.label38.Tag = "CusDef8";
            this.label38.Text = "自定义8";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(30, 378);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(70, 18);
            this.label39.TabIndex = 632;
            this.label39.Tag = "CusDef7";
            this.label39.Text = "自定义7";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef14
            // 
            this.infoCusDef14.Location = new System.Drawing.Point(440, 443);
            this.infoCusDef14.Name = "infoCusDef14";
            this.infoCusDef14.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef14.TabIndex = 655;
            // 
            // infoCusDef15
            // 
            this.infoCusDef15.Location = new System.Drawing.Point(107, 465);
            this.infoCusDef15.Name = "infoCusDef15";
            this.infoCusDef15.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef15.TabIndex = 654;
            // 
            // infoCusDef13
            // 
            this.infoCusDef13.Location = new System.Drawing.Point(107, 443);
            this.infoCusDef13.Name = "infoCusDef13";
            this.infoCusDef13.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef13.TabIndex = 653;
            // 
            // infoCusDef18
            // 
            this.infoCusDef18.Location = new System.Drawing.Point(440, 488);
            this.infoCusDef18.Name = "infoCusDef18";
            this.infoCusDef18.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef18.TabIndex = 651;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(376, 490);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(57, 18);
            this.label40.TabIndex = 652;
            this.label40.Tag = "CusDef18";
            this.label40.Text = "自定义18";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef17
            // 
            this.infoCusDef17.Location = new System.Drawing.Point(107, 488);
            this.infoCusDef17.Name = "infoCusDef17";
            this.infoCusDef17.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef17.TabIndex = 649;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(30, 489);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(70, 18);
            this.label41.TabIndex = 650;
            this.label41.Tag = "CusDef17";
            this.label41.Text = "自定义17";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef16
            // 
            this.infoCusDef16.Location = new System.Drawing.Point(440, 465);
            this.infoCusDef16.Name = "infoCusDef16";
            this.infoCusDef16.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef16.TabIndex = 647;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(376, 468);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(57, 18);
            this.label42.TabIndex = 648;
            this.label42.Tag = "CusDef16";
            this.label42.Text = "自定义16";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(30, 466);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(70, 18);
            this.label43.TabIndex = 646;
            this.label43.Tag = "CusDef15";
            this.label43.Text = "自定义15";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(376, 446);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(57, 18);
            this.label44.TabIndex = 645;
            this.label44.Tag = "CusDef14";
            this.label44.Text = "自定义14";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(30, 445);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(70, 18);
            this.label45.TabIndex = 644;
            this.label45.Tag = "CusDef13";
            this.label45.Text = "自定义13";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef19
            // 
            this.infoCusDef19.Location = new System.Drawing.Point(107, 512);
            this.infoCusDef19.Name = "infoCusDef19";
            this.infoCusDef19.Size = new System.Drawing.Size(265, 22);
            this.infoCusDef19.TabIndex = 663;
            // 
            // infoCusDef20
            // 
            this.infoCusDef20.Location = new System.Drawing.Point(440, 512);
            this.infoCusDef20.Name = "infoCusDef20";
            this.infoCusDef20.Size = new System.Drawing.Size(299, 22);
            this.infoCusDef20.TabIndex = 657;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(376, 515);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(57, 18);
            this.label48.TabIndex = 658;
            this.label48.Tag = "CusDef20";
            this.label48.Text = "自定义20";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(30, 513);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(70, 18);
            this.label49.TabIndex = 656;
            this.label49.Tag = "CusDef19";
            this.label49.Text = "自定义19";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPOItemNo
            // 
            this.infoPOItemNo.Location = new System.Drawing.Point(831, 110);
            this.infoPOItemNo.Name = "infoPOItemNo";
            this.infoPOItemNo.Size = new System.Drawing.Size(144, 22);
            this.infoPOItemNo.TabIndex = 667;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(743, 110);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(85, 20);
            this.label46.TabIndex = 666;
            this.label46.Tag = "POItemNo";
            this.label46.Text = "采购订单项号";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSOItemNo
            // 
            this.infoSOItemNo.Location = new System.Drawing.Point(353, 135);
            this.infoSOItemNo.Name = "infoSOItemNo";
            this.infoSOItemNo.Size = new System.Drawing.Size(144, 22);
            this.infoSOItemNo.TabIndex = 665;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(265, 135);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(85, 20);
            this.label47.TabIndex = 664;
            this.label47.Tag = "SOItemNo";
            this.label47.Text = "销售订单项号";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceAmount
            // 
            this.infoInvoiceAmount.Location = new System.Drawing.Point(107, 160);
            this.infoInvoiceAmount.Name = "infoInvoiceAmount";
            this.infoInvoiceAmount.Size = new System.Drawing.Size(144, 22);
            this.infoInvoiceAmount.TabIndex = 671;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(19, 160);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(85, 20);
            this.label50.TabIndex = 670;
            this.label50.Tag = "InvoiceAmount";
            this.label50.Text = "发票总金额";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceWeight
            // 
            this.infoInvoiceWeight.Location = new System.Drawing.Point(353, 160);
            this.infoInvoiceWeight.Name = "infoInvoiceWeight";
            this.infoInvoiceWeight.Size = new System.Drawing.Size(144, 22);
            this.infoInvoiceWeight.TabIndex = 669;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(265, 160);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(85, 20);
            this.label51.TabIndex = 668;
            this.label51.Tag = "InoiceWeight";
            this.label51.Text = "发票总重量";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoicePackage
            // 
            this.infoInvoicePackage.Location = new System.Drawing.Point(595, 160);
            this.infoInvoicePackage.Name = "infoInvoicePackage";
            this.infoInvoicePackage.Size = new System.Drawing.Size(144, 22);
            this.infoInvoicePackage.TabIndex = 673;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(507, 160);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(85, 20);
            this.label52.TabIndex = 672;
            this.label52.Tag = "InoicePackage";
            this.label52.Text = "发票总件数";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPlant
            // 
            this.infoPlant.Location = new System.Drawing.Point(107, 210);
            this.infoPlant.Name = "infoPlant";
            this.infoPlant.Size = new System.Drawing.Size(144, 22);
            this.infoPlant.TabIndex = 675;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(19, 210);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(85, 20);
            this.label53.TabIndex = 674;
            this.label53.Tag = "Plant";
            this.label53.Text = "工厂";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDeliveryNo
            // 
            this.infoDeliveryNo.Location = new System.Drawing.Point(353, 210);
            this.infoDeliveryNo.Name = "infoDeliveryNo";
            this.infoDeliveryNo.Size = new System.Drawing.Size(144, 22);
            this.infoDeliveryNo.TabIndex = 677;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(265, 210);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(85, 20);
            this.label54.TabIndex = 676;
            this.label54.Tag = "DeliveryNo";
            this.label54.Text = "发运单号";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDeliveryItemNo
            // 
            this.infoDeliveryItemNo.Location = new System.Drawing.Point(595, 210);
            this.infoDeliveryItemNo.Name = "infoDeliveryItemNo";
            this.infoDeliveryItemNo.Size = new System.Drawing.Size(144, 22);
            this.infoDeliveryItemNo.TabIndex = 679;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(507, 210);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(85, 20);
            this.label55.TabIndex = 678;
            this.label55.Tag = "DeliveryItemNo";
            this.label55.Text = "发运单项号";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoIncoTerm
            // 
            this.infoIncoTerm.Location = new System.Drawing.Point(831, 210);
            this.infoIncoTerm.Name = "infoIncoTerm";
            this.infoIncoTerm.Size = new System.Drawing.Size(144, 22);
            this.infoIncoTerm.TabIndex = 681;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(743, 210);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(85, 20);
            this.label56.TabIndex = 680;
            this.label56.Tag = "IncoTerm";
            this.label56.Text = "成交方式";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoShipToName
            // 
            this.infoShipToName.Location = new System.Drawing.Point(831, 234);
            this.infoShipToName.Name = "infoShipToName";
            this.infoShipToName.Size = new System.Drawing.Size(144, 22);
            this.infoShipToName.TabIndex = 689;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(743, 234);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(85, 20);
            this.label57.TabIndex = 688;
            this.label57.Tag = "ShipToName";
            this.label57.Text = "收货方名称";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoShipToParty
            // 
            this.infoShipToParty.Location = new System.Drawing.Point(595, 234);
            this.infoShipToParty.Name = "infoShipToParty";
            this.infoShipToParty.Size = new System.Drawing.Size(144, 22);
            this.infoShipToParty.TabIndex = 687;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(507, 234);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(85, 20);
            this.label58.TabIndex = 686;
            this.label58.Tag = "ShipToParty";
            this.label58.Text = "收货方代码";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSoldToName
            // 
            this.infoSoldToName.Location = new System.Drawing.Point(353, 234);
            this.infoSoldToName.Name = "infoSoldToName";
            this.infoSoldToName.Size = new System.Drawing.Size(144, 22);
            this.infoSoldToName.TabIndex = 685;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(265, 234);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(85, 20);
            this.label59.TabIndex = 684;
            this.label59.Tag = "SoldToName";
            this.label59.Text = "采购方名称";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSoldToParty
            // 
            this.infoSoldToParty.Location = new System.Drawing.Point(107, 234);
            this.infoSoldToParty.Name = "infoSoldToParty";
            this.infoSoldToParty.Size = new System.Drawing.Size(144, 22);
            this.infoSoldToParty.TabIndex = 683;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(19, 234);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(85, 20);
            this.label60.TabIndex = 682;
            this.label60.Tag = "SoldToParty";
            this.label60.Text = "采购方代码";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmShipmentDetailEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 616);
            this.Name = "frmShipmentDetailEdit";
            this.Tag = "DetailEdit";
            this.Text = "修改明细";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrencyOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPONo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSONo)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXuHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDetailID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYuanChanDi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPOItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSOItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoicePackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeliveryNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeliveryItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncoTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipToParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSoldToName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSoldToParty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSerialNumber;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrencyOther;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountOther;
        private System.Windows.Forms.Label label30;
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
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoInvoiceDate;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceNo;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPONo;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSONo;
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
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFlag;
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
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoInvoiceAmount;
        private System.Windows.Forms.Label label50;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoInvoiceWeight;
        private System.Windows.Forms.Label label51;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPOItemNo;
        private System.Windows.Forms.Label label46;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSOItemNo;
        private System.Windows.Forms.Label label47;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef20;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef18;
        private System.Windows.Forms.Label label40;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef17;
        private System.Windows.Forms.Label label41;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef16;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef12;
        private System.Windows.Forms.Label label34;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef11;
        private System.Windows.Forms.Label label35;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDef10;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipToName;
        private System.Windows.Forms.Label label57;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipToParty;
        private System.Windows.Forms.Label label58;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSoldToName;
        private System.Windows.Forms.Label label59;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSoldToParty;
        private System.Windows.Forms.Label label60;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoIncoTerm;
        private System.Windows.Forms.Label label56;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDeliveryItemNo;
        private System.Windows.Forms.Label label55;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDeliveryNo;
        private System.Windows.Forms.Label label54;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPlant;
        private System.Windows.Forms.Label label53;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoInvoicePackage;
        private System.Windows.Forms.Label label52;
    }
}
