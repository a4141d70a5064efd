namespace Galaxy.Client.TELLERA {
    partial class frmCustomerDZDExport {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lblCustomer = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCutomerAll = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCustomerOne = new System.Windows.Forms.RadioButton();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlmiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlmiddle
            // 
            this.pnlmiddle.Controls.Add(this.infoCompany);
            this.pnlmiddle.Controls.Add(this.label4);
            this.pnlmiddle.Controls.Add(this.infoCustomer);
            this.pnlmiddle.Controls.Add(this.infoDT2);
            this.pnlmiddle.Controls.Add(this.panel1);
            this.pnlmiddle.Controls.Add(this.infoCustomerOne);
            this.pnlmiddle.Controls.Add(this.infoDT1);
            this.pnlmiddle.Controls.Add(this.label2);
            this.pnlmiddle.Controls.Add(this.label5);
            this.pnlmiddle.Controls.Add(this.infoCutomerAll);
            this.pnlmiddle.Controls.Add(this.label1);
            this.pnlmiddle.Controls.Add(this.lblCustomer);
            this.pnlmiddle.Location = new System.Drawing.Point(0, 41);
            this.pnlmiddle.Size = new System.Drawing.Size(485, 242);
            this.pnlmiddle.Controls.SetChildIndex(this.lblCustomer, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label1, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoCutomerAll, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label5, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label2, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoDT1, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoCustomerOne, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.panel1, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoDT2, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoCustomer, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label4, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoCompany, 0);
            // 
            // btnOK
            // 
            this.btnOK.Text = "开始";
            // 
            // pnltop
            // 
            this.pnltop.Size = new System.Drawing.Size(485, 41);
            // 
            // pnlbottom
            // 
            this.pnlbottom.Location = new System.Drawing.Point(0, 283);
            this.pnlbottom.Size = new System.Drawing.Size(485, 34);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(101, 180);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(342, 14);
            this.lblCustomer.TabIndex = 20;
            this.lblCustomer.Text = "客户";
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(104, 17);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(339, 22);
            this.infoCompany.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "所属公司";
            // 
            // infoDT2
            // 
            this.infoDT2.FormatString = "";
            this.infoDT2.Location = new System.Drawing.Point(252, 49);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Size = new System.Drawing.Size(123, 22);
            this.infoDT2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "签收日期";
            // 
            // infoDT1
            // 
            this.infoDT1.FormatString = "";
            this.infoDT1.Location = new System.Drawing.Point(104, 49);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Size = new System.Drawing.Size(123, 22);
            this.infoDT1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "客户选项";
            // 
            // infoCutomerAll
            // 
            this.infoCutomerAll.AutoSize = true;
            this.infoCutomerAll.Checked = true;
            this.infoCutomerAll.Location = new System.Drawing.Point(104, 81);
            this.infoCutomerAll.Name = "infoCutomerAll";
            this.infoCutomerAll.Size = new System.Drawing.Size(73, 17);
            this.infoCutomerAll.TabIndex = 4;
            this.infoCutomerAll.TabStop = true;
            this.infoCutomerAll.Text = "全部客户";
            this.infoCutomerAll.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "~";
            // 
            // infoCustomerOne
            // 
            this.infoCustomerOne.AutoSize = true;
            this.infoCustomerOne.Location = new System.Drawing.Point(104, 107);
            this.infoCustomerOne.Name = "infoCustomerOne";
            this.infoCustomerOne.Size = new System.Drawing.Size(73, 17);
            this.infoCustomerOne.TabIndex = 5;
            this.infoCustomerOne.Text = "指定客户";
            this.infoCustomerOne.UseVisualStyleBackColor = true;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(104, 132);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(339, 22);
            this.infoCustomer.TabIndex = 6;
            // 
            // pb
            // 
            this.pb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pb.Location = new System.Drawing.Point(0, 20);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(485, 16);
            this.pb.TabIndex = 17;
            this.pb.Text = "[Formatted]";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pb);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 204);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 36);
            this.panel1.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(43, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 14);
            this.label5.TabIndex = 23;
            this.label5.Text = "当前客户";
            // 
            // frmCustomerDZDExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 317);
            this.Controls.Add(this.label3);
            this.Name = "frmCustomerDZDExport";
            this.Text = "客户对账单导出";
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.pnltop, 0);
            this.Controls.SetChildIndex(this.pnlbottom, 0);
            this.Controls.SetChildIndex(this.pnlmiddle, 0);
            this.pnlmiddle.ResumeLayout(false);
            this.pnlmiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCustomer;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton infoCutomerAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton infoCustomerOne;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
    }
}
