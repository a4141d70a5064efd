namespace Galaxy.Client.Ant
{
    partial class frmHSDeclElement
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。(frmHSDeclElement)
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("HSDeclEle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcGZCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税则号列");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcGoodsName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商品名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcGoodsRemark = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcVersion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("版本号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcDeclElement15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申报要素15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dcFlag15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标志15");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dtHSDeclEle = new System.Data.DataTable();
            this.dcHSCode = new System.Data.DataColumn();
            this.dcProductName = new System.Data.DataColumn();
            this.dcRemark = new System.Data.DataColumn();
            this.dcVersion = new System.Data.DataColumn();
            this.dcDeclEle1 = new System.Data.DataColumn();
            this.dcFlag1 = new System.Data.DataColumn();
            this.dcDeclEle2 = new System.Data.DataColumn();
            this.dcFlag2 = new System.Data.DataColumn();
            this.dcDeclEle3 = new System.Data.DataColumn();
            this.dcFlag3 = new System.Data.DataColumn();
            this.dcDeclEle4 = new System.Data.DataColumn();
            this.dcFlag4 = new System.Data.DataColumn();
            this.dcDeclEle5 = new System.Data.DataColumn();
            this.dcFlag5 = new System.Data.DataColumn();
            this.dcDeclEle6 = new System.Data.DataColumn();
            this.dcFlag6 = new System.Data.DataColumn();
            this.dcDeclEle7 = new System.Data.DataColumn();
            this.dcFlag7 = new System.Data.DataColumn();
            this.dcDeclEle8 = new System.Data.DataColumn();
            this.dcFlag8 = new System.Data.DataColumn();
            this.dcDeclEle9 = new System.Data.DataColumn();
            this.dcFlag9 = new System.Data.DataColumn();
            this.dcDeclEle10 = new System.Data.DataColumn();
            this.dcFlag10 = new System.Data.DataColumn();
            this.dcDeclEle11 = new System.Data.DataColumn();
            this.dcFlag11 = new System.Data.DataColumn();
            this.dcDeclEle12 = new System.Data.DataColumn();
            this.dcFlag12 = new System.Data.DataColumn();
            this.dcDeclEle13 = new System.Data.DataColumn();
            this.dcFlag13 = new System.Data.DataColumn();
            this.dcDeclEle14 = new System.Data.DataColumn();
            this.dcFlag14 = new System.Data.DataColumn();
            this.dcDeclEle15 = new System.Data.DataColumn();
            this.dcFlag15 = new System.Data.DataColumn();
            this.lblHSCode = new Infragistics.Win.Misc.UltraLabel();
            this.infoHSCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHSDeclEle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoHSCode);
            this.grpQuickQuery.Controls.Add(this.lblHSCode);
            this.grpQuickQuery.Size = new System.Drawing.Size(784, 56);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            dcGZCode.Header.VisiblePosition = 0;
            dcGoodsName.Header.VisiblePosition = 1;
            dcGoodsName.Width = 131;
            dcGoodsRemark.Header.VisiblePosition = 2;
            dcGoodsRemark.Width = 134;
            dcVersion.Header.VisiblePosition = 3;
            dcDeclElement.Header.VisiblePosition = 4;
            dcDeclElement.Width = 78;
            dcFlag.Header.VisiblePosition = 5;
            dcFlag.Width = 53;
            dcDeclElement2.Header.VisiblePosition = 6;
            dcDeclElement2.Width = 78;
            dcFlag2.Header.VisiblePosition = 7;
            dcFlag2.Width = 53;
            dcDeclElement3.Header.VisiblePosition = 8;
            dcDeclElement3.Width = 78;
            dcFlag3.Header.VisiblePosition = 9;
            dcFlag3.Width = 53;
            dcDeclElement4.Header.VisiblePosition = 10;
            dcDeclElement4.Width = 78;
            dcFlag4.Header.VisiblePosition = 11;
            dcFlag4.Width = 53;
            dcDeclElement5.Header.VisiblePosition = 12;
            dcDeclElement5.Width = 78;
            dcFlag5.Header.VisiblePosition = 13;
            dcFlag5.Width = 53;
            dcDeclElement6.Header.VisiblePosition = 14;
            dcDeclElement6.Width = 78;
            dcFlag6.Header.VisiblePosition = 15;
            dcFlag6.Width = 53;
            dcDeclElement7.Header.VisiblePosition = 16;
            dcDeclElement7.Width = 78;
            dcFlag7.Header.VisiblePosition = 17;
            dcFlag7.Width = 53;
            dcDeclElement8.Header.VisiblePosition = 18;
            dcDeclElement8.Width = 78;
            dcFlag8.Header.VisiblePosition = 19;
            dcFlag8.Width = 53;
            dcDeclElement9.Header.VisiblePosition = 20;
            dcDeclElement9.Width = 78;
            dcFlag9.Header.VisiblePosition = 21;
            dcFlag9.Width = 53;
            dcDeclElement10.Header.VisiblePosition = 22;
            dcDeclElement10.Width = 78;
            dcFlag10.Header.VisiblePosition = 23;
            dcFlag10.Width = 53;
            dcDeclElement11.Header.VisiblePosition = 24;
            dcDeclElement11.Width = 78;
            dcFlag11.Header.VisiblePosition = 25;
            dcFlag11.Width = 53;
            dcDeclElement12.Header.VisiblePosition = 26;
            dcDeclElement12.Width = 78;
            dcFlag12.Header.VisiblePosition = 27;
            dcFlag12.Width = 53;
            dcDeclElement13.Header.VisiblePosition = 28;
            dcDeclElement13.Width = 78;
            dcFlag13.Header.VisiblePosition = 29;
            dcFlag13.Width = 53;
            dcDeclElement14.Header.VisiblePosition = 30;
            dcDeclElement14.Width = 78;
            dcFlag14.Header.VisiblePosition = 31;
            dcFlag14.Width = 53;
            dcDeclElement15.Header.VisiblePosition = 32;
            dcDeclElement15.Width = 78;
            dcFlag15.Header.VisiblePosition = 33;
            dcFlag15.Width = 53;
            ultraGridBand1.Columns.AddRange(new object[] {
            dcGZCode,
            dcGoodsName,
            dcGoodsRemark,
            dcVersion,
            dcDeclElement,
            dcFlag,
            dcDeclElement2,
            dcFlag2,
            dcDeclElement3,
            dcFlag3,
            dcDeclElement4,
            dcFlag4,
            dcDeclElement5,
            dcFlag5,
            dcDeclElement6,
            dcFlag6,
            dcDeclElement7,
            dcFlag7,
            dcDeclElement8,
            dcFlag8,
            dcDeclElement9,
            dcFlag9,
            dcDeclElement10,
            dcFlag10,
            dcDeclElement11,
            dcFlag11,
            dcDeclElement12,
            dcFlag12,
            dcDeclElement13,
            dcFlag13,
            dcDeclElement14,
            dcFlag14,
            dcDeclElement15,
            dcFlag15});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstColumn;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 99);
            this.ultGrid.Size = new System.Drawing.Size(784, 510);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtHSDeclEle});
            // 
            // dtHSDeclEle
            // 
            this.dtHSDeclEle.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcHSCode,
            this.dcProductName,
            this.dcRemark,
            this.dcVersion,
            this.dcDeclEle1,
            this.dcFlag1,
            this.dcDeclEle2,
            this.dcFlag2,
            this.dcDeclEle3,
            this.dcFlag3,
            this.dcDeclEle4,
            this.dcFlag4,
            this.dcDeclEle5,
            this.dcFlag5,
            this.dcDeclEle6,
            this.dcFlag6,
            this.dcDeclEle7,
            this.dcFlag7,
            this.dcDeclEle8,
            this.dcFlag8,
            this.dcDeclEle9,
            this.dcFlag9,
            this.dcDeclEle10,
            this.dcFlag10,
            this.dcDeclEle11,
            this.dcFlag11,
            this.dcDeclEle12,
            this.dcFlag12,
            this.dcDeclEle13,
            this.dcFlag13,
            this.dcDeclEle14,
            this.dcFlag14,
            this.dcDeclEle15,
            this.dcFlag15});
            this.dtHSDeclEle.TableName = "HSDeclEle";
            // 
            // dcHSCode
            // 
            this.dcHSCode.Caption = "税则号列";
            this.dcHSCode.ColumnName = "税则号列";
            // 
            // dcProductName
            // 
            this.dcProductName.Caption = "商品名称";
            this.dcProductName.ColumnName = "商品名称";
            // 
            // dcRemark
            // 
            this.dcRemark.Caption = "备注";
            this.dcRemark.ColumnName = "备注";
            // 
            // dcVersion
            // 
            this.dcVersion.Caption = "版本号";
            this.dcVersion.ColumnName = "版本号";
            this.dcVersion.DataType = typeof(System.DateTime);
            // 
            // dcDeclEle1
            // 
            this.dcDeclEle1.Caption = "申报要素1";
            this.dcDeclEle1.ColumnName = "申报要素1";
            // 
            // dcFlag1
            // 
            this.dcFlag1.Caption = "标志1";
            this.dcFlag1.ColumnName = "标志1";
            // 
            // dcDeclEle2
            // 
            this.dcDeclEle2.Caption = "申报要素2";
            this.dcDeclEle2.ColumnName = "申报要素2";
            // 
            // dcFlag2
            // 
            this.dcFlag2.Caption = "标志2";
            this.dcFlag2.ColumnName = "标志2";
            // 
            // dcDeclEle3
            // 
            this.dcDeclEle3.Caption = "申报要素3";
            this.dcDeclEle3.ColumnName = "申报要素3";
            // 
            // dcFlag3
            // 
            this.dcFlag3.Caption = "标志3";
            this.dcFlag3.ColumnName = "标志3";
            // 
            // dcDeclEle4
            // 
            this.dcDeclEle4.Caption = "申报要素4";
            this.dcDeclEle4.ColumnName = "申报要素4";
            // 
            // dcFlag4
            // 
            this.dcFlag4.Caption = "标志4";
            this.dcFlag4.ColumnName = "标志4";
            // 
            // dcDeclEle5
            // 
            this.dcDeclEle5.Caption = "申报要素5";
            this.dcDeclEle5.ColumnName = "申报要素5";
            // 
            // dcFlag5
            // 
            this.dcFlag5.Caption = "标志5";
            this.dcFlag5.ColumnName = "标志5";
            // 
            // dcDeclEle6
            // 
            this.dcDeclEle6.Caption = "申报要素6";
            this.dcDeclEle6.ColumnName = "申报要素6";
            // 
            // dcFlag6
            // 
            this.dcFlag6.Caption = "标志6";
            this.dcFlag6.ColumnName = "标志6";
            // 
            // dcDeclEle7
            // 
            this.dcDeclEle7.Caption = "申报要素7";
            this.dcDeclEle7.ColumnName = "申报要素7";
            // 
            // dcFlag7
            // 
            this.dcFlag7.Caption = "标志7";
            this.dcFlag7.ColumnName = "标志7";
            // 
            // dcDeclEle8
            // 
            this.dcDeclEle8.Caption = "申报要素8";
            this.dcDeclEle8.ColumnName = "申报要素8";
            // 
            // dcFlag8
            // 
            this.dcFlag8.Caption = "标志8";
            this.dcFlag8.ColumnName = "标志8";
            // 
            // dcDeclEle9
            // 
            this.dcDeclEle9.Caption = "申报要素9";
            this.dcDeclEle9.ColumnName = "申报要素9";
            // 
            // dcFlag9
            // 
            this.dcFlag9.Caption = "标志9";
            this.dcFlag9.ColumnName = "标志9";
            // 
            // dcDeclEle10
            // 
            this.dcDeclEle10.Caption = "申报要素10";
            this.dcDeclEle10.ColumnName = "申报要素10";
            // 
            // dcFlag10
            // 
            this.dcFlag10.Caption = "标志10";
            this.dcFlag10.ColumnName = "标志10";
            // 
            // dcDeclEle11
            // 
            this.dcDeclEle11.Caption = "申报要素11";
            this.dcDeclEle11.ColumnName = "申报要素11";
            // 
            // dcFlag11
            // 
            this.dcFlag11.Caption = "标志11";
            this.dcFlag11.ColumnName = "标志11";
            // 
            // dcDeclEle12
            // 
            this.dcDeclEle12.Caption = "申报要素12";
            this.dcDeclEle12.ColumnName = "申报要素12";
            // 
            // dcFlag12
            // 
            this.dcFlag12.Caption = "标志12";
            this.dcFlag12.ColumnName = "标志12";
            // 
            // dcDeclEle13
            // 
            this.dcDeclEle13.Caption = "申报要素13";
            this.dcDeclEle13.ColumnName = "申报要素13";
            // 
            // dcFlag13
            // 
            this.dcFlag13.Caption = "标志13";
            this.dcFlag13.ColumnName = "标志13";
            // 
            // dcDeclEle14
            // 
            this.dcDeclEle14.Caption = "申报要素14";
            this.dcDeclEle14.ColumnName = "申报要素14";
            // 
            // dcFlag14
            // 
            this.dcFlag14.Caption = "标志14";
            this.dcFlag14.ColumnName = "标志14";
            // 
            // dcDeclEle15
            // 
            this.dcDeclEle15.Caption = "申报要素15";
            this.dcDeclEle15.ColumnName = "申报要素15";
            // 
            // dcFlag15
            // 
            this.dcFlag15.Caption = "标志15";
            this.dcFlag15.ColumnName = "标志15";
            // 
            // lblHSCode
            // 
            this.lblHSCode.Location = new System.Drawing.Point(12, 24);
            this.lblHSCode.Name = "lblHSCode";
            this.lblHSCode.Size = new System.Drawing.Size(69, 18);
            this.lblHSCode.TabIndex = 12;
            this.lblHSCode.Text = "税则号列";
            // 
            // infoHSCode
            // 
            this.infoHSCode.Location = new System.Drawing.Point(87, 20);
            this.infoHSCode.Name = "infoHSCode";
            this.infoHSCode.ReadOnly = true;
            this.infoHSCode.Size = new System.Drawing.Size(143, 22);
            this.infoHSCode.TabIndex = 541;
            // 
            // frmHSDeclElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 609);
            this.Name = "frmHSDeclElement";
            this.Text = "海关申报要素";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHSDeclEle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary> 
        /// DataSet NewDataSet。
        /// </summary>
        private System.Data.DataSet ds;

        private System.Data.DataTable dtHSDeclEle;

        private System.Data.DataColumn dcHSCode;

        private Infragistics.Win.Misc.UltraLabel lblHSCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSCode;
        private System.Data.DataColumn dcProductName;

        private System.Data.DataColumn dcRemark;

        private System.Data.DataColumn dcVersion;

        private System.Data.DataColumn dcDeclEle1;

        /// <summary> 
        /// DataColumn dcFlag1。
        /// </summary>
        private System.Data.DataColumn dcFlag1;

        /// <summary> 
        /// DataColumn dcDeclEle2。
        /// </summary>
        private System.Data.DataColumn dcDeclEle2;

        /// <summary> 
        /// DataColumn dcFlag2。
        /// </summary>
        private System.Data.DataColumn dcFlag2;

        /// <summary> 
        /// DataColumn dcDeclEle3。
        /// </summary>
        private System.Data.DataColumn dcDeclEle3;

        /// <summary> 
        /// DataColumn dcFlag3。
        /// </summary>
        private System.Data.DataColumn dcFlag3;

        /// <summary> 
        /// DataColumn dcDeclEle4。
        /// </summary>
        private System.Data.DataColumn dcDeclEle4;

        /// <summary> 
        /// DataColumn dcFlag4。
        /// </summary>
        private System.Data.DataColumn dcFlag4;

        /// <summary> 
        /// DataColumn dcDeclEle5。
        /// </summary>
        private System.Data.DataColumn dcDeclEle5;

        /// <summary> 
        /// DataColumn dcFlag5。
        /// </summary>
        private System.Data.DataColumn dcFlag5;

        /// <summary> 
        /// DataColumn dcDeclEle6。
        /// </summary>
        private System.Data.DataColumn dcDeclEle6;

        /// <summary> 
        /// DataColumn dcFlag6。
        /// </summary>
        private System.Data.DataColumn dcFlag6;

        /// <summary> 
        /// DataColumn dcDeclEle7。
        /// </summary>
        private System.Data.DataColumn dcDeclEle7;

        /// <summary> 
        /// DataColumn dcFlag7。
        /// </summary>
        private System.Data.DataColumn dcFlag7;

        /// <summary> 
        /// DataColumn dcDeclEle8。
        /// </summary>
        private System.Data.DataColumn dcDeclEle8;

        /// <summary> 
        /// DataColumn dcFlag8。
        /// </summary>
        private System.Data.DataColumn dcFlag8;

        /// <summary> 
        /// DataColumn dcDeclEle9。
        /// </summary>
        private System.Data.DataColumn dcDeclEle9;

        /// <summary> 
        /// DataColumn dcFlag9。
        /// </summary>
        private System.Data.DataColumn dcFlag9;

        /// <summary> 
        /// DataColumn dcDeclEle10。
        /// </summary>
        private System.Data.DataColumn dcDeclEle10;

        /// <summary> 
        /// DataColumn dcFlag10。
        /// </summary>
        private System.Data.DataColumn dcFlag10;

        /// <summary> 
        /// DataColumn dcDeclEle11。
        /// </summary>
        private System.Data.DataColumn dcDeclEle11;

        /// <summary> 
        /// DataColumn dcFlag11。
        /// </summary>
        private System.Data.DataColumn dcFlag11;

        /// <summary> 
        /// DataColumn dcDeclEle12。
        /// </summary>
        private System.Data.DataColumn dcDeclEle12;

        /// <summary> 
        /// DataColumn dcFlag12。
        /// </summary>
        private System.Data.DataColumn dcFlag12;

        /// <summary> 
        /// DataColumn dcDeclEle13。
        /// </summary>
        private System.Data.DataColumn dcDeclEle13;

        /// <summary> 
        /// DataColumn dcFlag13。
        /// </summary>
        private System.Data.DataColumn dcFlag13;

        /// <summary> 
        /// DataColumn dcDeclEle14。
        /// </summary>
        private System.Data.DataColumn dcDeclEle14;

        /// <summary> 
        /// DataColumn dcFlag14。
        /// </summary>
        private System.Data.DataColumn dcFlag14;

        /// <summary> 
        /// DataColumn dcDeclEle15。
        /// </summary>
        private System.Data.DataColumn dcDeclEle15;

        /// <summary> 
        /// DataColumn dcFlag15。
        /// </summary>
        private System.Data.DataColumn dcFlag15;
    }
}
