/*
 * Shows a customs-inventory query screen whose two-band grid is bound to a typed dataset.
 * QueryData sends the dataset's own XML schema plus the current query condition to a server method
 * and reads the returned XML back into that dataset, so the grid refreshes through data binding.
 * The constructor sets the style and condition keys, builds the layout, calls InitForm(true), and
 * only after that hides the new, delete and edit menu buttons.
 */
namespace Galaxy.Client.NORVANIX
{
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Environment.Common;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class Form_ESW_CWH : frmQueryFormBase
    {
        private IContainer components = null;
        private DS_ESW_海关库存 dS_ESW_海关库存1;
        private const string _strTableName = "vi_ESW_海关库存";
        private const string _strQueryMethod = "Galaxy.Server.NORVANIX.esw.Select_vi_esw_海关库存";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("vi_ESW_海关库存", -1);
            UltraGridColumn column = new UltraGridColumn("货号");
            UltraGridColumn column2 = new UltraGridColumn("供应商");
            UltraGridColumn column3 = new UltraGridColumn("品名");
            UltraGridColumn column4 = new UltraGridColumn("单位");
            UltraGridColumn column5 = new UltraGridColumn("帐册数量");
            UltraGridColumn column6 = new UltraGridColumn("宜家数量");
            UltraGridColumn column7 = new UltraGridColumn("报关单明细ID");
            UltraGridColumn column8 = new UltraGridColumn("商品编码");
            UltraGridColumn column9 = new UltraGridColumn("规格");
            UltraGridColumn column10 = new UltraGridColumn("入库申请号");
            UltraGridColumn column11 = new UltraGridColumn("FK_vi_ESW_海关库存_vi_ESW_海关库存_明细");
            UltraGridBand band2 = new UltraGridBand("FK_vi_ESW_海关库存_vi_ESW_海关库存_明细", 0);
            UltraGridColumn column12 = new UltraGridColumn("报关单明细ID");
            UltraGridColumn column13 = new UltraGridColumn("入库报关单明细组成ID");
            UltraGridColumn column14 = new UltraGridColumn("法定申报数量", -1, null, 0, SortIndicator.Ascending, false);
            UltraGridColumn column15 = new UltraGridColumn("入库海关条码");
            UltraGridColumn column16 = new UltraGridColumn("CSMID");
            UltraGridColumn column17 = new UltraGridColumn("进库单证日期");
            UltraGridColumn column18 = new UltraGridColumn("出库单证时间");
            UltraGridColumn column19 = new UltraGridColumn("入库帐册确认时间");
            UltraGridColumn column20 = new UltraGridColumn("入库仓库确认时间");
            UltraGridColumn column21 = new UltraGridColumn("出库帐册确认时间");
            UltraGridColumn column22 = new UltraGridColumn("出库海关条码");
            UltraGridColumn column23 = new UltraGridColumn("入库运号");
            UltraGridColumn column24 = new UltraGridColumn("出库箱号");
            UltraGridColumn column25 = new UltraGridColumn("出库申请号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.dS_ESW_海关库存1 = new DS_ESW_海关库存();
            ((ISupportInitialize)this.ultGrid).BeginInit();
            this.dS_ESW_海关库存1.BeginInit();
            base.SuspendLayout();
            this.ultGrid.DataMember = "vi_ESW_海关库存";
            this.ultGrid.DataSource = this.dS_ESW_海关库存1;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column.Header.VisiblePosition = 1;
            column2.Header.VisiblePosition = 2;
            column3.Header.VisiblePosition = 3;
            column3.Width = 150;
            column4.Header.VisiblePosition = 6;
            column4.Width = 0x70;
            column5.Header.VisiblePosition = 8;
            column6.Header.VisiblePosition = 9;
            column7.Header.Caption = "项号";
            column7.Header.VisiblePosition = 0;
            column8.Header.VisiblePosition = 5;
            column9.Header.VisiblePosition = 4;
            column10.Header.VisiblePosition = 7;
            column10.Width = 0x83;
            column11.Header.VisiblePosition = 10;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11 });
            column12.Header.Caption = "项号";
            column12.Header.VisiblePosition = 0;
            column12.Width = 0x24;
            column13.Header.VisiblePosition = 1;
            column13.Width = 0x8a;
            column14.Header.VisiblePosition = 2;
            column15.Header.VisiblePosition = 3;
            column15.Width = 0x95;
            column16.Header.VisiblePosition = 4;
            column17.Header.VisiblePosition = 5;
            column17.Hidden = true;
            column18.Header.VisiblePosition = 6;
            column19.Header.VisiblePosition = 7;
            column20.Header.VisiblePosition = 8;
            column21.Header.VisiblePosition = 9;
            column22.Header.VisiblePosition = 10;
            column22.Width = 0x87;
            column23.Header.VisiblePosition = 11;
            column23.Hidden = true;
            column24.Header.VisiblePosition = 12;
            column24.Hidden = true;
            column25.Header.VisiblePosition = 13;
            column25.Width = 0x90;
            band2.Columns.AddRange(new object[] { column12, column13, column14, column15, column16, column17, column18, column19, column20, column21, column22, column23, column24, column25 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band2);
            this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.VerticalBump;
            appearance6.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(942, 0x1f8);
            this.dS_ESW_海关库存1.DataSetName = "DS_ESW_海关库存";
            this.dS_ESW_海关库存1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3ae, 0x1f8);
            base.Name = "Form_ESW_CWH";
            this.Text = "ESW海关库存";
            ((ISupportInitialize)this.ultGrid).EndInit();
            this.dS_ESW_海关库存1.EndInit();
            base.ResumeLayout(false);
        }

        public Form_ESW_CWH()
        {
            this._strGridStyleName = "Galaxy.Server.NORVANIX.esw.Select_vi_esw_海关库存";
            this._strConditionKey = "Galaxy.Server.NORVANIX.esw.Select_vi_esw_海关库存";
            this.InitializeComponent();
            this.InitForm(true);
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this.ultGrid.DisplayLayout.Override.MinRowHeight = 0x19;
        }

        protected override void QueryData()
        {
            string resultXmlData = string.Empty;
            // Clearing first keeps rows from an earlier query out of the new result, and it leaves
            // the grid empty when the request fails.
            this.dS_ESW_海关库存1.Clear();
            ValueHelper helper = new ValueHelper();
            // Sending the dataset's schema lets the server shape its XML reply to these tables, so
            // ReadXml can load it without a separate mapping.
            helper.SetValue("dsXML", this.dS_ESW_海关库存1.GetXmlSchema());
            helper.SetValue("ConditionXML", this._strQueryCondition);
            if (RequestManagement.SendRequest(out resultXmlData, "查询信息", "Galaxy.Server.NORVANIX.esw.Select_vi_esw_海关库存", helper.GetXml(), true))
            {
                this.dS_ESW_海关库存1.ReadXml(new StringReader(resultXmlData));
                // The count in the status text comes from the grid's visible top-level rows, not
                // from the dataset's row totals.
                FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
            }
        }
    }
}
