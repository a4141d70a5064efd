/*
 * Shows trade-fee agreements in a WinForms form built on frmAgreement, which supplies the grid and
 * quick-query group. The constructor runs InitializeComponent, then the base INITFORM with the
 * trade-fee business category. InitializeComponent sets up one band named 协议 with 42 columns,
 * their display order and widths, and the grid's appearance, inside suspend/resume calls. Columns
 * bind by their key strings, so the keys matter, not the variable names.
 */
using Galaxy.Base;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Pisces.Agreement.Market
{
    /// <summary>
    /// <para>类： 交易费协议</para>
    /// </summary>
    public class frmAgreementTrade : frmAgreement
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 类初始化code
        /// <para>类： 交易费协议</para>
        /// </summary>
        public frmAgreementTrade()
        {
            //该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
            // INITFORM comes from the base class and runs after InitializeComponent, so the grid
            // and the query group it works on already exist; the meaning of the argument 1 is not
            // shown here.
            INITFORM(CONST.BusinessCategory.市场_交易费);
        }
        /// <summary>
        /// 清理所有正在使用的资源。 
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 True；否则为 False。</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing check keeps managed components from being touched during finalization;
            // components stays null unless the designer adds some.
            if (disposing && (components != null))
            {
                // InitializeComponent never creates the container, so this line runs only once
                // designer code assigns one.
                components.Dispose();
            }
            // The base Dispose always runs, releasing the grid and query group the base class
            // owns.
            base.Dispose(disposing);
        }

        #region Y2U设计器支持所需的方法 - 不要使用code编辑器修改
        /// <summary>
        /// Y2U设计器支持所需的方法 - 不要使用code编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("协议", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn 协议ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 客户名称 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 所属公司ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 协议起始日期 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 协议结束日期 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议结束日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 更新日期 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 附言 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 经办人ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 客户协议编号 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 公司协议编号 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 备注 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 合同终止日期 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 合同终止原因 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 协议评审流转编号 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议评审流转编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 更新人ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn M确认人ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn M确认日期 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 经办人部门ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 客户编码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 客户ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 结算方式 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 费率定额 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费率or定额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 委托年度 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托年度");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 委托资格认定 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托资格认定");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 委托联合年检 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托联合年检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 委托流转税补贴 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托流转税补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 委托企业所得税补贴 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托企业所得税补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 委托个人所得税补贴 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托个人所得税补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 财政补贴 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财政补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 一般年检 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一般年检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 联合年检 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联合年检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 汇算清缴 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇算清缴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 纳税申报 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("纳税申报");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 培训服务 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("培训服务");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 服务费 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("服务费");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 责任人 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 开票人 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 开票周期 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票周期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 结算周期 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算周期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 信用等级 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("信用等级");
            Infragistics.Win.UltraWinGrid.UltraGridColumn EMS邮寄信息 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMS邮寄信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 开票张数限额 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票张数限额");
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
            this.grpQuickQuery.Size = new System.Drawing.Size(1004, 78);
            // 
            // ultGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            协议ID.Header.VisiblePosition = 0;
            协议ID.Width = 52;
            客户名称.Header.VisiblePosition = 3;
            客户名称.Width = 139;
            所属公司ID.Header.VisiblePosition = 18;
            所属公司ID.Width = 67;
            协议起始日期.Header.VisiblePosition = 4;
            协议起始日期.Width = 87;
            协议结束日期.Header.VisiblePosition = 5;
            协议结束日期.Width = 88;
            更新日期.Header.VisiblePosition = 15;
            更新日期.Width = 78;
            附言.Header.VisiblePosition = 1;
            经办人ID.Header.VisiblePosition = 6;
            经办人ID.Width = 58;
            客户协议编号.Header.VisiblePosition = 8;
            客户协议编号.Width = 87;
            公司协议编号.Header.VisiblePosition = 9;
            公司协议编号.Width = 87;
            备注.Header.VisiblePosition = 10;
            合同终止日期.Header.VisiblePosition = 11;
            合同终止原因.Header.VisiblePosition = 12;
            协议评审流转编号.Header.VisiblePosition = 13;
            协议评审流转编号.Width = 111;
            更新人ID.Header.VisiblePosition = 14;
            更新人ID.Width = 50;
            M确认人ID.Header.VisiblePosition = 16;
            M确认人ID.Width = 52;
            M确认日期.Header.VisiblePosition = 17;
            M确认日期.Width = 82;
            经办人部门ID.Header.VisiblePosition = 7;
            经办人部门ID.Width = 74;
            客户编码.Header.VisiblePosition = 2;
            客户编码.Width = 68;
            客户ID.Header.VisiblePosition = 19;
            结算方式.Header.VisiblePosition = 20;
            费率定额.Header.VisiblePosition = 21;
            委托年度.Header.VisiblePosition = 22;
            委托资格认定.Header.VisiblePosition = 23;
            委托联合年检.Header.VisiblePosition = 24;
            委托流转税补贴.Header.VisiblePosition = 25;
            委托企业所得税补贴.Header.VisiblePosition = 26;
            委托个人所得税补贴.Header.VisiblePosition = 27;
            财政补贴.Header.VisiblePosition = 28;
            一般年检.Header.VisiblePosition = 29;
            联合年检.Header.VisiblePosition = 30;
            汇算清缴.Header.VisiblePosition = 31;
            纳税申报.Header.VisiblePosition = 32;
            培训服务.Header.VisiblePosition = 33;
            服务费.Header.VisiblePosition = 34;
            责任人.Header.VisiblePosition = 35;
            开票人.Header.VisiblePosition = 36;
            开票周期.Header.VisiblePosition = 37;
            结算周期.Header.VisiblePosition = 38;
            信用等级.Header.VisiblePosition = 39;
            EMS邮寄信息.Header.VisiblePosition = 40;
            开票张数限额.Header.VisiblePosition = 41;
            ultraGridBand1.Columns.AddRange(new object[] {
            协议ID,
            客户名称,
            所属公司ID,
            协议起始日期,
            协议结束日期,
            更新日期,
            附言,
            经办人ID,
            客户协议编号,
            公司协议编号,
            备注,
            合同终止日期,
            合同终止原因,
            协议评审流转编号,
            更新人ID,
            M确认人ID,
            M确认日期,
            经办人部门ID,
            客户编码,
            客户ID,
            结算方式,
            费率定额,
            委托年度,
            委托资格认定,
            委托联合年检,
            委托流转税补贴,
            委托企业所得税补贴,
            委托个人所得税补贴,
            财政补贴,
            一般年检,
            联合年检,
            汇算清缴,
            纳税申报,
            培训服务,
            服务费,
            责任人,
            开票人,
            开票周期,
            结算周期,
            信用等级,
            EMS邮寄信息,
            开票张数限额});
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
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
            this.ultGrid.Size = new System.Drawing.Size(1004, 434);
            // 
            // frmAgreementTrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 512);
            this.Name = "frmAgreementTrade";
            this.Text = "交易费协议";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
