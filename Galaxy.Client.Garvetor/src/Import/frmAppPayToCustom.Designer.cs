namespace Galaxy.Client.Garvetor.Import
{
    partial class frmAppPayToCustom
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Income", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("使用金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代收代付可用");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("成本付款可用");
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoCompanyContractNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoBillRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.infoAmountTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.infoAmount_qt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoAmount_zbj = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmount_znj = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoAmount_bzj = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoAmount_xfs = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoAmount_zzs = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoPayeeBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.infoCustomNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoAmount_gs = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoContractID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoPayee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyContractNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_qt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_zbj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_znj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_bzj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_xfs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_zzs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_gs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(798, 534);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoCompanyContractNo);
            this.groupBox1.Controls.Add(this.infoBusinessCategory);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.infoCompany);
            this.groupBox1.Controls.Add(this.infoBillRate);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.infoAmountTotal);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.infoAmount_qt);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.infoAmount_zbj);
            this.groupBox1.Controls.Add(this.infoAmount_znj);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.infoAmount_bzj);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.infoAmount_xfs);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.infoAmount_zzs);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.infoPaymentTerm);
            this.groupBox1.Controls.Add(this.infoPayeeBank);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.infoRemark);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.infoCustomNo);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.infoAmount_gs);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.infoContractID);
            this.groupBox1.Controls.Add(this.infoPayee);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Location = new System.Drawing.Point(7, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(782, 257);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款申请信息";
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.Location = new System.Drawing.Point(433, 47);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.ReadOnly = true;
            this.infoCompanyContractNo.Size = new System.Drawing.Size(134, 22);
            this.infoCompanyContractNo.TabIndex = 426;
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.Location = new System.Drawing.Point(654, 22);
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.ReadOnly = true;
            this.infoBusinessCategory.Size = new System.Drawing.Size(116, 22);
            this.infoBusinessCategory.TabIndex = 425;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(80, 47);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(262, 22);
            this.infoCustomer.TabIndex = 424;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(80, 21);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(262, 22);
            this.infoCompany.TabIndex = 423;
            // 
            // infoBillRate
            // 
            this.infoBillRate.Location = new System.Drawing.Point(433, 72);
            this.infoBillRate.MaskInput = "{double:9.4}";
            this.infoBillRate.MinValue = 0D;
            this.infoBillRate.Name = "infoBillRate";
            this.infoBillRate.Nullable = true;
            this.infoBillRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoBillRate.PromptChar = ' ';
            this.infoBillRate.Size = new System.Drawing.Size(94, 22);
            this.infoBillRate.TabIndex = 422;
            this.infoBillRate.Value = null;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(368, 76);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 421;
            this.label15.Text = "税单汇率";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(552, 186);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 420;
            this.label14.Text = "税费合计";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountTotal
            // 
            this.infoAmountTotal.Location = new System.Drawing.Point(617, 182);
            this.infoAmountTotal.MinValue = 0D;
            this.infoAmountTotal.Name = "infoAmountTotal";
            this.infoAmountTotal.Nullable = true;
            this.infoAmountTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountTotal.PromptChar = ' ';
            this.infoAmountTotal.ReadOnly = true;
            this.infoAmountTotal.Size = new System.Drawing.Size(94, 22);
            this.infoAmountTotal.TabIndex = 419;
            this.infoAmountTotal.Value = null;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(552, 158);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 418;
            this.label13.Text = "其他税";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount_qt
            // 
            this.infoAmount_qt.Location = new System.Drawing.Point(617, 154);
            this.infoAmount_qt.MinValue = 0D;
            this.infoAmount_qt.Name = "infoAmount_qt";
            this.infoAmount_qt.Nullable = true;
            this.infoAmount_qt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount_qt.PromptChar = ' ';
            this.infoAmount_qt.Size = new System.Drawing.Size(94, 22);
            this.infoAmount_qt.TabIndex = 417;
            this.infoAmount_qt.Value = null;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(368, 186);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 416;
            this.label12.Text = "滞报金";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount_zbj
            // 
            this.infoAmount_zbj.Location = new System.Drawing.Point(433, 182);
            this.infoAmount_zbj.MinValue = 0D;
            this.infoAmount_zbj.Name = "infoAmount_zbj";
            this.infoAmount_zbj.Nullable = true;
            this.infoAmount_zbj.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount_zbj.PromptChar = ' ';
            this.infoAmount_zbj.Size = new System.Drawing.Size(94, 22);
            this.infoAmount_zbj.TabIndex = 415;
            this.infoAmount_zbj.Value = null;
            // 
            // infoAmount_znj
            // 
            this.infoAmount_znj.Location = new System.Drawing.Point(248, 183);
            this.infoAmount_znj.MinValue = 0D;
            this.infoAmount_znj.Name = "infoAmount_znj";
            this.infoAmount_znj.Nullable = true;
            this.infoAmount_znj.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount_znj.PromptChar = ' ';
            this.infoAmount_znj.Size = new System.Drawing.Size(94, 22);
            this.infoAmount_znj.TabIndex = 414;
            this.infoAmount_znj.Value = null;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(183, 186);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 413;
            this.label10.Text = "滞纳金";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount_bzj
            // 
            this.infoAmount_bzj.Location = new System.Drawing.Point(80, 184);
            this.infoAmount_bzj.MinValue = 0D;
            this.infoAmount_bzj.Name = "infoAmount_bzj";
            this.infoAmount_bzj.Nullable = true;
            this.infoAmount_bzj.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount_bzj.PromptChar = ' ';
            this.infoAmount_bzj.Size = new System.Drawing.Size(94, 22);
            this.infoAmount_bzj.TabIndex = 412;
            this.infoAmount_bzj.Value = null;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(15, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 411;
            this.label11.Text = "保证金";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount_xfs
            // 
            this.infoAmount_xfs.Location = new System.Drawing.Point(433, 154);
            this.infoAmount_xfs.MinValue = 0D;
            this.infoAmount_xfs.Name = "infoAmount_xfs";
            this.infoAmount_xfs.Nullable = true;
            this.infoAmount_xfs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount_xfs.PromptChar = ' ';
            this.infoAmount_xfs.Size = new System.Drawing.Size(94, 22);
            this.infoAmount_xfs.TabIndex = 410;
            this.infoAmount_xfs.Value = null;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(368, 159);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 409;
            this.label9.Text = "消费税";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount_zzs
            // 
            this.infoAmount_zzs.Location = new System.Drawing.Point(248, 155);
            this.infoAmount_zzs.MinValue = 0D;
            this.infoAmount_zzs.Name = "infoAmount_zzs";
            this.infoAmount_zzs.Nullable = true;
            this.infoAmount_zzs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount_zzs.PromptChar = ' ';
            this.infoAmount_zzs.Size = new System.Drawing.Size(94, 22);
            this.infoAmount_zzs.TabIndex = 408;
            this.infoAmount_zzs.Value = null;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(183, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 407;
            this.label7.Text = "增值税";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPaymentTerm
            // 
            this.infoPaymentTerm.Location = new System.Drawing.Point(80, 127);
            this.infoPaymentTerm.Name = "infoPaymentTerm";
            this.infoPaymentTerm.Size = new System.Drawing.Size(262, 22);
            this.infoPaymentTerm.TabIndex = 406;
            // 
            // infoPayeeBank
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.infoPayeeBank.Appearance = appearance1;
            this.infoPayeeBank.BackColor = System.Drawing.Color.White;
            this.infoPayeeBank.Location = new System.Drawing.Point(433, 99);
            this.infoPayeeBank.Multiline = true;
            this.infoPayeeBank.Name = "infoPayeeBank";
            this.infoPayeeBank.ReadOnly = true;
            this.infoPayeeBank.Size = new System.Drawing.Size(337, 48);
            this.infoPayeeBank.TabIndex = 404;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label8.Location = new System.Drawing.Point(368, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 405;
            this.label8.Text = "收款账号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(80, 212);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoRemark.Size = new System.Drawing.Size(690, 35);
            this.infoRemark.TabIndex = 398;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(15, 212);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 397;
            this.label18.Text = "备注";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomNo
            // 
            this.infoCustomNo.AcceptsReturn = true;
            appearance2.BackColor = System.Drawing.Color.White;
            this.infoCustomNo.Appearance = appearance2;
            this.infoCustomNo.BackColor = System.Drawing.Color.White;
            this.infoCustomNo.Location = new System.Drawing.Point(80, 72);
            this.infoCustomNo.Name = "infoCustomNo";
            this.infoCustomNo.Size = new System.Drawing.Size(262, 22);
            this.infoCustomNo.TabIndex = 395;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(15, 76);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 396;
            this.label17.Text = "海关编号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount_gs
            // 
            this.infoAmount_gs.Location = new System.Drawing.Point(80, 156);
            this.infoAmount_gs.MinValue = 0D;
            this.infoAmount_gs.Name = "infoAmount_gs";
            this.infoAmount_gs.Nullable = true;
            this.infoAmount_gs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount_gs.PromptChar = ' ';
            this.infoAmount_gs.Size = new System.Drawing.Size(94, 22);
            this.infoAmount_gs.TabIndex = 374;
            this.infoAmount_gs.Value = null;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 373;
            this.label6.Text = "关税";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(2, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 371;
            this.label5.Text = "支付方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(593, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 369;
            this.label4.Text = "业务类型";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(355, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 367;
            this.label3.Text = "公司合同号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(2, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 365;
            this.label2.Text = "客户名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 363;
            this.label1.Text = "所属公司";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoContractID
            // 
            this.infoContractID.Location = new System.Drawing.Point(433, 22);
            this.infoContractID.Name = "infoContractID";
            this.infoContractID.ReadOnly = true;
            this.infoContractID.Size = new System.Drawing.Size(134, 22);
            this.infoContractID.TabIndex = 359;
            // 
            // infoPayee
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoPayee.Appearance = appearance3;
            this.infoPayee.BackColor = System.Drawing.Color.White;
            this.infoPayee.Location = new System.Drawing.Point(80, 99);
            this.infoPayee.Name = "infoPayee";
            this.infoPayee.ReadOnly = true;
            this.infoPayee.Size = new System.Drawing.Size(262, 22);
            this.infoPayee.TabIndex = 360;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(15, 103);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 13);
            this.label23.TabIndex = 362;
            this.label23.Text = "收款人";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(368, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 13);
            this.label22.TabIndex = 361;
            this.label22.Text = "合同ID";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 105;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 93;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 107;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 45;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 124;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Width = 106;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Width = 95;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            appearance5.TextHAlignAsString = "Center";
            ultraGridBand1.Header.Appearance = appearance5;
            ultraGridBand1.Header.Caption = "";
            ultraGridBand1.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance15;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(3, 17);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(776, 215);
            this.ultGrid.TabIndex = 0;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable2.TableName = "Income";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "来款单ID";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "来款日期";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "金额";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "币种";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "使用金额CNY";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "代收代付可用";
            this.dataColumn1.ColumnName = "代收代付可用";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "金额CNY";
            this.dataColumn2.DataType = typeof(decimal);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "成本付款可用";
            this.dataColumn3.DataType = typeof(decimal);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ultGrid);
            this.groupBox2.Location = new System.Drawing.Point(7, 260);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(782, 235);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "来款单(双击来款单表格可以选择来款单)";
            // 
            // frmAppPayToCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 566);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAppPayToCustom";
            this.Text = "创建付款申请单( 海关税费)";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyContractNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBillRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_qt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_zbj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_znj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_bzj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_xfs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_zzs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount_gs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoContractID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayee;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.TextBox infoRemark;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomNo;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount_gs;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayeeBank;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPaymentTerm;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount_qt;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount_zbj;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount_znj;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount_bzj;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount_xfs;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount_zzs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountTotal;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoBillRate;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyContractNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBusinessCategory;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Data.DataColumn dataColumn3;
    }
}
