namespace Galaxy.Client.Garvetor.Export
{
    partial class frmRecFromFBillEdit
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.infoBillID = new System.Windows.Forms.TextBox();
            this.lb_收汇水单ID = new System.Windows.Forms.Label();
            this.lb_收汇日期 = new System.Windows.Forms.Label();
            this.lb_收汇帐号 = new System.Windows.Forms.Label();
            this.lb_收汇金额 = new System.Windows.Forms.Label();
            this.infoRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_结汇汇率 = new System.Windows.Forms.Label();
            this.infoAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_收汇金额CNY = new System.Windows.Forms.Label();
            this.infoAmountForeign = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_国外扣款金额 = new System.Windows.Forms.Label();
            this.infoAmountChina = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_国内扣款金额 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoFormBillDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoBankAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoBankBusinessNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.infoGJSZAppNo = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountForeign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountChina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFormBillDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBankAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infoBankBusinessNo);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoGJSZAppNo);
            this.panel1.Controls.Add(this.infoBankAccount);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoFormBillDT);
            this.panel1.Controls.Add(this.infoCurrency);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoBillID);
            this.panel1.Controls.Add(this.lb_收汇水单ID);
            this.panel1.Controls.Add(this.lb_收汇日期);
            this.panel1.Controls.Add(this.lb_收汇帐号);
            this.panel1.Controls.Add(this.lb_收汇金额);
            this.panel1.Controls.Add(this.infoRate);
            this.panel1.Controls.Add(this.lb_结汇汇率);
            this.panel1.Controls.Add(this.infoAmountCNY);
            this.panel1.Controls.Add(this.lb_收汇金额CNY);
            this.panel1.Controls.Add(this.infoAmountForeign);
            this.panel1.Controls.Add(this.lb_国外扣款金额);
            this.panel1.Controls.Add(this.infoAmountChina);
            this.panel1.Controls.Add(this.lb_国内扣款金额);
            this.panel1.Size = new System.Drawing.Size(485, 406);
            this.panel1.Controls.SetChildIndex(this.lb_国内扣款金额, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountChina, 0);
            this.panel1.Controls.SetChildIndex(this.lb_国外扣款金额, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountForeign, 0);
            this.panel1.Controls.SetChildIndex(this.lb_收汇金额CNY, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountCNY, 0);
            this.panel1.Controls.SetChildIndex(this.lb_结汇汇率, 0);
            this.panel1.Controls.SetChildIndex(this.infoRate, 0);
            this.panel1.Controls.SetChildIndex(this.lb_收汇金额, 0);
            this.panel1.Controls.SetChildIndex(this.lb_收汇帐号, 0);
            this.panel1.Controls.SetChildIndex(this.lb_收汇日期, 0);
            this.panel1.Controls.SetChildIndex(this.lb_收汇水单ID, 0);
            this.panel1.Controls.SetChildIndex(this.infoBillID, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.infoFormBillDT, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.label23, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.infoBankAccount, 0);
            this.panel1.Controls.SetChildIndex(this.infoGJSZAppNo, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoBankBusinessNo, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            // 
            // infoBillID
            // 
            this.infoBillID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBillID.Location = new System.Drawing.Point(106, 17);
            this.infoBillID.Name = "infoBillID";
            this.infoBillID.Size = new System.Drawing.Size(104, 20);
            this.infoBillID.TabIndex = 252;
            // 
            // lb_收汇水单ID
            // 
            this.lb_收汇水单ID.Location = new System.Drawing.Point(8, 17);
            this.lb_收汇水单ID.Name = "lb_收汇水单ID";
            this.lb_收汇水单ID.Size = new System.Drawing.Size(90, 19);
            this.lb_收汇水单ID.TabIndex = 226;
            this.lb_收汇水单ID.Text = "收汇水单ID";
            this.lb_收汇水单ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_收汇日期
            // 
            this.lb_收汇日期.ForeColor = System.Drawing.Color.Red;
            this.lb_收汇日期.Location = new System.Drawing.Point(258, 13);
            this.lb_收汇日期.Name = "lb_收汇日期";
            this.lb_收汇日期.Size = new System.Drawing.Size(65, 25);
            this.lb_收汇日期.TabIndex = 233;
            this.lb_收汇日期.Text = "收汇日期";
            this.lb_收汇日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_收汇帐号
            // 
            this.lb_收汇帐号.ForeColor = System.Drawing.Color.Red;
            this.lb_收汇帐号.Location = new System.Drawing.Point(8, 100);
            this.lb_收汇帐号.Name = "lb_收汇帐号";
            this.lb_收汇帐号.Size = new System.Drawing.Size(90, 19);
            this.lb_收汇帐号.TabIndex = 236;
            this.lb_收汇帐号.Text = "收汇银行帐号";
            this.lb_收汇帐号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_收汇金额
            // 
            this.lb_收汇金额.ForeColor = System.Drawing.Color.Red;
            this.lb_收汇金额.Location = new System.Drawing.Point(8, 202);
            this.lb_收汇金额.Name = "lb_收汇金额";
            this.lb_收汇金额.Size = new System.Drawing.Size(90, 19);
            this.lb_收汇金额.TabIndex = 238;
            this.lb_收汇金额.Text = "收汇金额";
            this.lb_收汇金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRate
            // 
            this.infoRate.Location = new System.Drawing.Point(330, 173);
            this.infoRate.Name = "infoRate";
            this.infoRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoRate.PromptChar = ' ';
            this.infoRate.Size = new System.Drawing.Size(118, 21);
            this.infoRate.TabIndex = 265;
            // 
            // lb_结汇汇率
            // 
            this.lb_结汇汇率.ForeColor = System.Drawing.Color.Red;
            this.lb_结汇汇率.Location = new System.Drawing.Point(241, 173);
            this.lb_结汇汇率.Name = "lb_结汇汇率";
            this.lb_结汇汇率.Size = new System.Drawing.Size(83, 19);
            this.lb_结汇汇率.TabIndex = 239;
            this.lb_结汇汇率.Text = "结汇汇率(*100)";
            this.lb_结汇汇率.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountCNY
            // 
            this.infoAmountCNY.Location = new System.Drawing.Point(330, 201);
            this.infoAmountCNY.Name = "infoAmountCNY";
            this.infoAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountCNY.Size = new System.Drawing.Size(118, 21);
            this.infoAmountCNY.TabIndex = 266;
            // 
            // lb_收汇金额CNY
            // 
            this.lb_收汇金额CNY.ForeColor = System.Drawing.Color.Red;
            this.lb_收汇金额CNY.Location = new System.Drawing.Point(226, 197);
            this.lb_收汇金额CNY.Name = "lb_收汇金额CNY";
            this.lb_收汇金额CNY.Size = new System.Drawing.Size(97, 25);
            this.lb_收汇金额CNY.TabIndex = 240;
            this.lb_收汇金额CNY.Text = "收汇金额CNY";
            this.lb_收汇金额CNY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountForeign
            // 
            this.infoAmountForeign.Location = new System.Drawing.Point(106, 229);
            this.infoAmountForeign.Name = "infoAmountForeign";
            this.infoAmountForeign.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountForeign.Size = new System.Drawing.Size(118, 21);
            this.infoAmountForeign.TabIndex = 267;
            // 
            // lb_国外扣款金额
            // 
            this.lb_国外扣款金额.Location = new System.Drawing.Point(8, 229);
            this.lb_国外扣款金额.Name = "lb_国外扣款金额";
            this.lb_国外扣款金额.Size = new System.Drawing.Size(90, 19);
            this.lb_国外扣款金额.TabIndex = 241;
            this.lb_国外扣款金额.Text = "国外扣款金额";
            this.lb_国外扣款金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountChina
            // 
            this.infoAmountChina.Location = new System.Drawing.Point(330, 229);
            this.infoAmountChina.Name = "infoAmountChina";
            this.infoAmountChina.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountChina.Size = new System.Drawing.Size(118, 21);
            this.infoAmountChina.TabIndex = 268;
            // 
            // lb_国内扣款金额
            // 
            this.lb_国内扣款金额.Location = new System.Drawing.Point(241, 227);
            this.lb_国内扣款金额.Name = "lb_国内扣款金额";
            this.lb_国内扣款金额.Size = new System.Drawing.Size(83, 22);
            this.lb_国内扣款金额.TabIndex = 242;
            this.lb_国内扣款金额.Text = "国内扣款金额";
            this.lb_国内扣款金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "1";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "2";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "3";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "4";
            this.infoCompany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.infoCompany.Location = new System.Drawing.Point(106, 70);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(343, 21);
            this.infoCompany.TabIndex = 393;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(8, 69);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 19);
            this.label23.TabIndex = 392;
            this.label23.Text = "所属公司";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance19;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(106, 43);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(343, 21);
            this.infoCustomer.TabIndex = 380;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(8, 44);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 19);
            this.label22.TabIndex = 390;
            this.label22.Text = "来款客户";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(106, 312);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoRemark.Size = new System.Drawing.Size(343, 59);
            this.infoRemark.TabIndex = 385;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(106, 202);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.Size = new System.Drawing.Size(118, 21);
            this.infoAmount.TabIndex = 384;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 312);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 19);
            this.label6.TabIndex = 389;
            this.label6.Text = "备注";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoFormBillDT
            // 
            this.infoFormBillDT.Location = new System.Drawing.Point(330, 17);
            this.infoFormBillDT.Name = "infoFormBillDT";
            this.infoFormBillDT.Size = new System.Drawing.Size(119, 21);
            this.infoFormBillDT.TabIndex = 381;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(106, 173);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(118, 21);
            this.infoCurrency.TabIndex = 382;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(8, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 19);
            this.label4.TabIndex = 391;
            this.label4.Text = "收汇币种";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBankAccount
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.infoBankAccount.Appearance = appearance21;
            this.infoBankAccount.BackColor = System.Drawing.Color.White;
            this.infoBankAccount.Location = new System.Drawing.Point(106, 99);
            this.infoBankAccount.Multiline = true;
            this.infoBankAccount.Name = "infoBankAccount";
            this.infoBankAccount.ReadOnly = true;
            this.infoBankAccount.Size = new System.Drawing.Size(343, 68);
            this.infoBankAccount.TabIndex = 394;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(7, 288);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 17);
            this.label8.TabIndex = 397;
            this.label8.Text = "银行业务编号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBankBusinessNo
            // 
            this.infoBankBusinessNo.Location = new System.Drawing.Point(106, 286);
            this.infoBankBusinessNo.Name = "infoBankBusinessNo";
            this.infoBankBusinessNo.Size = new System.Drawing.Size(342, 20);
            this.infoBankBusinessNo.TabIndex = 398;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(1, 258);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 17);
            this.label7.TabIndex = 395;
            this.label7.Text = "国际收支申报号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoGJSZAppNo
            // 
            this.infoGJSZAppNo.Location = new System.Drawing.Point(106, 256);
            this.infoGJSZAppNo.Name = "infoGJSZAppNo";
            this.infoGJSZAppNo.Size = new System.Drawing.Size(342, 20);
            this.infoGJSZAppNo.TabIndex = 396;
            // 
            // frmRecFromFBillEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 438);
            this.Name = "frmRecFromFBillEdit";
            this.Text = "编辑收汇水单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountForeign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountChina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFormBillDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBankAccount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox infoBillID;
        private System.Windows.Forms.Label lb_收汇水单ID;
        private System.Windows.Forms.Label lb_收汇日期;
        private System.Windows.Forms.Label lb_收汇帐号;
        private System.Windows.Forms.Label lb_收汇金额;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoRate;
        private System.Windows.Forms.Label lb_结汇汇率;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountCNY;
        private System.Windows.Forms.Label lb_收汇金额CNY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountForeign;
        private System.Windows.Forms.Label lb_国外扣款金额;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountChina;
        private System.Windows.Forms.Label lb_国内扣款金额;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox infoRemark;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoFormBillDT;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBankAccount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox infoBankBusinessNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox infoGJSZAppNo;
    }
}
