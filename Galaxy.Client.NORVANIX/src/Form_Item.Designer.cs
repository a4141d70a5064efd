namespace Galaxy.Client.NORVANIX
{
    partial class Form_Item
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_NORVANIX_Item_Show", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("K帐册项号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArticleNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口和内销禁用型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原进口报关单号(直接进口)");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计量单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币制");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("检验检疫条件");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关监管条件");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("检验检疫项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("帐册");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("完整规格");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位转换系数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vi_NORVANIX_Item_Show_Item2ArticleNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vi_NORVANIX_Item_Show_vi_NORVANIX_Item_Log_Show");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_NORVANIX_Item_Show_Item2ArticleNo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("K帐册项号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArticleNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("帐册");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_NORVANIX_Item_Show_vi_NORVANIX_Item_Log_Show", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("K帐册项号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArticleNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口和内销禁用型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原进口报关单号(直接进口)");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计量单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币制");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("检验检疫条件");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关监管条件");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("检验检疫项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("取消日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LogID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("帐册");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("完整规格");
            this.uG_List = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSItem = new DSItem();
            ((System.ComponentModel.ISupportInitialize)(this.uG_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSItem)).BeginInit();
            this.SuspendLayout();
            // 
            // uG_List
            // 
            this.uG_List.DataMember = "vi_NORVANIX_Item_Show";
            this.uG_List.DataSource = this.dSItemBindingSource;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 67;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 214;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 101;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.Caption = "原进口报关单号";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Width = 91;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Width = 60;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn10.Width = 97;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Width = 97;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.Width = 97;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn13.Width = 78;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn14.Width = 66;
            ultraGridColumn15.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn15.Width = 58;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Width = 469;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.MaskInput = "{date}";
            ultraGridColumn17.Width = 98;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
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
            ultraGridColumn20});
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Width = 48;
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.Width = 58;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Width = 469;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.Width = 48;
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn25.Width = 58;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 214;
            ultraGridColumn27.Header.VisiblePosition = 4;
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.Width = 101;
            ultraGridColumn29.Header.VisiblePosition = 6;
            ultraGridColumn30.Header.VisiblePosition = 7;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.Header.VisiblePosition = 8;
            ultraGridColumn31.Width = 91;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn32.Header.VisiblePosition = 9;
            ultraGridColumn32.Width = 60;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn33.Header.VisiblePosition = 10;
            ultraGridColumn33.Width = 97;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.Header.VisiblePosition = 11;
            ultraGridColumn34.Width = 97;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn35.Header.VisiblePosition = 12;
            ultraGridColumn35.Width = 97;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn36.Header.VisiblePosition = 13;
            ultraGridColumn36.Width = 78;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37.Header.VisiblePosition = 14;
            ultraGridColumn37.Width = 66;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.Header.VisiblePosition = 15;
            ultraGridColumn38.Width = 98;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridColumn39.Width = 469;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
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
            ultraGridColumn39});
            this.uG_List.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uG_List.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uG_List.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.uG_List.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uG_List.Location = new System.Drawing.Point(30, 12);
            this.uG_List.Name = "uG_List";
            this.uG_List.Size = new System.Drawing.Size(947, 357);
            this.uG_List.TabIndex = 0;
            this.uG_List.Text = "帐册";
            this.uG_List.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uG_List_InitializeLayout);
            this.uG_List.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uG_List_ClickCellButton);
            // 
            // dSItemBindingSource
            // 
            this.dSItemBindingSource.DataSource = this.dSItem;
            this.dSItemBindingSource.Position = 0;
            // 
            // dSItem
            // 
            this.dSItem.DataSetName = "DSItem";
            this.dSItem.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_Item
            // 
            this.ClientSize = new System.Drawing.Size(1002, 406);
            this.Controls.Add(this.uG_List);
            this.Name = "Form_Item";
            this.Text = "海关帐册";
            this.Shown += new System.EventHandler(this.Form_Item_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.uG_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSItem)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid uG_List;
        private System.Windows.Forms.BindingSource dSItemBindingSource;
        private DSItem dSItem;
    }
}
