namespace Galaxy.Client.NORVANIX
{
    partial class Form_FinPayTax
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_报关单税1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BarID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销进口报关单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销出口报关单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内贸进口EDI放行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内贸进口EDI放行时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务付税确认");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务付税确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财务付税JobNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财务付税日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销出口海关确认");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("完税金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("memo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经营单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("条码数2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检通关单号");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dS_FinPayTax = new Galaxy.Client.NORVANIX.DS_FinPayTax();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_FinPayTax)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "v_报关单税1";
            this.Grid.DataSource = this.dS_FinPayTax;
            ultraGridColumn11.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 135;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Width = 129;
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn3.Header.Caption = "内销进口EDI放行";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn3.Width = 121;
            ultraGridColumn1.Header.Caption = "内销进口EDI放行时间";
            ultraGridColumn1.Header.VisiblePosition = 6;
            ultraGridColumn8.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn8.Width = 110;
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn2.Header.VisiblePosition = 10;
            ultraGridColumn2.MaskInput = "{date}";
            ultraGridColumn18.Header.VisiblePosition = 15;
            ultraGridColumn18.Width = 89;
            ultraGridColumn12.Header.VisiblePosition = 17;
            ultraGridColumn12.Width = 92;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn15.Width = 121;
            ultraGridColumn19.Header.VisiblePosition = 12;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn22.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn22.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn10.Header.VisiblePosition = 19;
            ultraGridColumn9.Header.VisiblePosition = 20;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn7,
            ultraGridColumn6,
            ultraGridColumn17,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn3,
            ultraGridColumn1,
            ultraGridColumn8,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn2,
            ultraGridColumn18,
            ultraGridColumn12,
            ultraGridColumn15,
            ultraGridColumn19,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn20,
            ultraGridColumn10,
            ultraGridColumn9});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grid.Location = new System.Drawing.Point(25, 24);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(987, 285);
            this.Grid.TabIndex = 0;
            this.Grid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            // 
            // dS_FinPayTax
            // 
            this.dS_FinPayTax.DataSetName = "DS_FinPayTax";
            this.dS_FinPayTax.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_FinPayTax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 335);
            this.Controls.Add(this.Grid);
            this.Name = "Form_FinPayTax";
            this.Text = "报关单付税";
            this.Shown += new System.EventHandler(this.Form_FinPayTax_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_FinPayTax)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private DS_FinPayTax dS_FinPayTax;
    }
}
