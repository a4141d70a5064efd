/*
 * Subclasses the payment-request form frmBusinessPay. InitializeComponent lays out and styles the
 * v_BusinessPay band of ultGrid (column order, widths and hidden ID columns), and the constructor
 * then calls INITFORM with "exp".
 */
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;


namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
	/// 付款申请
	/// </summary>
	public class frmBusinessPayExp : frmBusinessPay
	{
		#region Member Variables
		
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null; the null check in Dispose
		/// allows for that.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#endregion
		

		#region 初始化部份

        public frmBusinessPayExp()
        {
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
            // Runs after InitializeComponent, so the grid layout is already in place when INITFORM
            // runs.
            INITFORM("exp");
        }

        
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Called whether or not disposing is true, so the base form always gets its own
			// cleanup.
			base.Dispose( disposing );
		}

       #region Windows 窗体设计器生成的代码

		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_BusinessPay", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款申请ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支出类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支出类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付项目ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付方式ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn378 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn380 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn468 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款帐号ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn889 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款银行");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn890 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款帐号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn536 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn537 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn538 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn604 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn542 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("垫款金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn549 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("未支付金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn551 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("支付摘要");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn552 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("期望支付日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn554 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn582 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn583 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn585 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请部门ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn586 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn588 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn589 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn944 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核流转编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn591 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn599 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn600 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn601 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款单审核人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn602 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn603 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("状态");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1008 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同转移");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1022 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("凭证编号");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Size = new System.Drawing.Size(1264, 107);
            // 
            // ultGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn287.Header.VisiblePosition = 0;
            ultraGridColumn287.Width = 79;
            ultraGridColumn289.Header.VisiblePosition = 1;
            ultraGridColumn289.Width = 52;
            ultraGridColumn300.Header.VisiblePosition = 29;
            ultraGridColumn300.Width = 14;
            ultraGridColumn301.Header.VisiblePosition = 30;
            ultraGridColumn301.Width = 86;
            ultraGridColumn303.Header.VisiblePosition = 2;
            ultraGridColumn303.Hidden = true;
            ultraGridColumn305.Header.VisiblePosition = 3;
            ultraGridColumn305.Width = 90;
            ultraGridColumn313.Header.VisiblePosition = 4;
            ultraGridColumn313.Hidden = true;
            ultraGridColumn314.Header.VisiblePosition = 5;
            ultraGridColumn314.Width = 91;
            ultraGridColumn315.Header.VisiblePosition = 6;
            ultraGridColumn315.Width = 54;
            ultraGridColumn316.Header.VisiblePosition = 7;
            ultraGridColumn316.Width = 151;
            ultraGridColumn317.Header.VisiblePosition = 8;
            ultraGridColumn317.Hidden = true;
            ultraGridColumn343.Header.VisiblePosition = 9;
            ultraGridColumn343.Hidden = true;
            ultraGridColumn344.Header.VisiblePosition = 10;
            ultraGridColumn344.Width = 94;
            ultraGridColumn348.Header.VisiblePosition = 11;
            ultraGridColumn348.Hidden = true;
            ultraGridColumn349.Header.VisiblePosition = 12;
            ultraGridColumn350.Header.VisiblePosition = 13;
            ultraGridColumn350.Hidden = true;
            ultraGridColumn352.Header.VisiblePosition = 14;
            ultraGridColumn377.Header.VisiblePosition = 15;
            ultraGridColumn377.Hidden = true;
            ultraGridColumn378.Header.VisiblePosition = 16;
            ultraGridColumn380.Header.VisiblePosition = 17;
            ultraGridColumn380.Hidden = true;
            ultraGridColumn468.Header.VisiblePosition = 18;
            ultraGridColumn468.Hidden = true;
            ultraGridColumn889.Header.VisiblePosition = 27;
            ultraGridColumn889.Width = 66;
            ultraGridColumn890.Header.VisiblePosition = 28;
            ultraGridColumn890.Width = 66;
            ultraGridColumn536.Header.VisiblePosition = 20;
            ultraGridColumn536.Width = 51;
            ultraGridColumn537.Header.VisiblePosition = 21;
            ultraGridColumn537.Width = 64;
            ultraGridColumn538.Header.VisiblePosition = 19;
            ultraGridColumn604.Header.VisiblePosition = 22;
            ultraGridColumn604.Width = 87;
            ultraGridColumn542.Header.VisiblePosition = 23;
            ultraGridColumn542.Width = 87;
            ultraGridColumn549.Header.VisiblePosition = 24;
            ultraGridColumn549.Width = 98;
            ultraGridColumn551.Header.VisiblePosition = 26;
            ultraGridColumn552.Header.VisiblePosition = 25;
            ultraGridColumn554.Header.VisiblePosition = 31;
            ultraGridColumn582.Header.VisiblePosition = 32;
            ultraGridColumn582.Hidden = true;
            ultraGridColumn583.Header.VisiblePosition = 33;
            ultraGridColumn583.Width = 65;
            ultraGridColumn585.Header.VisiblePosition = 34;
            ultraGridColumn585.Hidden = true;
            ultraGridColumn586.Header.VisiblePosition = 35;
            ultraGridColumn586.Width = 70;
            ultraGridColumn588.Header.VisiblePosition = 36;
            ultraGridColumn588.Width = 73;
            ultraGridColumn589.Header.VisiblePosition = 39;
            ultraGridColumn944.Header.VisiblePosition = 40;
            ultraGridColumn591.Header.VisiblePosition = 41;
            ultraGridColumn591.Hidden = true;
            ultraGridColumn599.Header.VisiblePosition = 37;
            ultraGridColumn599.Width = 60;
            ultraGridColumn600.Header.VisiblePosition = 38;
            ultraGridColumn600.Width = 79;
            ultraGridColumn601.Header.VisiblePosition = 42;
            ultraGridColumn601.Hidden = true;
            ultraGridColumn602.Header.VisiblePosition = 43;
            ultraGridColumn602.Hidden = true;
            ultraGridColumn603.Header.VisiblePosition = 44;
            ultraGridColumn603.Width = 58;
            ultraGridColumn1008.Header.VisiblePosition = 45;
            ultraGridColumn1022.Header.VisiblePosition = 46;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn287,
            ultraGridColumn289,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn303,
            ultraGridColumn305,
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315,
            ultraGridColumn316,
            ultraGridColumn317,
            ultraGridColumn343,
            ultraGridColumn344,
            ultraGridColumn348,
            ultraGridColumn349,
            ultraGridColumn350,
            ultraGridColumn352,
            ultraGridColumn377,
            ultraGridColumn378,
            ultraGridColumn380,
            ultraGridColumn468,
            ultraGridColumn889,
            ultraGridColumn890,
            ultraGridColumn536,
            ultraGridColumn537,
            ultraGridColumn538,
            ultraGridColumn604,
            ultraGridColumn542,
            ultraGridColumn549,
            ultraGridColumn551,
            ultraGridColumn552,
            ultraGridColumn554,
            ultraGridColumn582,
            ultraGridColumn583,
            ultraGridColumn585,
            ultraGridColumn586,
            ultraGridColumn588,
            ultraGridColumn589,
            ultraGridColumn944,
            ultraGridColumn591,
            ultraGridColumn599,
            ultraGridColumn600,
            ultraGridColumn601,
            ultraGridColumn602,
            ultraGridColumn603,
            ultraGridColumn1008,
            ultraGridColumn1022});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance14.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance5;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1264, 460);
            // 
            // frmBusinessPayExp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 567);
            this.Name = "frmBusinessPayExp";
            this.Text = "出口付款申请";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

       #endregion
    }
}
