namespace Galaxy.Client.NORVANIX
{
    partial class Form_RepetitiousCSM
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_CSM重复", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("重复次数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最新录入日期");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSRepetitiousCSMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_RepetitiousCSM = new Galaxy.Client.NORVANIX.DS_RepetitiousCSM();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSRepetitiousCSMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_RepetitiousCSM)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_CSM重复";
            this.Grid.DataSource = this.dSRepetitiousCSMBindingSource;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 125;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 126;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.Location = new System.Drawing.Point(12, 23);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(733, 185);
            this.Grid.TabIndex = 0;
            this.Grid.Text = "重复列表";
            // 
            // dSRepetitiousCSMBindingSource
            // 
            this.dSRepetitiousCSMBindingSource.DataSource = this.dS_RepetitiousCSM;
            this.dSRepetitiousCSMBindingSource.Position = 0;
            // 
            // dS_RepetitiousCSM
            // 
            this.dS_RepetitiousCSM.DataSetName = "DS_RepetitiousCSM";
            this.dS_RepetitiousCSM.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_RepetitiousCSM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 332);
            this.Controls.Add(this.Grid);
            this.Name = "Form_RepetitiousCSM";
            this.Text = "CCSM重复";
            this.Shown += new System.EventHandler(this.Form_RepetitiousCSM_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSRepetitiousCSMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_RepetitiousCSM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private System.Windows.Forms.BindingSource dSRepetitiousCSMBindingSource;
        private DS_RepetitiousCSM dS_RepetitiousCSM;
    }
}
