namespace Galaxy.Client.TELLERA {
	partial class frmInvoiceEdit {
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		System.Data.DataSet ds;
		System.Data.DataTable dataTable1;
		System.Data.DataColumn dataColumn1;
		System.Data.DataColumn dataColumn2;
		System.Data.DataColumn dataColumn3;
		System.Data.DataColumn dataColumn4;
		System.Data.DataColumn dataColumn5;
		System.Data.DataColumn dataColumn6;
		System.Data.DataColumn dataColumn7;
		System.Data.DataColumn dataColumn8;
		System.Data.DataColumn dataColumn9;
		System.Data.DataColumn dataColumn10;
		System.Data.DataColumn dataColumn11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDefine2;
		private System.Windows.Forms.Label label12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDefine1;
		private System.Windows.Forms.Label label11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTotal;
		private System.Windows.Forms.Label label8;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTax;
		private System.Windows.Forms.Label label6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBuyerTaxNo;
		private System.Windows.Forms.Label label5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBuyerName;
		private System.Windows.Forms.Label label4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceNo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceID;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceDT;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoInvoiceCode;
		private System.Windows.Forms.Label label13;
		System.Data.DataColumn dataColumn12;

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

		#region 组件设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.ds = new System.Data.DataSet();
			this.dataTable1 = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn11 = new System.Data.DataColumn();
			this.dataColumn12 = new System.Data.DataColumn();
			this.infoCusDefine2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label12 = new System.Windows.Forms.Label();
			this.infoCusDefine1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label11 = new System.Windows.Forms.Label();
			this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.infoTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label8 = new System.Windows.Forms.Label();
			this.infoTax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label6 = new System.Windows.Forms.Label();
			this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.infoBuyerTaxNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label5 = new System.Windows.Forms.Label();
			this.infoBuyerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label4 = new System.Windows.Forms.Label();
			this.infoInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.infoInvoiceID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.infoInvoiceDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.infoInvoiceCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label13 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoCusDefine2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoCusDefine1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoBuyerTaxNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoBuyerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoInvoiceID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoInvoiceCode)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.infoInvoiceCode);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.infoCusDefine2);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.infoCusDefine1);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.infoRemark);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.infoTotal);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.infoTax);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.infoAmount);
			this.panel1.Controls.Add(this.infoBuyerTaxNo);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.infoBuyerName);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.infoInvoiceNo);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.infoInvoiceID);
			this.panel1.Controls.Add(this.infoInvoiceDT);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Size = new System.Drawing.Size(519, 322);
			this.panel1.Controls.SetChildIndex(this.label1, 0);
			this.panel1.Controls.SetChildIndex(this.label7, 0);
			this.panel1.Controls.SetChildIndex(this.infoInvoiceDT, 0);
			this.panel1.Controls.SetChildIndex(this.infoInvoiceID, 0);
			this.panel1.Controls.SetChildIndex(this.label2, 0);
			this.panel1.Controls.SetChildIndex(this.label3, 0);
			this.panel1.Controls.SetChildIndex(this.infoInvoiceNo, 0);
			this.panel1.Controls.SetChildIndex(this.label4, 0);
			this.panel1.Controls.SetChildIndex(this.infoBuyerName, 0);
			this.panel1.Controls.SetChildIndex(this.label5, 0);
			this.panel1.Controls.SetChildIndex(this.infoBuyerTaxNo, 0);
			this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
			this.panel1.Controls.SetChildIndex(this.label6, 0);
			this.panel1.Controls.SetChildIndex(this.infoTax, 0);
			this.panel1.Controls.SetChildIndex(this.label8, 0);
			this.panel1.Controls.SetChildIndex(this.infoTotal, 0);
			this.panel1.Controls.SetChildIndex(this.label9, 0);
			this.panel1.Controls.SetChildIndex(this.label10, 0);
			this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
			this.panel1.Controls.SetChildIndex(this.label11, 0);
			this.panel1.Controls.SetChildIndex(this.infoCusDefine1, 0);
			this.panel1.Controls.SetChildIndex(this.label12, 0);
			this.panel1.Controls.SetChildIndex(this.infoCusDefine2, 0);
			this.panel1.Controls.SetChildIndex(this.label13, 0);
			this.panel1.Controls.SetChildIndex(this.infoInvoiceCode, 0);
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
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
			this.dataTable1.TableName = "Invoice";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "发票ID";
			this.dataColumn1.DataType = typeof(int);
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "发票日期";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "发票号码";
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "购方名称";
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "购方税号";
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "发票金额";
			this.dataColumn6.DataType = typeof(double);
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "发票税额";
			this.dataColumn7.DataType = typeof(double);
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "价税合计";
			this.dataColumn8.DataType = typeof(double);
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "发票摘要";
			// 
			// dataColumn10
			// 
			this.dataColumn10.ColumnName = "自定义1";
			// 
			// dataColumn11
			// 
			this.dataColumn11.ColumnName = "自定义2";
			// 
			// dataColumn12
			// 
			this.dataColumn12.ColumnName = "发票代码";
			// 
			// infoCusDefine2
			// 
			this.infoCusDefine2.Location = new System.Drawing.Point(330, 244);
			this.infoCusDefine2.Name = "infoCusDefine2";
			this.infoCusDefine2.Size = new System.Drawing.Size(120, 22);
			this.infoCusDefine2.TabIndex = 73;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(270, 248);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 14);
			this.label12.TabIndex = 72;
			this.label12.Text = "自定义2";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoCusDefine1
			// 
			this.infoCusDefine1.Location = new System.Drawing.Point(100, 244);
			this.infoCusDefine1.Name = "infoCusDefine1";
			this.infoCusDefine1.Size = new System.Drawing.Size(120, 22);
			this.infoCusDefine1.TabIndex = 71;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(40, 248);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 14);
			this.label11.TabIndex = 70;
			this.label11.Text = "自定义1";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoRemark
			// 
			this.infoRemark.Location = new System.Drawing.Point(100, 216);
			this.infoRemark.Name = "infoRemark";
			this.infoRemark.Size = new System.Drawing.Size(350, 22);
			this.infoRemark.TabIndex = 69;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(40, 220);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 14);
			this.label10.TabIndex = 68;
			this.label10.Text = "发票摘要";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(40, 191);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 14);
			this.label9.TabIndex = 67;
			this.label9.Text = "价税合计";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoTotal
			// 
			this.infoTotal.Location = new System.Drawing.Point(100, 188);
			this.infoTotal.MaskInput = "nnnnnnnnn.nn";
			this.infoTotal.Name = "infoTotal";
			this.infoTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.infoTotal.PromptChar = ' ';
			this.infoTotal.ReadOnly = true;
			this.infoTotal.Size = new System.Drawing.Size(120, 22);
			this.infoTotal.TabIndex = 66;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(270, 163);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 14);
			this.label8.TabIndex = 65;
			this.label8.Text = "发票税额";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoTax
			// 
			this.infoTax.Location = new System.Drawing.Point(330, 160);
			this.infoTax.MaskInput = "nnnnnnnnn.nn";
			this.infoTax.Name = "infoTax";
			this.infoTax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.infoTax.PromptChar = ' ';
			this.infoTax.Size = new System.Drawing.Size(120, 22);
			this.infoTax.TabIndex = 64;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(40, 163);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 14);
			this.label6.TabIndex = 63;
			this.label6.Text = "发票金额";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoAmount
			// 
			this.infoAmount.Location = new System.Drawing.Point(100, 160);
			this.infoAmount.MaskInput = "nnnnnnnnn.nn";
			this.infoAmount.Name = "infoAmount";
			this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.infoAmount.PromptChar = ' ';
			this.infoAmount.Size = new System.Drawing.Size(120, 22);
			this.infoAmount.TabIndex = 62;
			// 
			// infoBuyerTaxNo
			// 
			this.infoBuyerTaxNo.Location = new System.Drawing.Point(100, 131);
			this.infoBuyerTaxNo.Name = "infoBuyerTaxNo";
			this.infoBuyerTaxNo.Size = new System.Drawing.Size(120, 22);
			this.infoBuyerTaxNo.TabIndex = 61;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(40, 135);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 14);
			this.label5.TabIndex = 60;
			this.label5.Text = "购方税号";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoBuyerName
			// 
			this.infoBuyerName.Location = new System.Drawing.Point(100, 103);
			this.infoBuyerName.Name = "infoBuyerName";
			this.infoBuyerName.Size = new System.Drawing.Size(350, 22);
			this.infoBuyerName.TabIndex = 59;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(40, 107);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 14);
			this.label4.TabIndex = 58;
			this.label4.Text = "购方名称";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoInvoiceNo
			// 
			this.infoInvoiceNo.Location = new System.Drawing.Point(330, 75);
			this.infoInvoiceNo.Name = "infoInvoiceNo";
			this.infoInvoiceNo.Size = new System.Drawing.Size(120, 22);
			this.infoInvoiceNo.TabIndex = 57;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(270, 79);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 14);
			this.label3.TabIndex = 56;
			this.label3.Text = "发票号码";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(226, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(184, 13);
			this.label2.TabIndex = 55;
			this.label2.Text = "格式: yyyymmdd, 如20130102";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// infoInvoiceID
			// 
			this.infoInvoiceID.Location = new System.Drawing.Point(100, 19);
			this.infoInvoiceID.Name = "infoInvoiceID";
			this.infoInvoiceID.ReadOnly = true;
			this.infoInvoiceID.Size = new System.Drawing.Size(120, 22);
			this.infoInvoiceID.TabIndex = 52;
			// 
			// infoInvoiceDT
			// 
			this.infoInvoiceDT.Location = new System.Drawing.Point(100, 47);
			this.infoInvoiceDT.Name = "infoInvoiceDT";
			this.infoInvoiceDT.Size = new System.Drawing.Size(120, 22);
			this.infoInvoiceDT.TabIndex = 54;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(40, 51);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 14);
			this.label7.TabIndex = 53;
			this.label7.Text = "发票日期";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 15);
			this.label1.TabIndex = 51;
			this.label1.Text = "发票ID";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// infoInvoiceCode
			// 
			this.infoInvoiceCode.Location = new System.Drawing.Point(100, 75);
			this.infoInvoiceCode.Name = "infoInvoiceCode";
			this.infoInvoiceCode.Size = new System.Drawing.Size(120, 22);
			this.infoInvoiceCode.TabIndex = 75;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(40, 79);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 14);
			this.label13.TabIndex = 74;
			this.label13.Text = "发票代码";
			this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmInvoiceEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(519, 354);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmInvoiceEdit";
			this.Text = "内附发票";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoCusDefine2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoCusDefine1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoBuyerTaxNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoBuyerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoInvoiceID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoInvoiceCode)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
