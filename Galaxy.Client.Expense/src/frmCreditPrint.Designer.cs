namespace Galaxy.Client.Expense
{
    partial class frmCreditPrint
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtCreditCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ultDateTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.grpPayer = new System.Windows.Forms.GroupBox();
            this.chkNeedPrint = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPayerBank = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPayerAccount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPayerName = new System.Windows.Forms.TextBox();
            this.grpPayee = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPayeeBank = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPayeeAccount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPayeeName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPurpose = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dsCredit = new Galaxy.Client.Expense.dsExpense();
            this.label11 = new System.Windows.Forms.Label();
            this.grpOffset = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numOffsetY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numOffsetX = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultDateTime)).BeginInit();
            this.grpPayer.SuspendLayout();
            this.grpPayee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCredit)).BeginInit();
            this.grpOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetY)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "凭证号码：";
            // 
            // txtCreditCode
            // 
            this.txtCreditCode.Location = new System.Drawing.Point(83, 12);
            this.txtCreditCode.Name = "txtCreditCode";
            this.txtCreditCode.Size = new System.Drawing.Size(150, 21);
            this.txtCreditCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(239, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "签发日期：";
            // 
            // ultDateTime
            // 
            this.ultDateTime.Location = new System.Drawing.Point(311, 11);
            this.ultDateTime.Name = "ultDateTime";
            this.ultDateTime.Size = new System.Drawing.Size(144, 21);
            this.ultDateTime.TabIndex = 2;
            // 
            // grpPayer
            // 
            this.grpPayer.Controls.Add(this.chkNeedPrint);
            this.grpPayer.Controls.Add(this.label5);
            this.grpPayer.Controls.Add(this.txtPayerBank);
            this.grpPayer.Controls.Add(this.label4);
            this.grpPayer.Controls.Add(this.txtPayerAccount);
            this.grpPayer.Controls.Add(this.label3);
            this.grpPayer.Controls.Add(this.txtPayerName);
            this.grpPayer.Location = new System.Drawing.Point(12, 39);
            this.grpPayer.Name = "grpPayer";
            this.grpPayer.Size = new System.Drawing.Size(670, 76);
            this.grpPayer.TabIndex = 3;
            this.grpPayer.TabStop = false;
            this.grpPayer.Text = "付款人";
            // 
            // chkNeedPrint
            // 
            this.chkNeedPrint.AutoSize = true;
            this.chkNeedPrint.Location = new System.Drawing.Point(6, 22);
            this.chkNeedPrint.Name = "chkNeedPrint";
            this.chkNeedPrint.Size = new System.Drawing.Size(72, 16);
            this.chkNeedPrint.TabIndex = 0;
            this.chkNeedPrint.Text = "需要打印";
            this.chkNeedPrint.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(366, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "银行：";
            // 
            // txtPayerBank
            // 
            this.txtPayerBank.Location = new System.Drawing.Point(413, 47);
            this.txtPayerBank.Name = "txtPayerBank";
            this.txtPayerBank.Size = new System.Drawing.Size(229, 21);
            this.txtPayerBank.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(84, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "账号：";
            // 
            // txtPayerAccount
            // 
            this.txtPayerAccount.Location = new System.Drawing.Point(131, 47);
            this.txtPayerAccount.Name = "txtPayerAccount";
            this.txtPayerAccount.Size = new System.Drawing.Size(229, 21);
            this.txtPayerAccount.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(84, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "全称：";
            // 
            // txtPayerName
            // 
            this.txtPayerName.Location = new System.Drawing.Point(131, 20);
            this.txtPayerName.Name = "txtPayerName";
            this.txtPayerName.Size = new System.Drawing.Size(511, 21);
            this.txtPayerName.TabIndex = 1;
            // 
            // grpPayee
            // 
            this.grpPayee.Controls.Add(this.label6);
            this.grpPayee.Controls.Add(this.txtPayeeBank);
            this.grpPayee.Controls.Add(this.label7);
            this.grpPayee.Controls.Add(this.txtPayeeAccount);
            this.grpPayee.Controls.Add(this.label10);
            this.grpPayee.Controls.Add(this.txtPayeeName);
            this.grpPayee.Location = new System.Drawing.Point(12, 121);
            this.grpPayee.Name = "grpPayee";
            this.grpPayee.Size = new System.Drawing.Size(670, 76);
            this.grpPayee.TabIndex = 3;
            this.grpPayee.TabStop = false;
            this.grpPayee.Text = "收款人";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(366, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "银行：";
            // 
            // txtPayeeBank
            // 
            this.txtPayeeBank.Location = new System.Drawing.Point(413, 47);
            this.txtPayeeBank.Name = "txtPayeeBank";
            this.txtPayeeBank.Size = new System.Drawing.Size(229, 21);
            this.txtPayeeBank.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(84, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "账号：";
            // 
            // txtPayeeAccount
            // 
            this.txtPayeeAccount.Location = new System.Drawing.Point(131, 47);
            this.txtPayeeAccount.Name = "txtPayeeAccount";
            this.txtPayeeAccount.Size = new System.Drawing.Size(229, 21);
            this.txtPayeeAccount.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(84, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "全称：";
            // 
            // txtPayeeName
            // 
            this.txtPayeeName.Location = new System.Drawing.Point(131, 20);
            this.txtPayeeName.Name = "txtPayeeName";
            this.txtPayeeName.Size = new System.Drawing.Size(511, 21);
            this.txtPayeeName.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 206);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "用    途：";
            // 
            // txtPurpose
            // 
            this.txtPurpose.Location = new System.Drawing.Point(83, 203);
            this.txtPurpose.Name = "txtPurpose";
            this.txtPurpose.Size = new System.Drawing.Size(599, 21);
            this.txtPurpose.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(461, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "金    额：";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(532, 12);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(150, 21);
            this.txtMoney.TabIndex = 1;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(607, 243);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(526, 243);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dsCredit
            // 
            this.dsCredit.DataSetName = "dsExpense";
            this.dsCredit.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 12);
            this.label11.TabIndex = 5;
            this.label11.Text = "X：";
            // 
            // grpOffset
            // 
            this.grpOffset.Controls.Add(this.numOffsetY);
            this.grpOffset.Controls.Add(this.numOffsetX);
            this.grpOffset.Controls.Add(this.label12);
            this.grpOffset.Controls.Add(this.label11);
            this.grpOffset.Location = new System.Drawing.Point(12, 230);
            this.grpOffset.Name = "grpOffset";
            this.grpOffset.Size = new System.Drawing.Size(165, 42);
            this.grpOffset.TabIndex = 6;
            this.grpOffset.TabStop = false;
            this.grpOffset.Text = "偏移";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(92, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "Y：";
            // 
            // numOffsetY
            // 
            this.numOffsetY.Location = new System.Drawing.Point(121, 13);
            this.numOffsetY.MaskInput = "-nnn";
            this.numOffsetY.Name = "numOffsetY";
            this.numOffsetY.Size = new System.Drawing.Size(35, 21);
            this.numOffsetY.TabIndex = 6;
            // 
            // numOffsetX
            // 
            this.numOffsetX.Location = new System.Drawing.Point(51, 13);
            this.numOffsetX.MaskInput = "-nnn";
            this.numOffsetX.Name = "numOffsetX";
            this.numOffsetX.Size = new System.Drawing.Size(35, 21);
            this.numOffsetX.TabIndex = 6;
            // 
            // frmCreditPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 278);
            this.Controls.Add(this.grpOffset);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpPayee);
            this.Controls.Add(this.grpPayer);
            this.Controls.Add(this.ultDateTime);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtPurpose);
            this.Controls.Add(this.txtCreditCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreditPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "贷记凭证打印";
            ((System.ComponentModel.ISupportInitialize)(this.ultDateTime)).EndInit();
            this.grpPayer.ResumeLayout(false);
            this.grpPayer.PerformLayout();
            this.grpPayee.ResumeLayout(false);
            this.grpPayee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCredit)).EndInit();
            this.grpOffset.ResumeLayout(false);
            this.grpOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCreditCode;
        private System.Windows.Forms.Label label2;

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultDateTime;
        private System.Windows.Forms.GroupBox grpPayer;
        private System.Windows.Forms.CheckBox chkNeedPrint;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPayerName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPayerBank;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPayerAccount;
        private System.Windows.Forms.GroupBox grpPayee;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPayeeBank;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPayeeAccount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPurpose;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPayeeName;
        private dsExpense dsCredit;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox grpOffset;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numOffsetY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numOffsetX;
    }
}
