namespace Galaxy.Client.NebulaCommon.FormSelect
{
    partial class frmSelectProductCategory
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
            this.ultCategory = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultCategory);
            this.panel1.Size = new System.Drawing.Size(284, 430);
            this.panel1.Controls.SetChildIndex(this.ultCategory, 0);
            // 
            // ultCategory
            // 
            this.ultCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultCategory.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultCategory.Location = new System.Drawing.Point(0, 0);
            this.ultCategory.Name = "ultCategory";
            this.ultCategory.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.ultCategory.Size = new System.Drawing.Size(280, 400);
            this.ultCategory.TabIndex = 1;
            // 
            // frmSelectProductCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 462);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSelectProductCategory";
            this.Text = "选择产品类别";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultCategory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinTree.UltraTree ultCategory;
    }
}
