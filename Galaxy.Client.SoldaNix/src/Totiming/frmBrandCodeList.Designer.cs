namespace Galaxy.Client.SoldaNix.Totiming
{
    partial class frmBrandCodeList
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

        private void InitializeComponent()
        {
            this.ds = new Galaxy.Client.SoldaNix.Totiming.dsTotiming();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultCodeInfo = new Infragistics.Win.Misc.UltraLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.ultCodeInfo);
            this.panel1.Size = new System.Drawing.Size(800, 500);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_BrandCodeList";
            this.ultGrid.DataSource = this.ds;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.TabIndex = 0;
            // 
            // ultCodeInfo
            // 
            this.ultCodeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultCodeInfo.Name = "ultCodeInfo";
            this.ultCodeInfo.Size = new System.Drawing.Size(800, 30);
            this.ultCodeInfo.TabIndex = 1;
            // 
            // frmBrandCodeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 532);
            this.Name = "frmBrandCodeList";
            this.Text = "品牌编码对照";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private dsTotiming ds;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private Infragistics.Win.Misc.UltraLabel ultCodeInfo;
    }
}
