namespace Galaxy.Client.NORVANIX
{
    partial class Form_CustomeBillDT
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_报关单明细BYBarID", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_No");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArticleNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Spec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTY");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NW");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GW");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryofOrigin");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KBookID");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSCustomBillBYBarIDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_CustomBillBYBarID = new Galaxy.Client.NORVANIX.DS_CustomBillBYBarID();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillBYBarIDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_CustomBillBYBarID)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_报关单明细BYBarID";
            this.Grid.DataSource = this.dSCustomBillBYBarIDBindingSource;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn29.Header.VisiblePosition = 1;
            ultraGridColumn29.Width = 62;
            ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn30.Header.VisiblePosition = 2;
            ultraGridColumn30.Width = 83;
            ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn31.CellAppearance = appearance3;
            ultraGridColumn31.Header.VisiblePosition = 3;
            ultraGridColumn31.Width = 80;
            ultraGridColumn32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn32.Header.VisiblePosition = 4;
            ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn33.Header.VisiblePosition = 5;
            ultraGridColumn33.Width = 109;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn34.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn34.CellAppearance = appearance4;
            ultraGridColumn34.Header.VisiblePosition = 6;
            ultraGridColumn34.Width = 77;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn35.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn35.CellAppearance = appearance5;
            ultraGridColumn35.Header.VisiblePosition = 7;
            ultraGridColumn35.Width = 95;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn36.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn36.CellAppearance = appearance6;
            ultraGridColumn36.Header.VisiblePosition = 8;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn37.CellAppearance = appearance7;
            ultraGridColumn37.Header.VisiblePosition = 9;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn38.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn38.CellAppearance = appearance8;
            ultraGridColumn38.Header.VisiblePosition = 10;
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn39.CellAppearance = appearance9;
            ultraGridColumn39.Header.VisiblePosition = 11;
            ultraGridColumn40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn40.Header.VisiblePosition = 0;
            ultraGridColumn40.Width = 61;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Grid.DisplayLayout.GroupByBox.Hidden = true;
            this.Grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.Grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.Grid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grid.Location = new System.Drawing.Point(12, 12);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(747, 287);
            this.Grid.TabIndex = 0;
            // 
            // dSCustomBillBYBarIDBindingSource
            // 
            this.dSCustomBillBYBarIDBindingSource.DataSource = this.dS_CustomBillBYBarID;
            this.dSCustomBillBYBarIDBindingSource.Position = 0;
            // 
            // dS_CustomBillBYBarID
            // 
            this.dS_CustomBillBYBarID.DataSetName = "DS_CustomBillBYBarID";
            this.dS_CustomBillBYBarID.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_CustomeBillDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 390);
            this.Controls.Add(this.Grid);
            this.Name = "Form_CustomeBillDT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报关单商品明细";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillBYBarIDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_CustomBillBYBarID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private System.Windows.Forms.BindingSource dSCustomBillBYBarIDBindingSource;
        private DS_CustomBillBYBarID dS_CustomBillBYBarID;


    }
}
