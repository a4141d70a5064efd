namespace Galaxy.Client.NORVANIX
{
    partial class Form_Awoke1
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_奉贤进库已入海关未入宜家仓库", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IKEAWHCheck");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入海关帐册确认");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入海关帐册确认时间");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSAwoke1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Awoke1 = new Galaxy.Client.NORVANIX.DS_Awoke1();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSAwoke1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Awoke1)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_奉贤进库已入海关未入宜家仓库";
            this.Grid.DataSource = this.dSAwoke1BindingSource;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Width = 74;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Width = 77;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Width = 103;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Width = 167;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn26.Header.VisiblePosition = 5;
            ultraGridColumn26.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn26});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.Location = new System.Drawing.Point(74, 49);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(630, 283);
            this.Grid.TabIndex = 0;
            this.Grid.Text = "待确认清单";
            // 
            // dSAwoke1BindingSource
            // 
            this.dSAwoke1BindingSource.DataSource = this.dS_Awoke1;
            this.dSAwoke1BindingSource.Position = 0;
            // 
            // dS_Awoke1
            // 
            this.dS_Awoke1.DataSetName = "DS_Awoke1";
            this.dS_Awoke1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_Awoke1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 406);
            this.Controls.Add(this.Grid);
            this.Name = "Form_Awoke1";
            this.Tag = "入库海关已确认宜家未确认";
            this.Text = "入库海关已确认宜家未确认";
            this.Shown += new System.EventHandler(this.Form_Awoke1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSAwoke1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Awoke1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private System.Windows.Forms.BindingSource dSAwoke1BindingSource;
        private DS_Awoke1 dS_Awoke1;
    }
}
