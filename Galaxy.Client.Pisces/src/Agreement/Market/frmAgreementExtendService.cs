/*
 * Specializes the base agreement form for one business category: the constructor passes that
 * category to INITFORM and sets the window caption, Dispose frees designer components before the
 * base form, and InitializeComponent lays out the grid's agreement band with its columns, widths
 * and display order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Galaxy.Client.Pisces.Agreement.Market
{
	public class frmAgreementExtendService : frmAgreement	
	{
		public frmAgreementExtendService()
		{
			// The category is passed first, so the caption set on the next line replaces whatever
			// Text INITFORM leaves behind.
			INITFORM(CONST.BusinessCategory.市场_延伸服务);
			Text = "延伸服务协议";
		}	
		protected override void Dispose( bool disposing ) 
		{
			// components stays null unless the designer adds container-owned components, so the
			// null check avoids a NullReferenceException on close.
			if( disposing	&&	(components	!=	null) )
			{
				components.Dispose();
			}
			// Always runs, even when disposing is false, so the base form releases its own
			// resources.
			base.Dispose	(	disposing	);
		}

		//Required	designer	variable.
		private System.ComponentModel.IContainer components = null;

		//NOTE:	The	follow	ing	procedure	is required	by	the	Windows	Form Designer
		//It	can	be modif	ied	using	the	Windows	Form Designer.	
		//Do	not	modify	it using	the	code	editor.
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("协议", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn gcolAgreementId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn gcolName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
			Infragistics.Win.UltraWinGrid.UltraGridColumn gcolSNameFather = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议起始日期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议结束日期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新日期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn gcolMemo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
			Infragistics.Win.UltraWinGrid.UltraGridColumn gcolOperator = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户协议编号");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司协议编号");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
			Infragistics.Win.UltraWinGrid.UltraGridColumn gcolAgreementEndTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止日期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止原因");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议评审流转编号");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认日期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人部门");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算方式");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费率or定额");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托年度");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托资格认定");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托联合年检");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托流转税补贴");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托企业所得税补贴");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托个人所得税补贴");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财政补贴");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一般年检");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联合年检");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇算清缴");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("纳税申报");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("培训服务");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("服务费");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column346 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人");
			Infragistics.Win.UltraWinGrid.UltraGridColumn gcolInvoicer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票人");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票周期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算周期");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("信用等级");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column570 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMS邮寄信息");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Column609 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票张数限额");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.grpQuickQuery.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// grpQuickQuery
			// 
			this.grpQuickQuery.Size = new System.Drawing.Size(820, 78);
			// 
			// ultGrid
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultGrid.DisplayLayout.Appearance = appearance1;
			gcolAgreementId.Header.VisiblePosition = 0;
			gcolAgreementId.Width = 52;
			gcolName.Header.VisiblePosition = 3;
			gcolName.Width = 139;
			gcolSNameFather.Header.VisiblePosition = 18;
			gcolSNameFather.Width = 67;
			Column4.Header.VisiblePosition = 4;
			Column4.Width = 87;
			Column5.Header.VisiblePosition = 5;
			Column5.Width = 88;
			Column16.Header.VisiblePosition = 15;
			Column16.Width = 78;
			gcolMemo.Header.VisiblePosition = 1;
			gcolOperator.Header.VisiblePosition = 6;
			gcolOperator.Width = 58;
			Column28.Header.VisiblePosition = 8;
			Column28.Width = 87;
			Column29.Header.VisiblePosition = 9;
			Column29.Width = 87;
			Column30.Header.VisiblePosition = 10;
			gcolAgreementEndTime.Header.VisiblePosition = 11;
			Column33.Header.VisiblePosition = 12;
			Column44.Header.VisiblePosition = 13;
			Column44.Width = 111;
			Column46.Header.VisiblePosition = 14;
			Column46.Width = 50;
			Column47.Header.VisiblePosition = 16;
			Column47.Width = 52;
			Column48.Header.VisiblePosition = 17;
			Column48.Width = 82;
			Column67.Header.VisiblePosition = 7;
			Column67.Width = 74;
			Column71.Header.VisiblePosition = 2;
			Column71.Width = 68;
			Column72.Header.VisiblePosition = 19;
			Column331.Header.VisiblePosition = 20;
			Column332.Header.VisiblePosition = 21;
			Column333.Header.VisiblePosition = 22;
			Column334.Header.VisiblePosition = 23;
			Column335.Header.VisiblePosition = 24;
			Column336.Header.VisiblePosition = 25;
			Column337.Header.VisiblePosition = 26;
			Column338.Header.VisiblePosition = 27;
			Column339.Header.VisiblePosition = 28;
			Column340.Header.VisiblePosition = 29;
			Column341.Header.VisiblePosition = 30;
			Column342.Header.VisiblePosition = 31;
			Column343.Header.VisiblePosition = 32;
			Column344.Header.VisiblePosition = 33;
			Column345.Header.VisiblePosition = 34;
			Column346.Header.VisiblePosition = 35;
			gcolInvoicer.Header.VisiblePosition = 36;
			Column348.Header.VisiblePosition = 37;
			Column349.Header.VisiblePosition = 38;
			Column350.Header.VisiblePosition = 39;
			Column570.Header.VisiblePosition = 40;
			Column609.Header.VisiblePosition = 41;
			ultraGridBand1.Columns.AddRange(new object[] {
            gcolAgreementId,
            gcolName,
            gcolSNameFather,
            Column4,
            Column5,
            Column16,
            gcolMemo,
            gcolOperator,
            Column28,
            Column29,
            Column30,
            gcolAgreementEndTime,
            Column33,
            Column44,
            Column46,
            Column47,
            Column48,
            Column67,
            Column71,
            Column72,
            Column331,
            Column332,
            Column333,
            Column334,
            Column335,
            Column336,
            Column337,
            Column338,
            Column339,
            Column340,
            Column341,
            Column342,
            Column343,
            Column344,
            Column345,
            Column346,
            gcolInvoicer,
            Column348,
            Column349,
            Column350,
            Column570,
            Column609});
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
			this.ultGrid.Size = new System.Drawing.Size(820, 373);
			// 
			// frmAgreementExtendService
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(820, 451);
			this.Name = "frmAgreementExtendService";
			this.Text = "延伸服务协议";
			this.grpQuickQuery.ResumeLayout(false);
			this.grpQuickQuery.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
			this.ResumeLayout(false);

		}

	}
}
