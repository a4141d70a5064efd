namespace Galaxy.Client.Aries.Market.feimao {
    partial class frmFeimaoEdit {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoFmCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFmAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.infoFkrBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFkrBankAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.infoFkrTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFkrFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.infoFkrPersonF = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFkrPersonC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoFkrAdd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoFkrZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoFkrCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFkrTaxNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoFkrNameEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoFkrNameCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.infoSkrBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSkrBankAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.infoSkrTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSkrFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.infoSkrPersonF = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSkrPersonC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.infoSkrAddCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSkrAddEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.infoSkrIsGuanlianNo = new System.Windows.Forms.RadioButton();
            this.infoSkrIsGuanlianYes = new System.Windows.Forms.RadioButton();
            this.infoSkrCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoSkrNameEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoSkrNameCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoSkrCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSkrItemNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.infoSkrBeianNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.infoHtJobpersons = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label60 = new System.Windows.Forms.Label();
            this.infoHtJobplace = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label59 = new System.Windows.Forms.Label();
            this.infoHtItemName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHtItemCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.infoHtCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label47 = new System.Windows.Forms.Label();
            this.infoHtPaynowDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label46 = new System.Windows.Forms.Label();
            this.infoHtPaynowCurrency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label44 = new System.Windows.Forms.Label();
            this.infoHtPaynowAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label45 = new System.Windows.Forms.Label();
            this.infoHtPayedCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label43 = new System.Windows.Forms.Label();
            this.infoHtPayedItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infoHtPayedTaxNo = new System.Windows.Forms.RadioButton();
            this.infoHtPayedTaxYes = new System.Windows.Forms.RadioButton();
            this.infoHtPayedCurrency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label39 = new System.Windows.Forms.Label();
            this.infoHtPayedAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label40 = new System.Windows.Forms.Label();
            this.infoHtAmountCN = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoHtRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label37 = new System.Windows.Forms.Label();
            this.infoHtCurrency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label36 = new System.Windows.Forms.Label();
            this.infoHtAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.infoHtDTEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoHtDTBegin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label33 = new System.Windows.Forms.Label();
            this.infoHtDTSign = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label32 = new System.Windows.Forms.Label();
            this.infoHtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHtNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.infoSDSRate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoYYSRate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoVATRate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSDSTax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label54 = new System.Windows.Forms.Label();
            this.infoSDSAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.infoYYSTax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label51 = new System.Windows.Forms.Label();
            this.infoYYSAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.infoVATTax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label50 = new System.Windows.Forms.Label();
            this.infoVATAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.infoHtPaynowAmountCN = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label61 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoFmCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFmAmount)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrBankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrPersonF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrPersonC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrTaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrNameEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrNameCN)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrBankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrPersonF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrPersonC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrAddCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrAddEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrNameEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrNameCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrBeianNo)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtJobpersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtJobplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPaynowDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPaynowCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPaynowAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPayedCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPayedItem)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPayedCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPayedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtAmountCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtDTEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtDTBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtDTSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtNo)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSDSRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYYSRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSDSTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSDSAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYYSTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYYSAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPaynowAmountCN)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(893, 587);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoFmCategory);
            this.groupBox1.Controls.Add(this.infoFmAmount);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(9, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(870, 52);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // infoFmCategory
            // 
            this.infoFmCategory.Location = new System.Drawing.Point(106, 19);
            this.infoFmCategory.Name = "infoFmCategory";
            this.infoFmCategory.Size = new System.Drawing.Size(129, 22);
            this.infoFmCategory.TabIndex = 6;
            // 
            // infoFmAmount
            // 
            this.infoFmAmount.Location = new System.Drawing.Point(300, 19);
            this.infoFmAmount.Name = "infoFmAmount";
            this.infoFmAmount.Size = new System.Drawing.Size(106, 22);
            this.infoFmAmount.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(241, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "服务费";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(43, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "非贸类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(10, 61);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(871, 485);
            this.tabControl1.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.infoFkrBankName);
            this.tabPage1.Controls.Add(this.infoFkrBankAccount);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.infoFkrTel);
            this.tabPage1.Controls.Add(this.infoFkrFax);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.infoFkrPersonF);
            this.tabPage1.Controls.Add(this.infoFkrPersonC);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.infoFkrAdd);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.infoFkrZip);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.infoFkrCode);
            this.tabPage1.Controls.Add(this.infoFkrTaxNo);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.infoFkrNameEN);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.infoFkrNameCN);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(863, 459);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "扣缴义务人（境内支付人）";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // infoFkrBankName
            // 
            this.infoFkrBankName.Location = new System.Drawing.Point(119, 163);
            this.infoFkrBankName.Name = "infoFkrBankName";
            this.infoFkrBankName.Size = new System.Drawing.Size(300, 22);
            this.infoFkrBankName.TabIndex = 48;
            // 
            // infoFkrBankAccount
            // 
            this.infoFkrBankAccount.Location = new System.Drawing.Point(530, 163);
            this.infoFkrBankAccount.Name = "infoFkrBankAccount";
            this.infoFkrBankAccount.Size = new System.Drawing.Size(300, 22);
            this.infoFkrBankAccount.TabIndex = 50;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(430, 161);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 25);
            this.label13.TabIndex = 49;
            this.label13.Text = "付汇账号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(19, 161);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(98, 25);
            this.label14.TabIndex = 47;
            this.label14.Text = "付汇银行";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFkrTel
            // 
            this.infoFkrTel.Location = new System.Drawing.Point(119, 135);
            this.infoFkrTel.Name = "infoFkrTel";
            this.infoFkrTel.Size = new System.Drawing.Size(300, 22);
            this.infoFkrTel.TabIndex = 44;
            // 
            // infoFkrFax
            // 
            this.infoFkrFax.Location = new System.Drawing.Point(530, 135);
            this.infoFkrFax.Name = "infoFkrFax";
            this.infoFkrFax.Size = new System.Drawing.Size(300, 22);
            this.infoFkrFax.TabIndex = 46;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(430, 133);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 25);
            this.label11.TabIndex = 45;
            this.label11.Text = "传真";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(19, 133);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 25);
            this.label12.TabIndex = 43;
            this.label12.Text = "电话";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFkrPersonF
            // 
            this.infoFkrPersonF.Location = new System.Drawing.Point(119, 108);
            this.infoFkrPersonF.Name = "infoFkrPersonF";
            this.infoFkrPersonF.Size = new System.Drawing.Size(300, 22);
            this.infoFkrPersonF.TabIndex = 40;
            // 
            // infoFkrPersonC
            // 
            this.infoFkrPersonC.Location = new System.Drawing.Point(530, 108);
            this.infoFkrPersonC.Name = "infoFkrPersonC";
            this.infoFkrPersonC.Size = new System.Drawing.Size(300, 22);
            this.infoFkrPersonC.TabIndex = 42;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(430, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 25);
            this.label10.TabIndex = 41;
            this.label10.Text = "联系人";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(19, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 25);
            this.label9.TabIndex = 39;
            this.label9.Text = "财务负责人";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFkrAdd
            // 
            this.infoFkrAdd.Location = new System.Drawing.Point(119, 81);
            this.infoFkrAdd.Name = "infoFkrAdd";
            this.infoFkrAdd.Size = new System.Drawing.Size(300, 22);
            this.infoFkrAdd.TabIndex = 38;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(19, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 25);
            this.label8.TabIndex = 37;
            this.label8.Text = "地址";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFkrZip
            // 
            this.infoFkrZip.Location = new System.Drawing.Point(530, 81);
            this.infoFkrZip.Name = "infoFkrZip";
            this.infoFkrZip.Size = new System.Drawing.Size(300, 22);
            this.infoFkrZip.TabIndex = 36;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(430, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 25);
            this.label7.TabIndex = 35;
            this.label7.Text = "邮编";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFkrCode
            // 
            this.infoFkrCode.Location = new System.Drawing.Point(119, 25);
            this.infoFkrCode.Name = "infoFkrCode";
            this.infoFkrCode.Size = new System.Drawing.Size(300, 22);
            this.infoFkrCode.TabIndex = 28;
            // 
            // infoFkrTaxNo
            // 
            this.infoFkrTaxNo.Location = new System.Drawing.Point(530, 26);
            this.infoFkrTaxNo.Name = "infoFkrTaxNo";
            this.infoFkrTaxNo.Size = new System.Drawing.Size(300, 22);
            this.infoFkrTaxNo.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(430, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 25);
            this.label6.TabIndex = 33;
            this.label6.Text = "纳税人税号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFkrNameEN
            // 
            this.infoFkrNameEN.Location = new System.Drawing.Point(530, 53);
            this.infoFkrNameEN.Name = "infoFkrNameEN";
            this.infoFkrNameEN.Size = new System.Drawing.Size(300, 22);
            this.infoFkrNameEN.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(430, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 25);
            this.label5.TabIndex = 31;
            this.label5.Text = "纳税人英文名称";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFkrNameCN
            // 
            this.infoFkrNameCN.Location = new System.Drawing.Point(119, 53);
            this.infoFkrNameCN.Name = "infoFkrNameCN";
            this.infoFkrNameCN.Size = new System.Drawing.Size(300, 22);
            this.infoFkrNameCN.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(19, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 25);
            this.label3.TabIndex = 29;
            this.label3.Text = "纳税人中文名称";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(19, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 25);
            this.label4.TabIndex = 27;
            this.label4.Text = "纳税人编码";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.infoSkrBankName);
            this.tabPage2.Controls.Add(this.infoSkrBankAccount);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.infoSkrTel);
            this.tabPage2.Controls.Add(this.infoSkrFax);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.infoSkrPersonF);
            this.tabPage2.Controls.Add(this.infoSkrPersonC);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.infoSkrAddCN);
            this.tabPage2.Controls.Add(this.infoSkrAddEN);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.infoSkrIsGuanlianNo);
            this.tabPage2.Controls.Add(this.infoSkrIsGuanlianYes);
            this.tabPage2.Controls.Add(this.infoSkrCountry);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.infoSkrNameEN);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.infoSkrNameCN);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.infoSkrCode);
            this.tabPage2.Controls.Add(this.infoSkrItemNo);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.infoSkrBeianNo);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(863, 459);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "非居民企业或个人（境外收款人）";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // infoSkrBankName
            // 
            this.infoSkrBankName.Location = new System.Drawing.Point(119, 221);
            this.infoSkrBankName.Name = "infoSkrBankName";
            this.infoSkrBankName.Size = new System.Drawing.Size(300, 22);
            this.infoSkrBankName.TabIndex = 72;
            // 
            // infoSkrBankAccount
            // 
            this.infoSkrBankAccount.Location = new System.Drawing.Point(530, 221);
            this.infoSkrBankAccount.Name = "infoSkrBankAccount";
            this.infoSkrBankAccount.Size = new System.Drawing.Size(300, 22);
            this.infoSkrBankAccount.TabIndex = 74;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(430, 219);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(98, 25);
            this.label24.TabIndex = 73;
            this.label24.Text = "收汇账号";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(19, 219);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(98, 25);
            this.label25.TabIndex = 71;
            this.label25.Text = "收汇银行";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSkrTel
            // 
            this.infoSkrTel.Location = new System.Drawing.Point(119, 193);
            this.infoSkrTel.Name = "infoSkrTel";
            this.infoSkrTel.Size = new System.Drawing.Size(300, 22);
            this.infoSkrTel.TabIndex = 68;
            // 
            // infoSkrFax
            // 
            this.infoSkrFax.Location = new System.Drawing.Point(530, 193);
            this.infoSkrFax.Name = "infoSkrFax";
            this.infoSkrFax.Size = new System.Drawing.Size(300, 22);
            this.infoSkrFax.TabIndex = 70;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(430, 191);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(98, 25);
            this.label26.TabIndex = 69;
            this.label26.Text = "传真";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(19, 191);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(98, 25);
            this.label27.TabIndex = 67;
            this.label27.Text = "电话";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSkrPersonF
            // 
            this.infoSkrPersonF.Location = new System.Drawing.Point(119, 166);
            this.infoSkrPersonF.Name = "infoSkrPersonF";
            this.infoSkrPersonF.Size = new System.Drawing.Size(300, 22);
            this.infoSkrPersonF.TabIndex = 64;
            // 
            // infoSkrPersonC
            // 
            this.infoSkrPersonC.Location = new System.Drawing.Point(530, 166);
            this.infoSkrPersonC.Name = "infoSkrPersonC";
            this.infoSkrPersonC.Size = new System.Drawing.Size(300, 22);
            this.infoSkrPersonC.TabIndex = 66;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(430, 164);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(98, 25);
            this.label28.TabIndex = 65;
            this.label28.Text = "联系人";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(19, 164);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(98, 25);
            this.label29.TabIndex = 63;
            this.label29.Text = "财务负责人";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSkrAddCN
            // 
            this.infoSkrAddCN.Location = new System.Drawing.Point(119, 138);
            this.infoSkrAddCN.Name = "infoSkrAddCN";
            this.infoSkrAddCN.Size = new System.Drawing.Size(300, 22);
            this.infoSkrAddCN.TabIndex = 60;
            // 
            // infoSkrAddEN
            // 
            this.infoSkrAddEN.Location = new System.Drawing.Point(530, 138);
            this.infoSkrAddEN.Name = "infoSkrAddEN";
            this.infoSkrAddEN.Size = new System.Drawing.Size(300, 22);
            this.infoSkrAddEN.TabIndex = 62;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(473, 136);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 30);
            this.label22.TabIndex = 61;
            this.label22.Text = "其居民国地址英文";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(51, 128);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 38);
            this.label23.TabIndex = 59;
            this.label23.Text = "其居民国地址中文";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(430, 107);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(98, 25);
            this.label21.TabIndex = 58;
            this.label21.Text = "是否关联";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSkrIsGuanlianNo
            // 
            this.infoSkrIsGuanlianNo.AutoSize = true;
            this.infoSkrIsGuanlianNo.Location = new System.Drawing.Point(578, 111);
            this.infoSkrIsGuanlianNo.Name = "infoSkrIsGuanlianNo";
            this.infoSkrIsGuanlianNo.Size = new System.Drawing.Size(37, 17);
            this.infoSkrIsGuanlianNo.TabIndex = 57;
            this.infoSkrIsGuanlianNo.Text = "否";
            this.infoSkrIsGuanlianNo.UseVisualStyleBackColor = true;
            // 
            // infoSkrIsGuanlianYes
            // 
            this.infoSkrIsGuanlianYes.AutoSize = true;
            this.infoSkrIsGuanlianYes.Checked = true;
            this.infoSkrIsGuanlianYes.Location = new System.Drawing.Point(533, 111);
            this.infoSkrIsGuanlianYes.Name = "infoSkrIsGuanlianYes";
            this.infoSkrIsGuanlianYes.Size = new System.Drawing.Size(37, 17);
            this.infoSkrIsGuanlianYes.TabIndex = 56;
            this.infoSkrIsGuanlianYes.TabStop = true;
            this.infoSkrIsGuanlianYes.Text = "是";
            this.infoSkrIsGuanlianYes.UseVisualStyleBackColor = true;
            // 
            // infoSkrCountry
            // 
            this.infoSkrCountry.Location = new System.Drawing.Point(119, 110);
            this.infoSkrCountry.Name = "infoSkrCountry";
            this.infoSkrCountry.Size = new System.Drawing.Size(300, 22);
            this.infoSkrCountry.TabIndex = 55;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(19, 108);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(98, 25);
            this.label20.TabIndex = 54;
            this.label20.Text = "国家或地区";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSkrNameEN
            // 
            this.infoSkrNameEN.Location = new System.Drawing.Point(530, 82);
            this.infoSkrNameEN.Name = "infoSkrNameEN";
            this.infoSkrNameEN.Size = new System.Drawing.Size(300, 22);
            this.infoSkrNameEN.TabIndex = 53;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(430, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 25);
            this.label16.TabIndex = 52;
            this.label16.Text = "英文名称";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSkrNameCN
            // 
            this.infoSkrNameCN.Location = new System.Drawing.Point(119, 82);
            this.infoSkrNameCN.Name = "infoSkrNameCN";
            this.infoSkrNameCN.Size = new System.Drawing.Size(300, 22);
            this.infoSkrNameCN.TabIndex = 51;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(19, 80);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(98, 25);
            this.label19.TabIndex = 50;
            this.label19.Text = "中文名称";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSkrCode
            // 
            this.infoSkrCode.Location = new System.Drawing.Point(119, 25);
            this.infoSkrCode.Name = "infoSkrCode";
            this.infoSkrCode.Size = new System.Drawing.Size(300, 22);
            this.infoSkrCode.TabIndex = 45;
            // 
            // infoSkrItemNo
            // 
            this.infoSkrItemNo.Location = new System.Drawing.Point(530, 26);
            this.infoSkrItemNo.Name = "infoSkrItemNo";
            this.infoSkrItemNo.Size = new System.Drawing.Size(300, 22);
            this.infoSkrItemNo.TabIndex = 49;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(433, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 32);
            this.label15.TabIndex = 48;
            this.label15.Text = "工程作业或劳务项目编号";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSkrBeianNo
            // 
            this.infoSkrBeianNo.Location = new System.Drawing.Point(119, 53);
            this.infoSkrBeianNo.Name = "infoSkrBeianNo";
            this.infoSkrBeianNo.Size = new System.Drawing.Size(300, 22);
            this.infoSkrBeianNo.TabIndex = 47;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(19, 51);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(98, 33);
            this.label17.TabIndex = 46;
            this.label17.Text = "扣缴企业所得税备案编号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(19, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(98, 25);
            this.label18.TabIndex = 44;
            this.label18.Text = "临时纳税人代码";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.infoHtPaynowAmountCN);
            this.tabPage3.Controls.Add(this.label61);
            this.tabPage3.Controls.Add(this.infoHtJobpersons);
            this.tabPage3.Controls.Add(this.label60);
            this.tabPage3.Controls.Add(this.infoHtJobplace);
            this.tabPage3.Controls.Add(this.label59);
            this.tabPage3.Controls.Add(this.infoHtItemName);
            this.tabPage3.Controls.Add(this.infoHtItemCategory);
            this.tabPage3.Controls.Add(this.label57);
            this.tabPage3.Controls.Add(this.label58);
            this.tabPage3.Controls.Add(this.infoHtCategory);
            this.tabPage3.Controls.Add(this.label47);
            this.tabPage3.Controls.Add(this.infoHtPaynowDT);
            this.tabPage3.Controls.Add(this.label46);
            this.tabPage3.Controls.Add(this.infoHtPaynowCurrency);
            this.tabPage3.Controls.Add(this.label44);
            this.tabPage3.Controls.Add(this.infoHtPaynowAmount);
            this.tabPage3.Controls.Add(this.label45);
            this.tabPage3.Controls.Add(this.infoHtPayedCount);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.infoHtPayedItem);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Controls.Add(this.infoHtPayedCurrency);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.infoHtPayedAmount);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.infoHtAmountCN);
            this.tabPage3.Controls.Add(this.infoHtRate);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.infoHtCurrency);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.infoHtAmount);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.infoHtDTEnd);
            this.tabPage3.Controls.Add(this.infoHtDTBegin);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.infoHtDTSign);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.infoHtName);
            this.tabPage3.Controls.Add(this.infoHtNo);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(863, 459);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "合同信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // infoHtJobpersons
            // 
            this.infoHtJobpersons.Location = new System.Drawing.Point(530, 80);
            this.infoHtJobpersons.Name = "infoHtJobpersons";
            this.infoHtJobpersons.Size = new System.Drawing.Size(119, 22);
            this.infoHtJobpersons.TabIndex = 109;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(430, 78);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(98, 25);
            this.label60.TabIndex = 108;
            this.label60.Text = "作业劳务人数";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtJobplace
            // 
            this.infoHtJobplace.Location = new System.Drawing.Point(119, 80);
            this.infoHtJobplace.Name = "infoHtJobplace";
            this.infoHtJobplace.Size = new System.Drawing.Size(300, 22);
            this.infoHtJobplace.TabIndex = 107;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(19, 78);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(98, 25);
            this.label59.TabIndex = 106;
            this.label59.Text = "作业过劳务地点";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtItemName
            // 
            this.infoHtItemName.Location = new System.Drawing.Point(119, 25);
            this.infoHtItemName.Name = "infoHtItemName";
            this.infoHtItemName.Size = new System.Drawing.Size(300, 22);
            this.infoHtItemName.TabIndex = 103;
            // 
            // infoHtItemCategory
            // 
            this.infoHtItemCategory.Location = new System.Drawing.Point(530, 26);
            this.infoHtItemCategory.Name = "infoHtItemCategory";
            this.infoHtItemCategory.Size = new System.Drawing.Size(300, 22);
            this.infoHtItemCategory.TabIndex = 105;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(433, 21);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(95, 32);
            this.label57.TabIndex = 104;
            this.label57.Text = "项目类型";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(19, 23);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(98, 25);
            this.label58.TabIndex = 102;
            this.label58.Text = "项目名称  ";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtCategory
            // 
            this.infoHtCategory.Location = new System.Drawing.Point(119, 307);
            this.infoHtCategory.Name = "infoHtCategory";
            this.infoHtCategory.Size = new System.Drawing.Size(300, 22);
            this.infoHtCategory.TabIndex = 101;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(19, 305);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(98, 25);
            this.label47.TabIndex = 100;
            this.label47.Text = "所得类型";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtPaynowDT
            // 
            this.infoHtPaynowDT.DateTime = new System.DateTime(2016, 1, 7, 0, 0, 0, 0);
            this.infoHtPaynowDT.Location = new System.Drawing.Point(303, 263);
            this.infoHtPaynowDT.Name = "infoHtPaynowDT";
            this.infoHtPaynowDT.Size = new System.Drawing.Size(119, 22);
            this.infoHtPaynowDT.TabIndex = 99;
            this.infoHtPaynowDT.Value = new System.DateTime(2016, 1, 7, 0, 0, 0, 0);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(203, 260);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(98, 25);
            this.label46.TabIndex = 98;
            this.label46.Text = "付汇日期 ";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtPaynowCurrency
            // 
            this.infoHtPaynowCurrency.Location = new System.Drawing.Point(303, 235);
            this.infoHtPaynowCurrency.Name = "infoHtPaynowCurrency";
            this.infoHtPaynowCurrency.Size = new System.Drawing.Size(116, 22);
            this.infoHtPaynowCurrency.TabIndex = 97;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(252, 233);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(46, 25);
            this.label44.TabIndex = 96;
            this.label44.Text = "币种";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtPaynowAmount
            // 
            this.infoHtPaynowAmount.Location = new System.Drawing.Point(119, 236);
            this.infoHtPaynowAmount.Name = "infoHtPaynowAmount";
            this.infoHtPaynowAmount.Size = new System.Drawing.Size(111, 22);
            this.infoHtPaynowAmount.TabIndex = 95;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(22, 233);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(92, 25);
            this.label45.TabIndex = 94;
            this.label45.Text = "本次付汇金额";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtPayedCount
            // 
            this.infoHtPayedCount.Location = new System.Drawing.Point(530, 208);
            this.infoHtPayedCount.Name = "infoHtPayedCount";
            this.infoHtPayedCount.Size = new System.Drawing.Size(119, 22);
            this.infoHtPayedCount.TabIndex = 93;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(466, 205);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(59, 25);
            this.label43.TabIndex = 92;
            this.label43.Text = "付款次数";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtPayedItem
            // 
            this.infoHtPayedItem.Location = new System.Drawing.Point(119, 208);
            this.infoHtPayedItem.Name = "infoHtPayedItem";
            this.infoHtPayedItem.Size = new System.Drawing.Size(300, 22);
            this.infoHtPayedItem.TabIndex = 91;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(19, 206);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(98, 25);
            this.label42.TabIndex = 90;
            this.label42.Text = "支付项目";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(427, 178);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(98, 25);
            this.label41.TabIndex = 89;
            this.label41.Text = "是否含税";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoHtPayedTaxNo);
            this.panel2.Controls.Add(this.infoHtPayedTaxYes);
            this.panel2.Location = new System.Drawing.Point(530, 179);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(159, 25);
            this.panel2.TabIndex = 88;
            // 
            // infoHtPayedTaxNo
            // 
            this.infoHtPayedTaxNo.AutoSize = true;
            this.infoHtPayedTaxNo.Location = new System.Drawing.Point(50, 4);
            this.infoHtPayedTaxNo.Name = "infoHtPayedTaxNo";
            this.infoHtPayedTaxNo.Size = new System.Drawing.Size(37, 17);
            this.infoHtPayedTaxNo.TabIndex = 28;
            this.infoHtPayedTaxNo.Text = "否";
            this.infoHtPayedTaxNo.UseVisualStyleBackColor = true;
            // 
            // infoHtPayedTaxYes
            // 
            this.infoHtPayedTaxYes.AutoSize = true;
            this.infoHtPayedTaxYes.Checked = true;
            this.infoHtPayedTaxYes.Location = new System.Drawing.Point(5, 4);
            this.infoHtPayedTaxYes.Name = "infoHtPayedTaxYes";
            this.infoHtPayedTaxYes.Size = new System.Drawing.Size(37, 17);
            this.infoHtPayedTaxYes.TabIndex = 27;
            this.infoHtPayedTaxYes.TabStop = true;
            this.infoHtPayedTaxYes.Text = "是";
            this.infoHtPayedTaxYes.UseVisualStyleBackColor = true;
            // 
            // infoHtPayedCurrency
            // 
            this.infoHtPayedCurrency.Location = new System.Drawing.Point(303, 179);
            this.infoHtPayedCurrency.Name = "infoHtPayedCurrency";
            this.infoHtPayedCurrency.Size = new System.Drawing.Size(116, 22);
            this.infoHtPayedCurrency.TabIndex = 87;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(252, 177);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(46, 25);
            this.label39.TabIndex = 86;
            this.label39.Text = "币种";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtPayedAmount
            // 
            this.infoHtPayedAmount.Location = new System.Drawing.Point(119, 180);
            this.infoHtPayedAmount.Name = "infoHtPayedAmount";
            this.infoHtPayedAmount.Size = new System.Drawing.Size(111, 22);
            this.infoHtPayedAmount.TabIndex = 85;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(55, 177);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 25);
            this.label40.TabIndex = 84;
            this.label40.Text = "已付金额";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtAmountCN
            // 
            this.infoHtAmountCN.Location = new System.Drawing.Point(711, 153);
            this.infoHtAmountCN.Name = "infoHtAmountCN";
            this.infoHtAmountCN.Size = new System.Drawing.Size(116, 22);
            this.infoHtAmountCN.TabIndex = 83;
            // 
            // infoHtRate
            // 
            this.infoHtRate.Location = new System.Drawing.Point(530, 153);
            this.infoHtRate.Name = "infoHtRate";
            this.infoHtRate.Size = new System.Drawing.Size(108, 22);
            this.infoHtRate.TabIndex = 81;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(466, 150);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(59, 25);
            this.label37.TabIndex = 80;
            this.label37.Text = "汇率";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtCurrency
            // 
            this.infoHtCurrency.Location = new System.Drawing.Point(303, 152);
            this.infoHtCurrency.Name = "infoHtCurrency";
            this.infoHtCurrency.Size = new System.Drawing.Size(116, 22);
            this.infoHtCurrency.TabIndex = 79;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(252, 150);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(46, 25);
            this.label36.TabIndex = 78;
            this.label36.Text = "币种";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtAmount
            // 
            this.infoHtAmount.Location = new System.Drawing.Point(119, 153);
            this.infoHtAmount.Name = "infoHtAmount";
            this.infoHtAmount.Size = new System.Drawing.Size(111, 22);
            this.infoHtAmount.TabIndex = 77;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(55, 150);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 25);
            this.label35.TabIndex = 76;
            this.label35.Text = "合同金额";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(668, 130);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(19, 13);
            this.label34.TabIndex = 75;
            this.label34.Text = "---";
            // 
            // infoHtDTEnd
            // 
            this.infoHtDTEnd.DateTime = new System.DateTime(2016, 1, 7, 0, 0, 0, 0);
            this.infoHtDTEnd.Location = new System.Drawing.Point(711, 125);
            this.infoHtDTEnd.Name = "infoHtDTEnd";
            this.infoHtDTEnd.Size = new System.Drawing.Size(116, 22);
            this.infoHtDTEnd.TabIndex = 74;
            this.infoHtDTEnd.Value = new System.DateTime(2016, 1, 7, 0, 0, 0, 0);
            // 
            // infoHtDTBegin
            // 
            this.infoHtDTBegin.DateTime = new System.DateTime(2016, 1, 7, 0, 0, 0, 0);
            this.infoHtDTBegin.Location = new System.Drawing.Point(530, 125);
            this.infoHtDTBegin.Name = "infoHtDTBegin";
            this.infoHtDTBegin.Size = new System.Drawing.Size(119, 22);
            this.infoHtDTBegin.TabIndex = 73;
            this.infoHtDTBegin.Value = new System.DateTime(2016, 1, 7, 0, 0, 0, 0);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(430, 123);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(98, 25);
            this.label33.TabIndex = 72;
            this.label33.Text = "合同期限起止";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtDTSign
            // 
            this.infoHtDTSign.DateTime = new System.DateTime(2016, 1, 7, 0, 0, 0, 0);
            this.infoHtDTSign.Location = new System.Drawing.Point(119, 125);
            this.infoHtDTSign.Name = "infoHtDTSign";
            this.infoHtDTSign.Size = new System.Drawing.Size(111, 22);
            this.infoHtDTSign.TabIndex = 71;
            this.infoHtDTSign.Value = new System.DateTime(2016, 1, 7, 0, 0, 0, 0);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(18, 122);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(98, 25);
            this.label32.TabIndex = 70;
            this.label32.Text = "合同签约日期 ";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtName
            // 
            this.infoHtName.Location = new System.Drawing.Point(119, 52);
            this.infoHtName.Name = "infoHtName";
            this.infoHtName.Size = new System.Drawing.Size(300, 22);
            this.infoHtName.TabIndex = 67;
            // 
            // infoHtNo
            // 
            this.infoHtNo.Location = new System.Drawing.Point(530, 53);
            this.infoHtNo.Name = "infoHtNo";
            this.infoHtNo.Size = new System.Drawing.Size(300, 22);
            this.infoHtNo.TabIndex = 69;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(433, 48);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(95, 32);
            this.label30.TabIndex = 68;
            this.label30.Text = "合同编号";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(19, 50);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(98, 25);
            this.label31.TabIndex = 66;
            this.label31.Text = "合同或协议名称  ";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(635, 151);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(74, 25);
            this.label38.TabIndex = 82;
            this.label38.Text = "折合人民币";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.infoSDSRate);
            this.tabPage4.Controls.Add(this.infoYYSRate);
            this.tabPage4.Controls.Add(this.infoVATRate);
            this.tabPage4.Controls.Add(this.infoSDSTax);
            this.tabPage4.Controls.Add(this.label54);
            this.tabPage4.Controls.Add(this.infoSDSAmount);
            this.tabPage4.Controls.Add(this.label55);
            this.tabPage4.Controls.Add(this.label56);
            this.tabPage4.Controls.Add(this.infoYYSTax);
            this.tabPage4.Controls.Add(this.label51);
            this.tabPage4.Controls.Add(this.infoYYSAmount);
            this.tabPage4.Controls.Add(this.label52);
            this.tabPage4.Controls.Add(this.label53);
            this.tabPage4.Controls.Add(this.infoVATTax);
            this.tabPage4.Controls.Add(this.label50);
            this.tabPage4.Controls.Add(this.infoVATAmount);
            this.tabPage4.Controls.Add(this.label48);
            this.tabPage4.Controls.Add(this.label49);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(863, 459);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "缴纳税金";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // infoSDSRate
            // 
            this.infoSDSRate.Location = new System.Drawing.Point(303, 79);
            this.infoSDSRate.Name = "infoSDSRate";
            this.infoSDSRate.Size = new System.Drawing.Size(116, 22);
            this.infoSDSRate.TabIndex = 84;
            // 
            // infoYYSRate
            // 
            this.infoYYSRate.Location = new System.Drawing.Point(303, 52);
            this.infoYYSRate.Name = "infoYYSRate";
            this.infoYYSRate.Size = new System.Drawing.Size(116, 22);
            this.infoYYSRate.TabIndex = 83;
            // 
            // infoVATRate
            // 
            this.infoVATRate.Location = new System.Drawing.Point(303, 25);
            this.infoVATRate.Name = "infoVATRate";
            this.infoVATRate.Size = new System.Drawing.Size(116, 22);
            this.infoVATRate.TabIndex = 82;
            // 
            // infoSDSTax
            // 
            this.infoSDSTax.Location = new System.Drawing.Point(530, 79);
            this.infoSDSTax.Name = "infoSDSTax";
            this.infoSDSTax.Size = new System.Drawing.Size(108, 22);
            this.infoSDSTax.TabIndex = 81;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(452, 76);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(73, 25);
            this.label54.TabIndex = 80;
            this.label54.Text = "所得税税额";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSDSAmount
            // 
            this.infoSDSAmount.Location = new System.Drawing.Point(119, 79);
            this.infoSDSAmount.Name = "infoSDSAmount";
            this.infoSDSAmount.Size = new System.Drawing.Size(108, 22);
            this.infoSDSAmount.TabIndex = 78;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(41, 76);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(73, 25);
            this.label55.TabIndex = 77;
            this.label55.Text = "所得税金额";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(226, 76);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(75, 25);
            this.label56.TabIndex = 79;
            this.label56.Text = "所得税税率";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYYSTax
            // 
            this.infoYYSTax.Location = new System.Drawing.Point(530, 52);
            this.infoYYSTax.Name = "infoYYSTax";
            this.infoYYSTax.Size = new System.Drawing.Size(108, 22);
            this.infoYYSTax.TabIndex = 76;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(452, 49);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(73, 25);
            this.label51.TabIndex = 75;
            this.label51.Text = "营业税税额";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYYSAmount
            // 
            this.infoYYSAmount.Location = new System.Drawing.Point(119, 52);
            this.infoYYSAmount.Name = "infoYYSAmount";
            this.infoYYSAmount.Size = new System.Drawing.Size(108, 22);
            this.infoYYSAmount.TabIndex = 73;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(41, 49);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(73, 25);
            this.label52.TabIndex = 72;
            this.label52.Text = "营业税金额";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(226, 49);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(75, 25);
            this.label53.TabIndex = 74;
            this.label53.Text = "营业税税率";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoVATTax
            // 
            this.infoVATTax.Location = new System.Drawing.Point(530, 25);
            this.infoVATTax.Name = "infoVATTax";
            this.infoVATTax.Size = new System.Drawing.Size(108, 22);
            this.infoVATTax.TabIndex = 71;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(452, 22);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(73, 25);
            this.label50.TabIndex = 70;
            this.label50.Text = "增值税税额";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoVATAmount
            // 
            this.infoVATAmount.Location = new System.Drawing.Point(119, 25);
            this.infoVATAmount.Name = "infoVATAmount";
            this.infoVATAmount.Size = new System.Drawing.Size(108, 22);
            this.infoVATAmount.TabIndex = 68;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(41, 22);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(73, 25);
            this.label48.TabIndex = 67;
            this.label48.Text = "增值税金额";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(226, 22);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(75, 25);
            this.label49.TabIndex = 69;
            this.label49.Text = "增值税税率";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHtPaynowAmountCN
            // 
            this.infoHtPaynowAmountCN.Location = new System.Drawing.Point(119, 264);
            this.infoHtPaynowAmountCN.Name = "infoHtPaynowAmountCN";
            this.infoHtPaynowAmountCN.Size = new System.Drawing.Size(111, 22);
            this.infoHtPaynowAmountCN.TabIndex = 111;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(22, 261);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(92, 25);
            this.label61.TabIndex = 110;
            this.label61.Text = "付汇折合人民币";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmFeimaoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 619);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmFeimaoEdit";
            this.Text = "非贸";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoFmCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFmAmount)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrBankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrPersonF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrPersonC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrTaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrNameEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFkrNameCN)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrBankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrPersonF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrPersonC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrAddCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrAddEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrNameEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrNameCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSkrBeianNo)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtJobpersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtJobplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPaynowDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPaynowCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPaynowAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPayedCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPayedItem)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPayedCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPayedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtAmountCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtDTEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtDTBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtDTSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtNo)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSDSRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYYSRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSDSTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSDSAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYYSTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYYSAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVATAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHtPaynowAmountCN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoFmAmount;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFmCategory;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrBankName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrBankAccount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrTel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrFax;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrPersonF;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrPersonC;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrAdd;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrZip;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrTaxNo;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrNameEN;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFkrNameCN;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPage2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrBankName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrBankAccount;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrTel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrFax;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrPersonF;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrPersonC;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrAddCN;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrAddEN;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton infoSkrIsGuanlianNo;
        private System.Windows.Forms.RadioButton infoSkrIsGuanlianYes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrCountry;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrNameEN;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrNameCN;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrItemNo;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSkrBeianNo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabPage3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtItemName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtItemCategory;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtCategory;
        private System.Windows.Forms.Label label47;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoHtPaynowDT;
        private System.Windows.Forms.Label label46;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtPaynowCurrency;
        private System.Windows.Forms.Label label44;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoHtPaynowAmount;
        private System.Windows.Forms.Label label45;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoHtPayedCount;
        private System.Windows.Forms.Label label43;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtPayedItem;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton infoHtPayedTaxNo;
        private System.Windows.Forms.RadioButton infoHtPayedTaxYes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtPayedCurrency;
        private System.Windows.Forms.Label label39;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoHtPayedAmount;
        private System.Windows.Forms.Label label40;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoHtAmountCN;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoHtRate;
        private System.Windows.Forms.Label label37;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtCurrency;
        private System.Windows.Forms.Label label36;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoHtAmount;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoHtDTEnd;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoHtDTBegin;
        private System.Windows.Forms.Label label33;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoHtDTSign;
        private System.Windows.Forms.Label label32;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtNo;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TabPage tabPage4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSDSRate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoYYSRate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoVATRate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSDSTax;
        private System.Windows.Forms.Label label54;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoSDSAmount;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoYYSTax;
        private System.Windows.Forms.Label label51;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoYYSAmount;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoVATTax;
        private System.Windows.Forms.Label label50;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoVATAmount;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtJobpersons;
        private System.Windows.Forms.Label label60;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHtJobplace;
        private System.Windows.Forms.Label label59;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoHtPaynowAmountCN;
        private System.Windows.Forms.Label label61;
    }
}
