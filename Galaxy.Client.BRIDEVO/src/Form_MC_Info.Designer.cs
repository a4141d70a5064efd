namespace Galaxy.Client.BRIDEVO
{
    partial class Form_MC_Info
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand gridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColLogID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LogID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColFormENo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORM_E_No");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColSupplier = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColArticle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColQty = new Infragistics.Win.UltraWinGrid.UltraGridColumn("使用数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColMC = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MC证书编号");
            Infragistics.Win.Appearance mcCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColLogID = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LogID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColFormENo = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FORM_E_No");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColSupplier = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Supplier");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColArticle = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColQty = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("使用数量");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColMC = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MC证书编号");
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            gridColLogID.Header.VisiblePosition = 0;
            gridColLogID.Width = 71;
            gridColFormENo.Header.VisiblePosition = 1;
            gridColSupplier.Header.VisiblePosition = 2;
            gridColArticle.Header.VisiblePosition = 3;
            gridColQty.Header.VisiblePosition = 4;
            mcCellAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            gridColMC.CellAppearance = mcCellAppearance;
            gridColMC.Header.VisiblePosition = 5;
            gridBand.Columns.AddRange(new object[] {
            gridColLogID,
            gridColFormENo,
            gridColSupplier,
            gridColArticle,
            gridColQty,
            gridColMC});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(gridBand);
            this.ultraGrid1.Location = new System.Drawing.Point(12, 12);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(689, 245);
            this.ultraGrid1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(305, 273);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowDelete = false;
            dataColLogID.DataType = typeof(int);
            dataColLogID.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dataColFormENo.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dataColSupplier.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dataColArticle.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dataColQty.DataType = typeof(double);
            dataColQty.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dataColMC.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            dataColLogID,
            dataColFormENo,
            dataColSupplier,
            dataColArticle,
            dataColQty,
            dataColMC});
            // 
            // Form_MC_Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 302);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ultraGrid1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MC_Info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MC办证结果";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
    }
}
