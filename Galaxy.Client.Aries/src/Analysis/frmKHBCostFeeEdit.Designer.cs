namespace Galaxy.Client.Aries.Analysis
{
    partial class frmKHBCostFeeEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDept;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infonkje;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infofee_hwf;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infofee_hj;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infofee_zdf;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infofee_clf;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infocost_kdf;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infocost_qt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infocost_zjyj;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infocost_zxf;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.infocost_kdf = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infocost_zxf = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infocost_qt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infocost_zjyj = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infofee_hwf = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infofee_hj = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.infofee_zdf = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infofee_clf = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infonkje = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoDept = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoMM = new System.Windows.Forms.NumericUpDown();
            this.infoYYYY = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infocost_kdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infocost_zxf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infocost_qt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infocost_zjyj)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infofee_hwf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infofee_hj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infofee_zdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infofee_clf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonkje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYYYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infonkje);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.infoMM);
            this.panel1.Controls.Add(this.infoYYYY);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.infoDept);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(622, 351);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.label11, 0);
            this.panel1.Controls.SetChildIndex(this.infoDept, 0);
            this.panel1.Controls.SetChildIndex(this.label12, 0);
            this.panel1.Controls.SetChildIndex(this.infoYYYY, 0);
            this.panel1.Controls.SetChildIndex(this.infoMM, 0);
            this.panel1.Controls.SetChildIndex(this.label10, 0);
            this.panel1.Controls.SetChildIndex(this.infonkje, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "快递费";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infocost_kdf
            // 
            this.infocost_kdf.Location = new System.Drawing.Point(129, 21);
            this.infocost_kdf.Name = "infocost_kdf";
            this.infocost_kdf.Size = new System.Drawing.Size(124, 23);
            this.infocost_kdf.TabIndex = 4;
            // 
            // infocost_zxf
            // 
            this.infocost_zxf.Location = new System.Drawing.Point(129, 50);
            this.infocost_zxf.Name = "infocost_zxf";
            this.infocost_zxf.Size = new System.Drawing.Size(124, 23);
            this.infocost_zxf.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(9, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 21);
            this.label3.TabIndex = 5;
            this.label3.Text = "咨询费";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infocost_qt
            // 
            this.infocost_qt.Location = new System.Drawing.Point(129, 108);
            this.infocost_qt.Name = "infocost_qt";
            this.infocost_qt.Size = new System.Drawing.Size(124, 23);
            this.infocost_qt.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 21);
            this.label4.TabIndex = 9;
            this.label4.Text = "其他";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infocost_zjyj
            // 
            this.infocost_zjyj.Location = new System.Drawing.Point(129, 79);
            this.infocost_zjyj.Name = "infocost_zjyj";
            this.infocost_zjyj.Size = new System.Drawing.Size(124, 23);
            this.infocost_zjyj.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(9, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 21);
            this.label5.TabIndex = 7;
            this.label5.Text = "其中: 房租中介佣金";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infocost_kdf);
            this.groupBox1.Controls.Add(this.infocost_qt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.infocost_zjyj);
            this.groupBox1.Controls.Add(this.infocost_zxf);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(10, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 144);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "成本";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infofee_hwf);
            this.groupBox2.Controls.Add(this.infofee_hj);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.infofee_zdf);
            this.groupBox2.Controls.Add(this.infofee_clf);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(301, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(285, 144);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "商务经费";
            // 
            // infofee_hwf
            // 
            this.infofee_hwf.Location = new System.Drawing.Point(129, 21);
            this.infofee_hwf.Name = "infofee_hwf";
            this.infofee_hwf.Size = new System.Drawing.Size(124, 23);
            this.infofee_hwf.TabIndex = 4;
            // 
            // infofee_hj
            // 
            this.infofee_hj.Location = new System.Drawing.Point(129, 108);
            this.infofee_hj.Name = "infofee_hj";
            this.infofee_hj.Size = new System.Drawing.Size(124, 23);
            this.infofee_hj.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(9, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 21);
            this.label6.TabIndex = 3;
            this.label6.Text = "会务费";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(9, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 21);
            this.label7.TabIndex = 9;
            this.label7.Text = "办公室领用红酒";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(9, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 21);
            this.label8.TabIndex = 5;
            this.label8.Text = "差旅费";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infofee_zdf
            // 
            this.infofee_zdf.Location = new System.Drawing.Point(129, 79);
            this.infofee_zdf.Name = "infofee_zdf";
            this.infofee_zdf.Size = new System.Drawing.Size(124, 23);
            this.infofee_zdf.TabIndex = 8;
            // 
            // infofee_clf
            // 
            this.infofee_clf.Location = new System.Drawing.Point(129, 50);
            this.infofee_clf.Name = "infofee_clf";
            this.infofee_clf.Size = new System.Drawing.Size(124, 23);
            this.infofee_clf.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(9, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 21);
            this.label9.TabIndex = 7;
            this.label9.Text = "招待费";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infonkje
            // 
            this.infonkje.Location = new System.Drawing.Point(139, 276);
            this.infonkje.Name = "infonkje";
            this.infonkje.Size = new System.Drawing.Size(124, 23);
            this.infonkje.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(19, 276);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 21);
            this.label10.TabIndex = 11;
            this.label10.Text = "内扣金额";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDept
            // 
            this.infoDept.Location = new System.Drawing.Point(76, 51);
            this.infoDept.Name = "infoDept";
            this.infoDept.Size = new System.Drawing.Size(187, 23);
            this.infoDept.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(14, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 21);
            this.label11.TabIndex = 13;
            this.label11.Text = "考核部门";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoMM
            // 
            this.infoMM.Location = new System.Drawing.Point(221, 24);
            this.infoMM.Name = "infoMM";
            this.infoMM.Size = new System.Drawing.Size(42, 21);
            this.infoMM.TabIndex = 26;
            // 
            // infoYYYY
            // 
            this.infoYYYY.Location = new System.Drawing.Point(76, 24);
            this.infoYYYY.Name = "infoYYYY";
            this.infoYYYY.Size = new System.Drawing.Size(139, 21);
            this.infoYYYY.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(14, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 21);
            this.label12.TabIndex = 24;
            this.label12.Text = "考核期间";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(76, 80);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(187, 23);
            this.infoCompany.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 21);
            this.label1.TabIndex = 27;
            this.label1.Text = "考核公司";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmKHBCostFeeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 383);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmKHBCostAndFeeEdit";
            this.Text = "考核表成本费用";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infocost_kdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infocost_zxf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infocost_qt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infocost_zjyj)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infofee_hwf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infofee_hj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infofee_zdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infofee_clf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infonkje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYYYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown infoMM;
        private System.Windows.Forms.NumericUpDown infoYYYY;
        private System.Windows.Forms.Label label12;
    }
}
