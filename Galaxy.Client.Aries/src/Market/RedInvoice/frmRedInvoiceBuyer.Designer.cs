namespace Galaxy.Client.Aries.Market.RedInvoice
{
    public class frmRedInvoiceBuyer : frmRedInvoice
    {
        private System.ComponentModel.IContainer components = null;

        public frmRedInvoiceBuyer()
        {
            InitializeComponent();
            INITFORM("购方申请");
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
        	Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        	Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MarketRedInvoice", -1);
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbSheetID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请单ID");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbInputter = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbInputTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单时间");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbRedNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请单编号");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbSaler = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售方名称");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbSalerTax = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售方税号");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbBuyer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购买方名称");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbBuyerTax = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购买方税号");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbInvCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对应蓝票代码");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbInvNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对应蓝票号码");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbRemark = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请原因");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbSheetType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请单类型");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbOpt11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项11");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbOpt12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项12");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbOpt21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项21");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbOpt22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项22");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbMoney = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbTax = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税额");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbRed = new Infragistics.Win.UltraWinGrid.UltraGridColumn("红票已取");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbDate1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核对日期");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbDate2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("递交日期");
        	Infragistics.Win.UltraWinGrid.UltraGridColumn ugbDate3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("取回日期");
        	Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        	Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        	Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        	Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        	Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        	Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
        	Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
        	Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
        	((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// ultGrid
        	// 
        	appearance1.BackColor = System.Drawing.SystemColors.Window;
        	appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
        	this.ultGrid.DisplayLayout.Appearance = appearance1;
        	ugbSheetID.Header.VisiblePosition = 0;
        	ugbInputter.Header.VisiblePosition = 4;
        	ugbInputter.Width = 76;
        	ugbInputTime.Header.VisiblePosition = 5;
        	ugbRedNo.Header.VisiblePosition = 3;
        	ugbSaler.Header.VisiblePosition = 6;
        	ugbSalerTax.Header.VisiblePosition = 7;
        	ugbBuyer.Header.VisiblePosition = 8;
        	ugbBuyerTax.Header.VisiblePosition = 9;
        	ugbInvCode.Header.VisiblePosition = 10;
        	ugbInvNo.Header.VisiblePosition = 11;
        	ugbRemark.Header.VisiblePosition = 12;
        	ugbSheetType.Header.VisiblePosition = 1;
        	ugbSheetType.Width = 74;
        	ugbNo.Header.VisiblePosition = 16;
        	ugbNo.Width = 71;
        	ugbOpt11.Header.VisiblePosition = 19;
        	ugbOpt12.Header.VisiblePosition = 20;
        	ugbOpt21.Header.VisiblePosition = 21;
        	ugbOpt22.Header.VisiblePosition = 22;
        	ugbMoney.Header.VisiblePosition = 17;
        	ugbTax.Header.VisiblePosition = 18;
        	ugbRed.Header.VisiblePosition = 2;
        	ugbRed.Width = 61;
        	ugbDate1.Header.VisiblePosition = 13;
        	ugbDate1.Width = 70;
        	ugbDate2.Header.VisiblePosition = 14;
        	ugbDate2.Width = 73;
        	ugbDate3.Header.VisiblePosition = 15;
        	ugbDate3.Width = 79;
        	ultraGridBand1.Columns.AddRange(new object[] {
        			ugbSheetID,
        			ugbInputter,
        			ugbInputTime,
        			ugbRedNo,
        			ugbSaler,
        			ugbSalerTax,
        			ugbBuyer,
        			ugbBuyerTax,
        			ugbInvCode,
        			ugbInvNo,
        			ugbRemark,
        			ugbSheetType,
        			ugbNo,
        			ugbOpt11,
        			ugbOpt12,
        			ugbOpt21,
        			ugbOpt22,
        			ugbMoney,
        			ugbTax,
        			ugbRed,
        			ugbDate1,
        			ugbDate2,
        			ugbDate3});
        	this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
        	this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        	this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        	this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        	this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
        	this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
        	appearance2.BackColor = System.Drawing.SystemColors.Window;
        	appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
        	this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
        	appearance3.BackColor = System.Drawing.SystemColors.Highlight;
        	appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
        	this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
        	this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
        	this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
        	appearance4.BackColor = System.Drawing.SystemColors.Window;
        	this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
        	appearance5.BorderColor = System.Drawing.Color.Silver;
        	appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        	this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
        	this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        	this.ultGrid.DisplayLayout.Override.CellPadding = 0;
        	appearance6.BackColor = System.Drawing.SystemColors.Control;
        	appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
        	appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        	appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        	appearance6.BorderColor = System.Drawing.SystemColors.Window;
        	this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
        	appearance7.TextHAlignAsString = "Left";
        	this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
        	this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        	this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        	appearance8.BackColor = System.Drawing.SystemColors.Window;
        	appearance8.BorderColor = System.Drawing.Color.Silver;
        	this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
        	this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        	appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
        	this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
        	this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        	this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        	this.ultGrid.Size = new System.Drawing.Size(764, 190);
        	// 
        	// frmRedInvoiceBuyer
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(764, 296);
        	this.Name = "frmRedInvoiceBuyer";
        	this.Text = "红票申请单(购买方)";
        	((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
        	this.ResumeLayout(false);

        }
    }
}
