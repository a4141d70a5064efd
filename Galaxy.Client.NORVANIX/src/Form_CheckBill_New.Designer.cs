namespace Galaxy.Client.NORVANIX
{
    partial class Form_CheckBill_New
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
            Infragistics.Win.UltraWinGrid.UltraGridBand statusBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_报关单库存状态确认", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colBarID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("条码流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCustomBar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCustomCheck = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关库存确认");
            Infragistics.Win.Appearance appCustomCheck = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCustomCheckTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关库存确认时间");
            Infragistics.Win.Appearance appCustomCheckTime = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colWHCheck = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IKEA库存确认");
            Infragistics.Win.Appearance appWHCheck = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colWHCheckTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IKEA库存确认时间");
            Infragistics.Win.Appearance appWHCheckTime = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand invoiceBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colContainerNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNo");
            Infragistics.Win.UltraWinGrid.UltraGridBand detailBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_报关单明细BYBarID", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDTNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_No");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArticleNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArticleNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colHSCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.Appearance appHSCode = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSpec = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Spec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colQTY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTY");
            Infragistics.Win.Appearance appQTY = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colNW = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NW");
            Infragistics.Win.Appearance appNW = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colUnitPrice = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice");
            Infragistics.Win.Appearance appUnitPrice = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAmount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.Appearance appAmount = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colGW = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GW");
            Infragistics.Win.Appearance appGW = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCountryofOrigin = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryofOrigin");
            Infragistics.Win.Appearance appCountryofOrigin = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colKBookID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KBookID");
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Grid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSCustomBillStatusBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSCustomBillStatus = new DSCustomBillStatus();
            this.Grid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.OK = new System.Windows.Forms.Button();
            this.Grid3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSCustomBillBYBarIDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_CustomBillBYBarID = new DS_CustomBillBYBarID();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillStatusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillBYBarIDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_CustomBillBYBarID)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Location = new System.Drawing.Point(10, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(262, 62);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Container No:";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(22, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(220, 26);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            // 
            // Grid2
            // 
            this.Grid2.DataMember = "v_报关单库存状态确认";
            this.Grid2.DataSource = this.dSCustomBillStatusBindingSource;
            colBarID.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            colBarID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            colBarID.Header.VisiblePosition = 0;
            colBarID.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            colBarID.Width = 51;
            colCustomBar.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            colCustomBar.Header.VisiblePosition = 1;
            colCustomBar.Width = 121;
            colCustomCheck.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appCustomCheck.TextHAlignAsString = "Center";
            colCustomCheck.CellAppearance = appCustomCheck;
            colCustomCheck.Header.VisiblePosition = 2;
            colCustomCheck.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            colCustomCheck.Width = 101;
            colCustomCheckTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colCustomCheckTime.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appCustomCheckTime.TextHAlignAsString = "Center";
            colCustomCheckTime.CellAppearance = appCustomCheckTime;
            colCustomCheckTime.Header.VisiblePosition = 3;
            colCustomCheckTime.Width = 120;
            colWHCheck.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appWHCheck.TextHAlignAsString = "Center";
            colWHCheck.CellAppearance = appWHCheck;
            colWHCheck.Header.VisiblePosition = 4;
            colWHCheck.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            colWHCheck.Width = 97;
            colWHCheckTime.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colWHCheckTime.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appWHCheckTime.TextHAlignAsString = "Center";
            colWHCheckTime.CellAppearance = appWHCheckTime;
            colWHCheckTime.Header.VisiblePosition = 5;
            colWHCheckTime.Width = 118;
            statusBand.Columns.AddRange(new object[] {
            colBarID,
            colCustomBar,
            colCustomCheck,
            colCustomCheckTime,
            colWHCheck,
            colWHCheckTime});
            this.Grid2.DisplayLayout.BandsSerializer.Add(statusBand);
            this.Grid2.Location = new System.Drawing.Point(287, 78);
            this.Grid2.Name = "Grid2";
            this.Grid2.Size = new System.Drawing.Size(646, 164);
            this.Grid2.TabIndex = 2;
            this.Grid2.Text = "发票下的报关单";
            this.Grid2.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid2_ClickCellButton);
            // 
            // dSCustomBillStatusBindingSource
            // 
            this.dSCustomBillStatusBindingSource.DataSource = this.dSCustomBillStatus;
            this.dSCustomBillStatusBindingSource.Position = 0;
            // 
            // dSCustomBillStatus
            // 
            this.dSCustomBillStatus.DataSetName = "DSCustomBillStatus";
            this.dSCustomBillStatus.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Grid1
            // 
            colID.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            colID.Header.VisiblePosition = 0;
            colID.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            colID.Width = 82;
            colContainerNo.Header.VisiblePosition = 1;
            colContainerNo.Width = 133;
            invoiceBand.Columns.AddRange(new object[] {
            colID,
            colContainerNo});
            this.Grid1.DisplayLayout.BandsSerializer.Add(invoiceBand);
            this.Grid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.Grid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.Grid1.Location = new System.Drawing.Point(10, 78);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(262, 164);
            this.Grid1.TabIndex = 4;
            this.Grid1.Text = "发票";
            this.Grid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid1_ClickCellButton);
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(287, 10);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(377, 53);
            this.OK.TabIndex = 5;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Visible = false;
            // 
            // Grid3
            // 
            this.Grid3.DataMember = "vi_报关单明细BYBarID";
            this.Grid3.DataSource = this.dSCustomBillBYBarIDBindingSource;
            colDTNo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colDTNo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            colDTNo.Header.VisiblePosition = 1;
            colDTNo.Width = 57;
            colArticleNo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colArticleNo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            colArticleNo.Header.VisiblePosition = 2;
            colArticleNo.Width = 71;
            colHSCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colHSCode.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appHSCode.TextHAlignAsString = "Center";
            colHSCode.CellAppearance = appHSCode;
            colHSCode.Header.VisiblePosition = 3;
            colHSCode.Width = 67;
            colDescription.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colDescription.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            colDescription.Header.VisiblePosition = 4;
            colSpec.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colSpec.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            colSpec.Header.VisiblePosition = 5;
            colSpec.Width = 109;
            colQTY.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colQTY.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appQTY.TextHAlignAsString = "Right";
            colQTY.CellAppearance = appQTY;
            colQTY.Header.VisiblePosition = 6;
            colQTY.Width = 71;
            colNW.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colNW.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appNW.TextHAlignAsString = "Right";
            colNW.CellAppearance = appNW;
            colNW.Header.VisiblePosition = 7;
            colNW.Width = 88;
            colUnitPrice.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colUnitPrice.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appUnitPrice.TextHAlignAsString = "Right";
            colUnitPrice.CellAppearance = appUnitPrice;
            colUnitPrice.Header.VisiblePosition = 8;
            colAmount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colAmount.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appAmount.TextHAlignAsString = "Right";
            colAmount.CellAppearance = appAmount;
            colAmount.Header.VisiblePosition = 9;
            colGW.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colGW.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appGW.TextHAlignAsString = "Right";
            colGW.CellAppearance = appGW;
            colGW.Header.VisiblePosition = 10;
            colGW.Width = 83;
            colCountryofOrigin.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colCountryofOrigin.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appCountryofOrigin.TextHAlignAsString = "Center";
            colCountryofOrigin.CellAppearance = appCountryofOrigin;
            colCountryofOrigin.Header.VisiblePosition = 11;
            colKBookID.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            colKBookID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            colKBookID.Header.VisiblePosition = 0;
            colKBookID.Width = 61;
            detailBand.Columns.AddRange(new object[] {
            colDTNo,
            colArticleNo,
            colHSCode,
            colDescription,
            colSpec,
            colQTY,
            colNW,
            colUnitPrice,
            colAmount,
            colGW,
            colCountryofOrigin,
            colKBookID});
            this.Grid3.DisplayLayout.BandsSerializer.Add(detailBand);
            this.Grid3.DisplayLayout.GroupByBox.Hidden = true;
            this.Grid3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid3.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid3.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid3.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.Grid3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grid3.Location = new System.Drawing.Point(10, 257);
            this.Grid3.Name = "Grid3";
            this.Grid3.Size = new System.Drawing.Size(923, 204);
            this.Grid3.TabIndex = 6;
            this.Grid3.Text = "报关单商品明细";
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
            // Form_CheckBill_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 473);
            this.Controls.Add(this.Grid3);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form_CheckBill_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form_CheckBill_New";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillStatusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillBYBarIDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_CustomBillBYBarID)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid2;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid1;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.BindingSource dSCustomBillStatusBindingSource;
        private DSCustomBillStatus dSCustomBillStatus;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid3;
        private System.Windows.Forms.BindingSource dSCustomBillBYBarIDBindingSource;
        private DS_CustomBillBYBarID dS_CustomBillBYBarID;
    }
}
