namespace Galaxy.Client.Garvetor.Voucher
{
    partial class frmChangeVoucherInfo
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.infoVNa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoVNb = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoVNb2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoVNa2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoVNc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoVNc2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNb2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNa2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNc2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoVNc2);
            this.panel1.Controls.Add(this.infoVNc);
            this.panel1.Controls.Add(this.infoVNb2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoVNa2);
            this.panel1.Controls.Add(this.infoVNb);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoVNa);
            this.panel1.Size = new System.Drawing.Size(453, 261);
            this.panel1.Controls.SetChildIndex(this.infoVNa, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoVNb, 0);
            this.panel1.Controls.SetChildIndex(this.infoVNa2, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoVNb2, 0);
            this.panel1.Controls.SetChildIndex(this.infoVNc, 0);
            this.panel1.Controls.SetChildIndex(this.infoVNc2, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.textBox1, 0);
            this.panel1.Controls.SetChildIndex(this.textBox2, 0);
            this.panel1.Controls.SetChildIndex(this.textBox3, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "原凭证号";
            this.label1.Visible = false;
            // 
            // infoVNa
            // 
            this.infoVNa.Location = new System.Drawing.Point(117, 13);
            this.infoVNa.Name = "infoVNa";
            this.infoVNa.ReadOnly = true;
            this.infoVNa.Size = new System.Drawing.Size(73, 22);
            this.infoVNa.TabIndex = 2;
            this.infoVNa.Visible = false;
            // 
            // infoVNb
            // 
            this.infoVNb.Location = new System.Drawing.Point(196, 13);
            this.infoVNb.Name = "infoVNb";
            this.infoVNb.ReadOnly = true;
            this.infoVNb.Size = new System.Drawing.Size(73, 22);
            this.infoVNb.TabIndex = 3;
            this.infoVNb.Visible = false;
            // 
            // infoVNb2
            // 
            this.infoVNb2.Location = new System.Drawing.Point(196, 97);
            this.infoVNb2.Name = "infoVNb2";
            this.infoVNb2.Size = new System.Drawing.Size(73, 22);
            this.infoVNb2.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "新凭证号";
            // 
            // infoVNa2
            // 
            this.infoVNa2.Location = new System.Drawing.Point(117, 97);
            this.infoVNa2.Name = "infoVNa2";
            this.infoVNa2.Size = new System.Drawing.Size(73, 22);
            this.infoVNa2.TabIndex = 5;
            // 
            // infoVNc
            // 
            this.infoVNc.Location = new System.Drawing.Point(275, 13);
            this.infoVNc.Name = "infoVNc";
            this.infoVNc.ReadOnly = true;
            this.infoVNc.Size = new System.Drawing.Size(73, 22);
            this.infoVNc.TabIndex = 7;
            this.infoVNc.Visible = false;
            // 
            // infoVNc2
            // 
            this.infoVNc2.Location = new System.Drawing.Point(275, 97);
            this.infoVNc2.Name = "infoVNc2";
            this.infoVNc2.Size = new System.Drawing.Size(73, 22);
            this.infoVNc2.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "凭证号格式(三段)";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(117, 137);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(302, 21);
            this.textBox1.TabIndex = 10;
            this.textBox1.Text = "凭证年月: 2位年份+2位月份, 例如1408表示2014年8月份 ";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(117, 164);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(302, 21);
            this.textBox2.TabIndex = 11;
            this.textBox2.Text = "凭证类型: 0=现金凭证 1=银行凭证 2=转账凭证";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(117, 191);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(302, 21);
            this.textBox3.TabIndex = 12;
            this.textBox3.Text = "顺序号";
            // 
            // frmChangeVoucherInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 293);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmChangeVoucherInfo";
            this.Text = "设置凭证号";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNb2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNa2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVNc2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoVNc2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoVNc;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoVNb2;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoVNa2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoVNb;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoVNa;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
    }
}
