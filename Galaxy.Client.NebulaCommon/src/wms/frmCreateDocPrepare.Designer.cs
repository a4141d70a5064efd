namespace Galaxy.Client.NebulaCommon.wms
{
    partial class frmCreateDocPrepare
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lb_客户名称;
        private Infragistics.Win.Misc.UltraLabel lb_单据类型;
        private System.Windows.Forms.Button btnNext;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor info仓库;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor info单据类型;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info仓储公司;
        private Infragistics.Win.Misc.UltraLabel lb_仓储公司;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor info客户名称;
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lb_客户名称 = new Infragistics.Win.Misc.UltraLabel();
            this.lb_单据类型 = new Infragistics.Win.Misc.UltraLabel();
            this.btnNext = new System.Windows.Forms.Button();
            this.info仓库 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.info单据类型 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.info仓储公司 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_仓储公司 = new Infragistics.Win.Misc.UltraLabel();
            this.info客户名称 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.info仓库)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info单据类型)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info仓储公司)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户名称)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel1.Location = new System.Drawing.Point(25, 55);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(85, 23);
            this.ultraLabel1.TabIndex = 329;
            this.ultraLabel1.Text = "仓库";
            // 
            // lb_客户名称
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.lb_客户名称.Appearance = appearance8;
            this.lb_客户名称.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_客户名称.Location = new System.Drawing.Point(25, 26);
            this.lb_客户名称.Name = "lb_客户名称";
            this.lb_客户名称.Size = new System.Drawing.Size(85, 23);
            this.lb_客户名称.TabIndex = 324;
            this.lb_客户名称.Text = "客户名称";
            // 
            // lb_单据类型
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.lb_单据类型.Appearance = appearance9;
            this.lb_单据类型.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_单据类型.Location = new System.Drawing.Point(24, 82);
            this.lb_单据类型.Name = "lb_单据类型";
            this.lb_单据类型.Size = new System.Drawing.Size(85, 23);
            this.lb_单据类型.TabIndex = 325;
            this.lb_单据类型.Text = "单据类型";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(360, 200);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(120, 29);
            this.btnNext.TabIndex = 331;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // info仓库
            // 
            this.info仓库.Location = new System.Drawing.Point(115, 54);
            this.info仓库.Name = "info仓库";
            this.info仓库.Size = new System.Drawing.Size(365, 23);
            this.info仓库.TabIndex = 332;
            // 
            // info单据类型
            // 
            this.info单据类型.Location = new System.Drawing.Point(115, 83);
            this.info单据类型.Name = "info单据类型";
            this.info单据类型.Size = new System.Drawing.Size(365, 23);
            this.info单据类型.TabIndex = 333;
            // 
            // info仓储公司
            // 
            this.info仓储公司.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info仓储公司.Location = new System.Drawing.Point(115, 114);
            this.info仓储公司.Name = "info仓储公司";
            this.info仓储公司.ReadOnly = true;
            this.info仓储公司.Size = new System.Drawing.Size(365, 22);
            this.info仓储公司.TabIndex = 342;
            // 
            // lb_仓储公司
            // 
            this.lb_仓储公司.Appearance = appearance9;
            this.lb_仓储公司.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_仓储公司.Location = new System.Drawing.Point(37, 113);
            this.lb_仓储公司.Name = "lb_仓储公司";
            this.lb_仓储公司.Size = new System.Drawing.Size(72, 23);
            this.lb_仓储公司.TabIndex = 341;
            this.lb_仓储公司.Text = "仓储公司";
            // 
            // info客户名称
            // 
            this.info客户名称.Location = new System.Drawing.Point(115, 25);
            this.info客户名称.Name = "info客户名称";
            this.info客户名称.Size = new System.Drawing.Size(365, 23);
            this.info客户名称.TabIndex = 343;
            // 
            // frmCreateDocPrepare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 260);
            this.Controls.Add(this.info客户名称);
            this.Controls.Add(this.info仓储公司);
            this.Controls.Add(this.lb_仓储公司);
            this.Controls.Add(this.info单据类型);
            this.Controls.Add(this.info仓库);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lb_客户名称);
            this.Controls.Add(this.lb_单据类型);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateDocPrepare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请选择";
            ((System.ComponentModel.ISupportInitialize)(this.info仓库)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info单据类型)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info仓储公司)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info客户名称)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
