namespace Galaxy.Client.Crab.FTZWMS
{
    partial class frmTALLATORInsideOutDownload
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txttag = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtorgCargoId = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtinNo = new System.Windows.Forms.TextBox();
            this.txtmodel = new System.Windows.Forms.TextBox();
            this.txthsCode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtgName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtownerCode = new System.Windows.Forms.TextBox();
            this.txtbillNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(772, 425);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtResult);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 284);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "日志列表";
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.SystemColors.Control;
            this.txtResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResult.Location = new System.Drawing.Point(3, 18);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(762, 263);
            this.txtResult.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txttag);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtorgCargoId);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtinNo);
            this.groupBox1.Controls.Add(this.txtmodel);
            this.groupBox1.Controls.Add(this.txthsCode);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtgName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtownerCode);
            this.groupBox1.Controls.Add(this.txtbillNo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(768, 111);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // txttag
            // 
            this.txttag.Location = new System.Drawing.Point(324, 80);
            this.txttag.Name = "txttag";
            this.txttag.Size = new System.Drawing.Size(159, 22);
            this.txttag.TabIndex = 48;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(266, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "标签";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtorgCargoId
            // 
            this.txtorgCargoId.Location = new System.Drawing.Point(568, 49);
            this.txtorgCargoId.Name = "txtorgCargoId";
            this.txtorgCargoId.Size = new System.Drawing.Size(159, 22);
            this.txtorgCargoId.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(521, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 14);
            this.label4.TabIndex = 31;
            this.label4.Text = "物料号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtinNo
            // 
            this.txtinNo.Location = new System.Drawing.Point(324, 20);
            this.txtinNo.Name = "txtinNo";
            this.txtinNo.ReadOnly = true;
            this.txtinNo.Size = new System.Drawing.Size(159, 22);
            this.txtinNo.TabIndex = 46;
            // 
            // txtmodel
            // 
            this.txtmodel.Location = new System.Drawing.Point(80, 78);
            this.txtmodel.Name = "txtmodel";
            this.txtmodel.Size = new System.Drawing.Size(155, 22);
            this.txtmodel.TabIndex = 45;
            // 
            // txthsCode
            // 
            this.txthsCode.Location = new System.Drawing.Point(80, 48);
            this.txthsCode.MaxLength = 10;
            this.txthsCode.Name = "txthsCode";
            this.txthsCode.Size = new System.Drawing.Size(155, 22);
            this.txthsCode.TabIndex = 44;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(21, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 14);
            this.label10.TabIndex = 40;
            this.label10.Text = "商品编码";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtgName
            // 
            this.txtgName.Location = new System.Drawing.Point(324, 49);
            this.txtgName.Name = "txtgName";
            this.txtgName.Size = new System.Drawing.Size(159, 22);
            this.txtgName.TabIndex = 43;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(22, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 14);
            this.label8.TabIndex = 38;
            this.label8.Text = "规格型号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(266, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 14);
            this.label7.TabIndex = 37;
            this.label7.Text = "货物名称";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtownerCode
            // 
            this.txtownerCode.Location = new System.Drawing.Point(568, 20);
            this.txtownerCode.MaxLength = 10;
            this.txtownerCode.Name = "txtownerCode";
            this.txtownerCode.ReadOnly = true;
            this.txtownerCode.Size = new System.Drawing.Size(159, 22);
            this.txtownerCode.TabIndex = 35;
            // 
            // txtbillNo
            // 
            this.txtbillNo.Location = new System.Drawing.Point(80, 19);
            this.txtbillNo.Name = "txtbillNo";
            this.txtbillNo.Size = new System.Drawing.Size(155, 22);
            this.txtbillNo.TabIndex = 33;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(510, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 14);
            this.label5.TabIndex = 32;
            this.label5.Text = "货主编码";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(278, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 14);
            this.label3.TabIndex = 30;
            this.label3.Text = "仓库号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(22, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 29;
            this.label2.Text = "转入单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmTALLATORInsideOutDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 457);
            this.Name = "frmTALLATORInsideOutDownload";
            this.Text = "下载区内转出库存";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txttag;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtorgCargoId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtinNo;
        private System.Windows.Forms.TextBox txtmodel;
        private System.Windows.Forms.TextBox txthsCode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtgName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtownerCode;
        private System.Windows.Forms.TextBox txtbillNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
