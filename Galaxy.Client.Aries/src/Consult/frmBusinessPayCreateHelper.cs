/*
 * A dialog that gathers payment details for one detail ID and payee, turns them into an XML
 * document and passes it with the ID to a stored procedure. The constructor stores both IDs and
 * then calls InitForm, which prepares the bank-account and payment-term editors and shows the
 * payee. On OK, the permission check runs first, then the XML is built and sent. The amount editor
 * and its label are hidden and never written to the XML.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Aries.Consult
{
	public class frmBusinessPayCreateHelper : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBillRemark;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
		private System.Windows.Forms.Label lb_in_Amount;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.DateTimePicker infoDTHope;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayeeBank;
		private System.Windows.Forms.Label label8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor infoPaymentTerm;
		private System.Windows.Forms.Label lb_uteOperatorUser;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnOK;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayee;
		private System.Windows.Forms.Label label2;
		
		/// <summary>
		/// RecPayDetailID
		/// </summary>
		private string RecPayDetailID = "";
		/// <summary>
		/// 客服厂商ID
		/// </summary>
		private string PayeeID = "";
		
		/// <summary>
		/// 初始化
		/// </summary>
		public frmBusinessPayCreateHelper(string RecPayDetailID, string PayeeID)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			
			// Both IDs must be set before InitForm runs, because it reads PayeeID.
			this.RecPayDetailID = RecPayDetailID;
			this.PayeeID = PayeeID;
			
			InitForm();
		}

		/// <summary>
		/// 初始化Form
		/// </summary>
		private void InitForm()
		{
			// The bank editor is given the payee and payment-term editors before the payment terms
			// are loaded.
			Smart.ultTextEditorHelper.GXToBankAccount(this.infoPayeeBank, false, this.infoPayee, this.infoPaymentTerm, false);
			Smart.ultComboEditorHelper.GXToPaymentTerm(this.infoPaymentTerm, true);
			
			// 收款客服厂商
			this.infoPayee.Tag = this.PayeeID;
			// Tag keeps the raw ID, while Value shows the name looked up from it.
			this.infoPayee.Value = Smart.App.GetCustomerNameByID(this.PayeeID);
		}
		
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// 权限判断
				Galaxy.Client.Smart.App.HasPermissionWithException("");
				
				// 生成结果
				Smart.xmlHelper x = new Galaxy.Client.Smart.xmlHelper();
				// The XML is built in order: Start, ElementStart, writes, ElementFinish, Finish,
				// and only then GetXml.
				x.Start();
				x.ElementStart("BusinessPay");
				x.WriteElementString("支付方式", this.infoPaymentTerm.Value, false);
				// The bank is taken from the editor's Tag, not from its displayed text.
				x.WriteElementString("收款人银行", this.infoPayeeBank.Tag, false);
				x.WriteElementString("希望支付日期", this.infoDTHope);
				x.WriteElementString("支付摘要", this.infoPayBillRemark);
				x.WriteElementString("备注", this.infoRemark);
				x.ElementFinish();
				x.Finish();
				string GxXmlans = x.GetXml();
				
				Smart.SQL.ExecProc2("p_BusinessPay_Insert_Consult", this.RecPayDetailID, GxXmlans);
				Smart.Base.ShowInfo("成功创建一张付款申请单, 请通知财务生成付款单!");
				// This is reached only when every step above has succeeded.
				this.DialogResult = DialogResult.OK;
			}
			catch(Exception ex)
			{
				// Any exception from the steps above is shown by its message only, and
				// DialogResult is not set to OK.
				Galaxy.Client.Smart.Base.ShowError(ex.Message);
			}
		}
		
		
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.infoPayBillRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lb_in_Amount = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.infoDTHope = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.infoPayeeBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label8 = new System.Windows.Forms.Label();
			this.infoPaymentTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lb_uteOperatorUser = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.infoPayee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPayBillRemark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPayee)).BeginInit();
			this.SuspendLayout();
			// 
			// infoRemark
			// 
			this.infoRemark.Location = new System.Drawing.Point(114, 236);
			this.infoRemark.Name = "infoRemark";
			this.infoRemark.Size = new System.Drawing.Size(397, 22);
			this.infoRemark.TabIndex = 334;
			// 
			// infoPayBillRemark
			// 
			this.infoPayBillRemark.Location = new System.Drawing.Point(114, 210);
			this.infoPayBillRemark.Name = "infoPayBillRemark";
			this.infoPayBillRemark.Size = new System.Drawing.Size(397, 22);
			this.infoPayBillRemark.TabIndex = 333;
			// 
			// infoAmount
			// 
			this.infoAmount.Location = new System.Drawing.Point(114, 156);
			this.infoAmount.MaskInput = "{LOC}nnnnnnnnnnnnn.nn";
			this.infoAmount.Name = "infoAmount";
			this.infoAmount.NullText = "0";
			this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.infoAmount.Size = new System.Drawing.Size(163, 22);
			this.infoAmount.TabIndex = 332;
			this.infoAmount.Visible = false;
			// 
			// lb_in_Amount
			// 
			this.lb_in_Amount.ForeColor = System.Drawing.Color.Black;
			this.lb_in_Amount.Location = new System.Drawing.Point(29, 159);
			this.lb_in_Amount.Name = "lb_in_Amount";
			this.lb_in_Amount.Size = new System.Drawing.Size(79, 15);
			this.lb_in_Amount.TabIndex = 331;
			this.lb_in_Amount.Text = "金额";
			this.lb_in_Amount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lb_in_Amount.Visible = false;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(29, 214);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(79, 13);
			this.label14.TabIndex = 330;
			this.label14.Text = "支付摘要";
			this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(29, 238);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(79, 13);
			this.label13.TabIndex = 329;
			this.label13.Text = "备注";
			this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoDTHope
			// 
			this.infoDTHope.CustomFormat = "";
			this.infoDTHope.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.infoDTHope.Location = new System.Drawing.Point(114, 184);
			this.infoDTHope.Name = "infoDTHope";
			this.infoDTHope.Size = new System.Drawing.Size(163, 21);
			this.infoDTHope.TabIndex = 328;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(29, 188);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 13);
			this.label1.TabIndex = 327;
			this.label1.Text = "希望支付日期";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoPayeeBank
			// 
			this.infoPayeeBank.Location = new System.Drawing.Point(114, 89);
			this.infoPayeeBank.Multiline = true;
			this.infoPayeeBank.Name = "infoPayeeBank";
			this.infoPayeeBank.Size = new System.Drawing.Size(397, 60);
			this.infoPayeeBank.TabIndex = 338;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(29, 93);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(79, 13);
			this.label8.TabIndex = 337;
			this.label8.Text = "收款人银行";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoPaymentTerm
			// 
			this.infoPaymentTerm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.infoPaymentTerm.Location = new System.Drawing.Point(114, 61);
			this.infoPaymentTerm.Name = "infoPaymentTerm";
			this.infoPaymentTerm.Size = new System.Drawing.Size(163, 22);
			this.infoPaymentTerm.TabIndex = 336;
			// 
			// lb_uteOperatorUser
			// 
			this.lb_uteOperatorUser.ForeColor = System.Drawing.Color.Black;
			this.lb_uteOperatorUser.Location = new System.Drawing.Point(29, 65);
			this.lb_uteOperatorUser.Name = "lb_uteOperatorUser";
			this.lb_uteOperatorUser.Size = new System.Drawing.Size(79, 13);
			this.lb_uteOperatorUser.TabIndex = 335;
			this.lb_uteOperatorUser.Text = "支付方式";
			this.lb_uteOperatorUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(5, 293);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(531, 9);
			this.groupBox1.TabIndex = 339;
			this.groupBox1.TabStop = false;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(397, 309);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(114, 29);
			this.btnOK.TabIndex = 340;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// infoPayee
			// 
			this.infoPayee.Location = new System.Drawing.Point(114, 33);
			this.infoPayee.Name = "infoPayee";
			this.infoPayee.ReadOnly = true;
			this.infoPayee.Size = new System.Drawing.Size(397, 22);
			this.infoPayee.TabIndex = 342;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(29, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 13);
			this.label2.TabIndex = 341;
			this.label2.Text = "收款人";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmBusinessPayCreateHelper
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(538, 341);
			this.Controls.Add(this.infoPayee);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.infoPayeeBank);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.infoPaymentTerm);
			this.Controls.Add(this.lb_uteOperatorUser);
			this.Controls.Add(this.infoRemark);
			this.Controls.Add(this.infoPayBillRemark);
			this.Controls.Add(this.infoAmount);
			this.Controls.Add(this.lb_in_Amount);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.infoDTHope);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBusinessPayCreateHelper";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "创建付款申请";
			((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPayBillRemark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPayeeBank)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPaymentTerm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPayee)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
