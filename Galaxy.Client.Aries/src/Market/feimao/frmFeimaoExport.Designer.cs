namespace Galaxy.Client.Aries.Market.feimao
{
    partial class frmFeimaoExport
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
            this.btnExp = new System.Windows.Forms.Button();
            this.chkVAT = new System.Windows.Forms.CheckBox();
            this.chkYYS = new System.Windows.Forms.CheckBox();
            this.chkFJS = new System.Windows.Forms.CheckBox();
            this.chkSDS = new System.Windows.Forms.CheckBox();
            this.chkSWBA = new System.Windows.Forms.CheckBox();
            this.chkHTBA = new System.Windows.Forms.CheckBox();
            this.chkSDHD = new System.Windows.Forms.CheckBox();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.chkXMBG = new System.Windows.Forms.CheckBox();
            this.btnNoSelectAll = new System.Windows.Forms.Button();
            this.chkXMBG2 = new System.Windows.Forms.CheckBox();
            this.chkHTBA2 = new System.Windows.Forms.CheckBox();
            this.chkSWBA2 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnExp
            // 
            this.btnExp.Location = new System.Drawing.Point(265, 243);
            this.btnExp.Name = "btnExp";
            this.btnExp.Size = new System.Drawing.Size(128, 34);
            this.btnExp.TabIndex = 0;
            this.btnExp.Text = "导出excel文件";
            this.btnExp.UseVisualStyleBackColor = true;
            this.btnExp.Click += new System.EventHandler(this.button1_Click);
            // 
            // chkVAT
            // 
            this.chkVAT.AutoSize = true;
            this.chkVAT.Location = new System.Drawing.Point(32, 28);
            this.chkVAT.Name = "chkVAT";
            this.chkVAT.Size = new System.Drawing.Size(194, 17);
            this.chkVAT.TabIndex = 1;
            this.chkVAT.Text = "增值税纳税申报表（纸质表格）";
            this.chkVAT.UseVisualStyleBackColor = true;
            // 
            // chkYYS
            // 
            this.chkYYS.AutoSize = true;
            this.chkYYS.Location = new System.Drawing.Point(32, 51);
            this.chkYYS.Name = "chkYYS";
            this.chkYYS.Size = new System.Drawing.Size(194, 17);
            this.chkYYS.TabIndex = 2;
            this.chkYYS.Text = "营业税纳税申报表（纸质表格）";
            this.chkYYS.UseVisualStyleBackColor = true;
            // 
            // chkFJS
            // 
            this.chkFJS.AutoSize = true;
            this.chkFJS.Location = new System.Drawing.Point(32, 74);
            this.chkFJS.Name = "chkFJS";
            this.chkFJS.Size = new System.Drawing.Size(206, 17);
            this.chkFJS.TabIndex = 3;
            this.chkFJS.Text = "城建税等税费申报表（纸质表格）";
            this.chkFJS.UseVisualStyleBackColor = true;
            // 
            // chkSDS
            // 
            this.chkSDS.AutoSize = true;
            this.chkSDS.Location = new System.Drawing.Point(32, 97);
            this.chkSDS.Name = "chkSDS";
            this.chkSDS.Size = new System.Drawing.Size(170, 17);
            this.chkSDS.TabIndex = 4;
            this.chkSDS.Text = "所得税报告表（纸质表格）";
            this.chkSDS.UseVisualStyleBackColor = true;
            // 
            // chkSWBA
            // 
            this.chkSWBA.AutoSize = true;
            this.chkSWBA.Location = new System.Drawing.Point(32, 180);
            this.chkSWBA.Name = "chkSWBA";
            this.chkSWBA.Size = new System.Drawing.Size(290, 17);
            this.chkSWBA.TabIndex = 5;
            this.chkSWBA.Text = "服务贸易等项目对外支付税务备案表（纸质表格）";
            this.chkSWBA.UseVisualStyleBackColor = true;
            // 
            // chkHTBA
            // 
            this.chkHTBA.AutoSize = true;
            this.chkHTBA.Location = new System.Drawing.Point(32, 203);
            this.chkHTBA.Name = "chkHTBA";
            this.chkHTBA.Size = new System.Drawing.Size(266, 17);
            this.chkHTBA.TabIndex = 6;
            this.chkHTBA.Text = "扣缴企业所得税合同备案登记表（纸质表格）";
            this.chkHTBA.UseVisualStyleBackColor = true;
            // 
            // chkSDHD
            // 
            this.chkSDHD.AutoSize = true;
            this.chkSDHD.Location = new System.Drawing.Point(32, 120);
            this.chkSDHD.Name = "chkSDHD";
            this.chkSDHD.Size = new System.Drawing.Size(322, 17);
            this.chkSDHD.TabIndex = 7;
            this.chkSDHD.Text = "三代核定表(五万美金以下不出证项目适用)（纸质表格）";
            this.chkSDHD.UseVisualStyleBackColor = true;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(30, 243);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(53, 34);
            this.btnSelectAll.TabIndex = 8;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // chkXMBG
            // 
            this.chkXMBG.AutoSize = true;
            this.chkXMBG.Location = new System.Drawing.Point(32, 157);
            this.chkXMBG.Name = "chkXMBG";
            this.chkXMBG.Size = new System.Drawing.Size(350, 17);
            this.chkXMBG.TabIndex = 9;
            this.chkXMBG.Text = "境内机构和个人发包工程作业或劳务项目报告表（纸质表格）";
            this.chkXMBG.UseVisualStyleBackColor = true;
            // 
            // btnNoSelectAll
            // 
            this.btnNoSelectAll.Location = new System.Drawing.Point(89, 243);
            this.btnNoSelectAll.Name = "btnNoSelectAll";
            this.btnNoSelectAll.Size = new System.Drawing.Size(53, 34);
            this.btnNoSelectAll.TabIndex = 10;
            this.btnNoSelectAll.Text = "全消";
            this.btnNoSelectAll.UseVisualStyleBackColor = true;
            this.btnNoSelectAll.Click += new System.EventHandler(this.btnNoSelectAll_Click);
            // 
            // chkXMBG2
            // 
            this.chkXMBG2.AutoSize = true;
            this.chkXMBG2.Location = new System.Drawing.Point(433, 157);
            this.chkXMBG2.Name = "chkXMBG2";
            this.chkXMBG2.Size = new System.Drawing.Size(349, 17);
            this.chkXMBG2.TabIndex = 13;
            this.chkXMBG2.Text = "境内机构和个人发包工程作业或劳务项目报告登记 (电子模版)";
            this.chkXMBG2.UseVisualStyleBackColor = true;
            // 
            // chkHTBA2
            // 
            this.chkHTBA2.AutoSize = true;
            this.chkHTBA2.Location = new System.Drawing.Point(433, 203);
            this.chkHTBA2.Name = "chkHTBA2";
            this.chkHTBA2.Size = new System.Drawing.Size(241, 17);
            this.chkHTBA2.TabIndex = 12;
            this.chkHTBA2.Text = "扣缴企业所得税合同备案登记 (电子模版)";
            this.chkHTBA2.UseVisualStyleBackColor = true;
            // 
            // chkSWBA2
            // 
            this.chkSWBA2.AutoSize = true;
            this.chkSWBA2.Location = new System.Drawing.Point(433, 180);
            this.chkSWBA2.Name = "chkSWBA2";
            this.chkSWBA2.Size = new System.Drawing.Size(286, 17);
            this.chkSWBA2.TabIndex = 11;
            this.chkSWBA2.Text = "服务贸易等项目对外支付备案表客户端(电子模版)";
            this.chkSWBA2.UseVisualStyleBackColor = true;
            // 
            // frmFeimaoExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 295);
            this.Controls.Add(this.chkXMBG2);
            this.Controls.Add(this.chkHTBA2);
            this.Controls.Add(this.chkSWBA2);
            this.Controls.Add(this.btnNoSelectAll);
            this.Controls.Add(this.chkXMBG);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.chkSDHD);
            this.Controls.Add(this.chkHTBA);
            this.Controls.Add(this.chkSWBA);
            this.Controls.Add(this.chkSDS);
            this.Controls.Add(this.chkFJS);
            this.Controls.Add(this.chkYYS);
            this.Controls.Add(this.chkVAT);
            this.Controls.Add(this.btnExp);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFeimaoExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导出";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnExp;
        private System.Windows.Forms.CheckBox chkVAT;
        private System.Windows.Forms.CheckBox chkYYS;
        private System.Windows.Forms.CheckBox chkFJS;
        private System.Windows.Forms.CheckBox chkSDS;
        private System.Windows.Forms.CheckBox chkSWBA;
        private System.Windows.Forms.CheckBox chkHTBA;
        private System.Windows.Forms.CheckBox chkSDHD;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.CheckBox chkXMBG;
        private System.Windows.Forms.Button btnNoSelectAll;
        private System.Windows.Forms.CheckBox chkXMBG2;
        private System.Windows.Forms.CheckBox chkHTBA2;
        private System.Windows.Forms.CheckBox chkSWBA2;
    }
}
