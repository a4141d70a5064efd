using Galaxy.Client.Smart.FormBase;
using System.Windows.Forms;

namespace Galaxy.Client.Aries.PayRec
{
   public partial class frmPayoutEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {   
       /// <summary> 
	        /// 必需的设计器变量。
	        /// </summary>
	        private System.ComponentModel.IContainer components;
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
	            infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
	            infoPayBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	            label7 = new Label();
	            infoPayBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	            lb_uteOperatorUser = new Label();
	            label5 = new Label();
	            infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
	            label4 = new Label();
	            label13 = new Label();
	            infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	            label14 = new Label();
	            infoPayBillRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	            infoPayoutID = new TextBox();
	            infoPayeeBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	            label2 = new Label();
	            label8 = new Label();
	            label3 = new Label();
	            infoPayee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	            infoRecPayItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
	            label6 = new Label();
	            lb_in_100RateToCNY = new Label();
	            lb_in_Amount = new Label();
	            lb_in_AmountCNY = new Label();
	            lb_in_Currency = new Label();
	            infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
	            info100RateToCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
	            infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
	            infoAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
	            statusStrip1 = new StatusStrip();
	            infoUpdate = new ToolStripStatusLabel();
	            infoConfirm = new ToolStripStatusLabel();
	            infoVoucher = new ToolStripStatusLabel();
	            infoPayConfirm = new ToolStripStatusLabel();
	            panel1.SuspendLayout();
	            ((System.ComponentModel.ISupportInitialize)(infoCompany)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPayBillNo)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPayBank)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPaymentTerm)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoRemark)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPayBillRemark)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPayeeBank)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPayee)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoRecPayItem)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoCurrency)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(info100RateToCNY)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoAmount)).BeginInit();
	            ((System.ComponentModel.ISupportInitialize)(infoAmountCNY)).BeginInit();
	            statusStrip1.SuspendLayout();
	            this.SuspendLayout();

	            //
	            //panel1
	            //
	            panel1.Controls.Add(statusStrip1);
	            panel1.Controls.Add(infoCompany);
	            panel1.Controls.Add(infoPayBillNo);
	            panel1.Controls.Add(label7);
	            panel1.Controls.Add(infoPayBank);
	            panel1.Controls.Add(lb_uteOperatorUser);
	            panel1.Controls.Add(label5);
	            panel1.Controls.Add(infoPaymentTerm);
	            panel1.Controls.Add(label4);
	            panel1.Controls.Add(label13);
	            panel1.Controls.Add(infoRemark);
	            panel1.Controls.Add(label14);
	            panel1.Controls.Add(infoPayBillRemark);
	            panel1.Controls.Add(infoPayoutID);
	            panel1.Controls.Add(infoPayeeBank);
	            panel1.Controls.Add(label2);
	            panel1.Controls.Add(label8);
	            panel1.Controls.Add(label3);
	            panel1.Controls.Add(infoPayee);
	            panel1.Controls.Add(infoRecPayItem);
	            panel1.Controls.Add(label6);
	            panel1.Controls.Add(lb_in_100RateToCNY);
	            panel1.Controls.Add(lb_in_Amount);
	            panel1.Controls.Add(lb_in_AmountCNY);
	            panel1.Controls.Add(lb_in_Currency);
	            panel1.Controls.Add(infoCurrency);
	            panel1.Controls.Add(info100RateToCNY);
	            panel1.Controls.Add(infoAmount);
	            panel1.Controls.Add(infoAmountCNY);
	            panel1.Size = new System.Drawing.Size(814, 483);

	            panel1.Controls.SetChildIndex(infoAmountCNY, 0);
	            panel1.Controls.SetChildIndex(infoAmount, 0);
	            panel1.Controls.SetChildIndex(info100RateToCNY, 0);
	            panel1.Controls.SetChildIndex(infoCurrency, 0);
	            panel1.Controls.SetChildIndex(lb_in_Currency, 0);
	            panel1.Controls.SetChildIndex(lb_in_AmountCNY, 0);
	            panel1.Controls.SetChildIndex(lb_in_Amount, 0);
	            panel1.Controls.SetChildIndex(lb_in_100RateToCNY, 0);
	            panel1.Controls.SetChildIndex(label6, 0);
	            panel1.Controls.SetChildIndex(infoRecPayItem, 0);
	            panel1.Controls.SetChildIndex(infoPayee, 0);
	            panel1.Controls.SetChildIndex(label3, 0);
	            panel1.Controls.SetChildIndex(label8, 0);
	            panel1.Controls.SetChildIndex(label2, 0);
	            panel1.Controls.SetChildIndex(infoPayeeBank, 0);
	            panel1.Controls.SetChildIndex(infoPayoutID, 0);
	            panel1.Controls.SetChildIndex(infoPayBillRemark, 0);
	            panel1.Controls.SetChildIndex(label14, 0);
	            panel1.Controls.SetChildIndex(infoRemark, 0);
	            panel1.Controls.SetChildIndex(label13, 0);
	            panel1.Controls.SetChildIndex(label4, 0);
	            panel1.Controls.SetChildIndex(infoPaymentTerm, 0);
	            panel1.Controls.SetChildIndex(label5, 0);
	            panel1.Controls.SetChildIndex(lb_uteOperatorUser, 0);
	            panel1.Controls.SetChildIndex(infoPayBank, 0);
	            panel1.Controls.SetChildIndex(label7, 0);
	            panel1.Controls.SetChildIndex(infoPayBillNo, 0);
	            panel1.Controls.SetChildIndex(infoCompany, 0);
	            panel1.Controls.SetChildIndex(statusStrip1, 0);

	            //
	            //infoCompany
	            //
	            infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

	            this.infoCompany.Location = new System.Drawing.Point(103, 37);
	            this.infoCompany.Name = "infoCompany";
	            this.infoCompany.Size = new System.Drawing.Size(282, 22);
	            this.infoCompany.TabIndex = 367;

	            //
	            //infoPayBillNo
	            //
	            this.infoPayBillNo.Location = new System.Drawing.Point(103, 248);
	            this.infoPayBillNo.Name = "infoPayBillNo";
	            this.infoPayBillNo.Size = new System.Drawing.Size(282, 22);
	            this.infoPayBillNo.TabIndex = 363;

	            //
	            //label7
	            //
	            this.label7.Location = new System.Drawing.Point(42, 70);
	            this.label7.Name = "label7";
	            this.label7.Size = new System.Drawing.Size(55, 14);
	            this.label7.TabIndex = 339;
	            this.label7.Text = "费收项目";
	            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //infoPayBank
	            //
	            this.infoPayBank.Location = new System.Drawing.Point(501, 121);
	            this.infoPayBank.Multiline = true;
	            this.infoPayBank.Name = "infoPayBank";
	            this.infoPayBank.Size = new System.Drawing.Size(282, 65);
	            this.infoPayBank.TabIndex = 365;

	            //
	            //lb_uteOperatorUser
	            //
	            this.lb_uteOperatorUser.ForeColor = System.Drawing.Color.Black;
	            this.lb_uteOperatorUser.Location = new System.Drawing.Point(416, 70);
	            this.lb_uteOperatorUser.Name = "lb_uteOperatorUser";
	            this.lb_uteOperatorUser.Size = new System.Drawing.Size(79, 14);
	            this.lb_uteOperatorUser.TabIndex = 340;
	            this.lb_uteOperatorUser.Text = "支付方式";
	            this.lb_uteOperatorUser.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //label5
	            //
	            this.label5.Location = new System.Drawing.Point(416, 125);
	            this.label5.Name = "label5";
	            this.label5.Size = new System.Drawing.Size(79, 14);
	            this.label5.TabIndex = 364;
	            this.label5.Text = "付款人银行";
	            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //infoPaymentTerm
	            //
	            infoPaymentTerm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

	            this.infoPaymentTerm.Location = new System.Drawing.Point(501, 66);
	            this.infoPaymentTerm.Name = "infoPaymentTerm";
	            this.infoPaymentTerm.Size = new System.Drawing.Size(163, 22);
	            this.infoPaymentTerm.TabIndex = 341;

	            //
	            //label4
	            //
	            this.label4.Location = new System.Drawing.Point(18, 253);
	            this.label4.Name = "label4";
	            this.label4.Size = new System.Drawing.Size(79, 14);
	            this.label4.TabIndex = 362;
	            this.label4.Text = "付款凭证号";
	            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //label13
	            //
	            this.label13.Location = new System.Drawing.Point(18, 279);
	            this.label13.Name = "label13";
	            this.label13.Size = new System.Drawing.Size(79, 14);
	            this.label13.TabIndex = 342;
	            this.label13.Text = "备注";
	            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //infoRemark
	            //
	            this.infoRemark.Location = new System.Drawing.Point(103, 276);
	            this.infoRemark.Name = "infoRemark";
	            this.infoRemark.Size = new System.Drawing.Size(680, 22);
	            this.infoRemark.TabIndex = 361;

	            //
	            //label14
	            //
	            this.label14.Location = new System.Drawing.Point(418, 249);
	            this.label14.Name = "label14";
	            this.label14.Size = new System.Drawing.Size(79, 14);
	            this.label14.TabIndex = 343;
	            this.label14.Text = "付款摘要";
	            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //infoPayBillRemark
	            //
	            this.infoPayBillRemark.Location = new System.Drawing.Point(501, 249);
	            this.infoPayBillRemark.Name = "infoPayBillRemark";
	            this.infoPayBillRemark.Size = new System.Drawing.Size(282, 22);
	            this.infoPayBillRemark.TabIndex = 360;

	            //
	            //infoPayoutID
	            //
	            this.infoPayoutID.Location = new System.Drawing.Point(103, 11);
	            this.infoPayoutID.Name = "infoPayoutID";
	            this.infoPayoutID.ReadOnly = true;
	            this.infoPayoutID.Size = new System.Drawing.Size(163, 21);
	            this.infoPayoutID.TabIndex = 344;

	            //
	            //infoPayeeBank
	            //
	            this.infoPayeeBank.Location = new System.Drawing.Point(103, 121);
	            this.infoPayeeBank.Multiline = true;
	            this.infoPayeeBank.Name = "infoPayeeBank";
	            this.infoPayeeBank.Size = new System.Drawing.Size(282, 65);
	            this.infoPayeeBank.TabIndex = 359;

	            //
	            //label2
	            //
	            this.label2.Location = new System.Drawing.Point(18, 15);
	            this.label2.Name = "label2";
	            this.label2.Size = new System.Drawing.Size(79, 14);
	            this.label2.TabIndex = 345;
	            this.label2.Text = "付款单ID";
	            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //label8
	            //
	            this.label8.Location = new System.Drawing.Point(18, 125);
	            this.label8.Name = "label8";
	            this.label8.Size = new System.Drawing.Size(79, 14);
	            this.label8.TabIndex = 358;
	            this.label8.Text = "收款人银行";
	            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //label3
	            //
	            this.label3.Location = new System.Drawing.Point(18, 41);
	            this.label3.Name = "label3";
	            this.label3.Size = new System.Drawing.Size(79, 14);
	            this.label3.TabIndex = 346;
	            this.label3.Text = "所属公司";
	            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //infoPayee
	            //
	            this.infoPayee.Location = new System.Drawing.Point(103, 93);
	            this.infoPayee.Name = "infoPayee";
	            this.infoPayee.Size = new System.Drawing.Size(282, 22);
	            this.infoPayee.TabIndex = 357;

	            //
	            //infoRecPayItem
	            //
	            infoRecPayItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

	            this.infoRecPayItem.Location = new System.Drawing.Point(103, 65);
	            this.infoRecPayItem.Name = "infoRecPayItem";
	            this.infoRecPayItem.Size = new System.Drawing.Size(163, 22);
	            this.infoRecPayItem.TabIndex = 347;

	            //
	            //label6
	            //
	            this.label6.Location = new System.Drawing.Point(18, 97);
	            this.label6.Name = "label6";
	            this.label6.Size = new System.Drawing.Size(79, 14);
	            this.label6.TabIndex = 348;
	            this.label6.Text = "收款人";
	            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //lb_in_100RateToCNY
	            //
	            this.lb_in_100RateToCNY.ForeColor = System.Drawing.Color.Black;
	            this.lb_in_100RateToCNY.Location = new System.Drawing.Point(429, 195);
	            this.lb_in_100RateToCNY.Name = "lb_in_100RateToCNY";
	            this.lb_in_100RateToCNY.Size = new System.Drawing.Size(66, 17);
	            this.lb_in_100RateToCNY.TabIndex = 356;
	            this.lb_in_100RateToCNY.Text = "汇率";
	            this.lb_in_100RateToCNY.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //lb_in_Amount
	            //
	            this.lb_in_Amount.ForeColor = System.Drawing.Color.Black;
	            this.lb_in_Amount.Location = new System.Drawing.Point(18, 223);
	            this.lb_in_Amount.Name = "lb_in_Amount";
	            this.lb_in_Amount.Size = new System.Drawing.Size(79, 16);
	            this.lb_in_Amount.TabIndex = 350;
	            this.lb_in_Amount.Text = "金额";
	            this.lb_in_Amount.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //lb_in_AmountCNY
	            //
	            this.lb_in_AmountCNY.ForeColor = System.Drawing.Color.Black;
	            this.lb_in_AmountCNY.Location = new System.Drawing.Point(429, 222);
	            this.lb_in_AmountCNY.Name = "lb_in_AmountCNY";
	            this.lb_in_AmountCNY.Size = new System.Drawing.Size(66, 17);
	            this.lb_in_AmountCNY.TabIndex = 355;
	            this.lb_in_AmountCNY.Text = "金额CNY";
	            this.lb_in_AmountCNY.TextAlign = System.Drawing.ContentAlignment.TopRight;
	            //
	            //lb_in_Currency
	            //
	            this.lb_in_Currency.ForeColor = System.Drawing.Color.Black;
	            this.lb_in_Currency.Location = new System.Drawing.Point(18, 196);
	            this.lb_in_Currency.Name = "lb_in_Currency";
	            this.lb_in_Currency.Size = new System.Drawing.Size(79, 16);
	            this.lb_in_Currency.TabIndex = 349;
	            this.lb_in_Currency.Text = "币种";
	            this.lb_in_Currency.TextAlign = System.Drawing.ContentAlignment.TopRight;

	            //
	            //infoCurrency
	            //
	            infoCurrency.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
	            this.infoCurrency.Location = new System.Drawing.Point(103, 192);
	            this.infoCurrency.Name = "infoCurrency";
	            this.infoCurrency.Size = new System.Drawing.Size(163, 22);
	            this.infoCurrency.TabIndex = 354;

	            //
	            //info100RateToCNY
	            //
	            info100RateToCNY.Location = new System.Drawing.Point(501, 192);
	            info100RateToCNY.MaskInput = "{LOC}nnnnnnn.nnnnnn";
	            this.info100RateToCNY.Name = "info100RateToCNY";
	            this.info100RateToCNY.NullText = "0";
	            info100RateToCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
	            this.info100RateToCNY.Size = new System.Drawing.Size(163, 22);
	            this.info100RateToCNY.TabIndex = 351;
	            this.info100RateToCNY.Value = 100D;

	            //
	            //infoAmount
	            //
	            this.infoAmount.Location = new System.Drawing.Point(103, 220);
	            infoAmount.MaskInput = "{LOC}nnnnnnnnnnnnn.nn";
	            this.infoAmount.Name = "infoAmount";
	            infoAmount.NullText = "0";
	            infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
	            this.infoAmount.Size = new System.Drawing.Size(163, 22);
	            this.infoAmount.TabIndex = 353;

	            //
	            //infoAmountCNY
	            //
	            this.infoAmountCNY.Location = new System.Drawing.Point(501, 220);
	            infoAmountCNY.MaskInput = "{LOC}nnnnnnnnnnnnnnnn.nn";
	            this.infoAmountCNY.Name = "infoAmountCNY";
	            infoAmountCNY.NullText = "0";
	            infoAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
	            this.infoAmountCNY.ReadOnly = true;
	            this.infoAmountCNY.Size = new System.Drawing.Size(163, 22);
	            this.infoAmountCNY.TabIndex = 352;
	            //
	            //statusStrip1
	            //
	            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            infoUpdate,
            infoConfirm,
            infoVoucher,
            infoPayConfirm});

	            statusStrip1.Location = new System.Drawing.Point(0, 457);
	            statusStrip1.Name = "statusStrip1";
	            statusStrip1.Size = new System.Drawing.Size(810, 22);
	            statusStrip1.TabIndex = 372;
	            statusStrip1.Text = "statusStrip1";
	            //
	            //infoUpdate
	            //
	            infoUpdate.AutoSize = false;
	            infoUpdate.Name = "infoUpdate";
	            infoUpdate.Size = new System.Drawing.Size(190, 17);
	            infoUpdate.Text = "录入";
	            infoUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	            //
	            //infoConfirm
	            //
	            infoConfirm.AutoSize = false;
	            infoConfirm.Name = "infoConfirm";
	            infoConfirm.Size = new System.Drawing.Size(190, 17);
	            infoConfirm.Text = "审核";
	            infoConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	            //
	            //infoVoucher
	            //
	            infoVoucher.AutoSize = false;
	            infoVoucher.Name = "infoVoucher";
	            infoVoucher.Size = new System.Drawing.Size(190, 17);
	            infoVoucher.Text = "凭证导出";
	            infoVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	            //
	            //infoPayConfirm
	            //
	            infoPayConfirm.AutoSize = false;
	            infoPayConfirm.Name = "infoPayConfirm";
	            infoPayConfirm.Size = new System.Drawing.Size(190, 17);
	            infoPayConfirm.Text = "付款确认";
	            infoPayConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

	            //
	            //frmPayoutEdit
	            //
	            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	            this.ClientSize = new System.Drawing.Size(814, 515);
	            this.Font = new System.Drawing.Font("Tahoma", (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
	            this.Name = "frmPayoutEdit";
	            this.Text = "付款单";
	            panel1.ResumeLayout(false);
	            panel1.PerformLayout();
	            ((System.ComponentModel.ISupportInitialize)(infoCompany)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPayBillNo)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPayBank)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPaymentTerm)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoRemark)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPayBillRemark)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPayeeBank)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoPayee)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoRecPayItem)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoCurrency)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(info100RateToCNY)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoAmount)).EndInit();
	            ((System.ComponentModel.ISupportInitialize)(infoAmountCNY)).EndInit();
	            statusStrip1.ResumeLayout(false);
	            statusStrip1.PerformLayout();
	            this.ResumeLayout(false);
	            this.PerformLayout();
        }
        #endregion

        #region 控件申明

        #region 公共申明
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBillNo;
	   private System.Windows.Forms.Label label7;
	   private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBank;
	   private System.Windows.Forms.Label lb_uteOperatorUser;
		private System.Windows.Forms.Label label5;
	   private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPaymentTerm;
	   private Label label4;
        private Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
	   private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBillRemark;
        private TextBox infoPayoutID;
	   private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayeeBank;
	   private System.Windows.Forms.Label label2;
	   private Label label8;
	   private Label label3;
	   private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayee;
	   private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecPayItem;
	   private System.Windows.Forms.Label label6;
	   private System.Windows.Forms.Label lb_in_100RateToCNY;
	   private System.Windows.Forms.Label lb_in_Amount;
	   private System.Windows.Forms.Label lb_in_AmountCNY;
	   private System.Windows.Forms.Label lb_in_Currency;
	   private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
	   private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100RateToCNY;
	   private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
	   private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountCNY;
	   private StatusStrip statusStrip1;
	   private ToolStripStatusLabel infoUpdate;
	   private ToolStripStatusLabel infoConfirm;
	   private ToolStripStatusLabel infoVoucher;
	   private ToolStripStatusLabel infoPayConfirm;
	   #endregion

	   #endregion
	}
}
