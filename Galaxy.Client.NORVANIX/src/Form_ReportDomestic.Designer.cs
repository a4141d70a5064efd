namespace Galaxy.Client.NORVANIX
{
    partial class Form_ReportDomestic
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_Domestic", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商场代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口报关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出口报关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("体积");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPATCH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISCUS信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("集齐文件");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审批");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检报检时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关申报");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EDI放行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出税单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付税时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关查验");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("放行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商检查验");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DC要求发货时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("实际发货时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关天数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单数");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单数2");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSInvBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSInv = new Galaxy.Client.NORVANIX.DSInv();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSInvBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSInv)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_Domestic";
            this.Grid.DataSource = this.dSInvBindingSource;
            ultraGridColumn1.Header.Fixed = true;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 67;
            ultraGridColumn2.Header.Fixed = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Fixed = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Fixed = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 107;
            ultraGridColumn5.Header.Fixed = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Fixed = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.MaskInput = "{date} {time}";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.MaskInput = "{date} {time}";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.MaskInput = "{date} {time}";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.MaskInput = "{date} {time}";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.MaskInput = "{date} {time}";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.MaskInput = "{date} {time}";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.MaskInput = "{date} {time}";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.MaskInput = "{date} {time}";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.MaskInput = "{date} {time}";
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.MaskInput = "{date} {time}";
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.MaskInput = "{date} {time}";
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.MaskInput = "{date} {time}";
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.MaskInput = "{date} {time}";
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Width = 200;
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance1;
            ultraGridColumn27.Header.VisiblePosition = 26;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn28.CellAppearance = appearance2;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn29.Header.ToolTipText = "0";
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid.DisplayLayout.UseFixedHeaders = true;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(1071, 417);
            this.Grid.TabIndex = 0;
            this.Grid.Text = "报表";
            this.Grid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_AfterCellUpdate);
            this.Grid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            // 
            // dSInvBindingSource
            // 
            this.dSInvBindingSource.DataSource = this.dSInv;
            this.dSInvBindingSource.Position = 0;
            // 
            // dSInv
            // 
            this.dSInv.DataSetName = "DSInv";
            this.dSInv.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ReportDomestic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 417);
            this.Controls.Add(this.Grid);
            this.Name = "Form_ReportDomestic";
            this.Text = "IKEA保税仓库出库货物(国内销售流向)操作日报表";
            this.Activated += new System.EventHandler(this.Form_ReportDomestic_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_ReportDomestic_FormClosing);
            this.Shown += new System.EventHandler(this.Form_ReportDomestic_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSInvBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSInv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private System.Windows.Forms.BindingSource dSInvBindingSource;
        private DSInv dSInv;
    }
}
