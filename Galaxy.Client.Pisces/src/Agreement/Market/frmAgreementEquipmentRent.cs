/*
 * Shows equipment-rental agreements in a grid on the shared agreement form. InitializeComponent
 * defines one band of 42 columns with display positions, widths and appearances. The constructor
 * then hands this form's business category to INITFORM.
 */
namespace Galaxy.Client.Pisces.Agreement.Market {
    /// <summary>
    /// 设备租赁协议
    /// </summary>
    public class frmAgreementEquipmentRent : frmAgreement {
        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmAgreementEquipmentRent() {
            InitializeComponent();
            // Runs after InitializeComponent, so the grid band and columns defined here already
            // exist when the shared agreement setup runs.
            INITFORM(CONST.BusinessCategory.市场_设备租赁);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            // Always reached, so base resources are released in both paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column display order comes from VisiblePosition, which runs 0 to 41, not from the order
        /// passed to AddRange. Layout stays suspended until the EndInit and ResumeLayout calls at
        /// the end.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("协议", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcManageCompanyName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCompanyShortName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcbeginDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议起始日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcendDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议结束日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcUpdateTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcRemark = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcLinkMan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCustomerAgreementNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCompanyAgreementNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司协议编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcNote = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcEndDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcEndType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议终止原因");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcReviewHandled = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议评审流转编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcUpdateMan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcConfirmMan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcConfirmDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcLinkManDepartment = new Infragistics.Win.UltraWinGrid.UltraGridColumn("经办人部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCustomerNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCustomerID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSettleMethodName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算方式");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSettleMethodDetail = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费率or定额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcconsignreview = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托年度");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcconsignreviewsection = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托资格认定");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcconsigncheck = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托联合年检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcconsignsupportsection = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托流转税补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcconsigncorporateincomesupportsection = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托企业所得税补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcconsignpersonincomesupportsection = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托个人所得税补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcfinacesubsidy = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财政补贴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcannualcheck = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一般年检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcjnttotalcheck = new Infragistics.Win.UltraWinGrid.UltraGridColumn("联合年检");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugctotalsettlement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇算清缴");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugclastyeartaxdeclaration = new Infragistics.Win.UltraWinGrid.UltraGridColumn("纳税申报");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcconsignpeixun = new Infragistics.Win.UltraWinGrid.UltraGridColumn("培训服务");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcconsignservicefee = new Infragistics.Win.UltraWinGrid.UltraGridColumn("服务费");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPrincipalName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("责任人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPersonInCharge = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBillingPeriodName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票周期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSettleCycle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结算周期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCustomerCreditName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("信用等级");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTransportCompanyName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMS邮寄信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UGCInvoiceQuotaName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票张数限额");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Size = new System.Drawing.Size(843, 78);
            // 
            // ultGrid
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance14;
            ugcID.Header.VisiblePosition = 0;
            ugcID.Width = 52;
            ugcManageCompanyName.Header.VisiblePosition = 3;
            ugcManageCompanyName.Width = 139;
            ugcCompanyShortName.Header.VisiblePosition = 18;
            ugcCompanyShortName.Width = 67;
            ugcbeginDate.Header.VisiblePosition = 4;
            ugcbeginDate.Width = 87;
            ugcendDate.Header.VisiblePosition = 5;
            ugcendDate.Width = 88;
            ugcUpdateTime.Header.VisiblePosition = 15;
            ugcUpdateTime.Width = 78;
            ugcRemark.Header.VisiblePosition = 1;
            ugcLinkMan.Header.VisiblePosition = 6;
            ugcLinkMan.Width = 58;
            ugcCustomerAgreementNumber.Header.VisiblePosition = 8;
            ugcCustomerAgreementNumber.Width = 87;
            ugcCompanyAgreementNumber.Header.VisiblePosition = 9;
            ugcCompanyAgreementNumber.Width = 87;
            ugcNote.Header.VisiblePosition = 10;
            ugcEndDate.Header.VisiblePosition = 11;
            ugcEndType.Header.VisiblePosition = 12;
            ugcReviewHandled.Header.VisiblePosition = 13;
            ugcReviewHandled.Width = 111;
            ugcUpdateMan.Header.VisiblePosition = 14;
            ugcUpdateMan.Width = 50;
            ugcConfirmMan.Header.VisiblePosition = 16;
            ugcConfirmMan.Width = 52;
            ugcConfirmDate.Header.VisiblePosition = 17;
            ugcConfirmDate.Width = 82;
            ugcLinkManDepartment.Header.VisiblePosition = 7;
            ugcLinkManDepartment.Width = 74;
            ugcCustomerNumber.Header.VisiblePosition = 2;
            ugcCustomerNumber.Width = 68;
            ugcCustomerID.Header.VisiblePosition = 19;
            ugcSettleMethodName.Header.VisiblePosition = 20;
            ugcSettleMethodDetail.Header.VisiblePosition = 21;
            ugcconsignreview.Header.VisiblePosition = 22;
            ugcconsignreviewsection.Header.VisiblePosition = 23;
            ugcconsigncheck.Header.VisiblePosition = 24;
            ugcconsignsupportsection.Header.VisiblePosition = 25;
            ugcconsigncorporateincomesupportsection.Header.VisiblePosition = 26;
            ugcconsignpersonincomesupportsection.Header.VisiblePosition = 27;
            ugcfinacesubsidy.Header.VisiblePosition = 28;
            ugcannualcheck.Header.VisiblePosition = 29;
            ugcjnttotalcheck.Header.VisiblePosition = 30;
            ugctotalsettlement.Header.VisiblePosition = 31;
            ugclastyeartaxdeclaration.Header.VisiblePosition = 32;
            ugcconsignpeixun.Header.VisiblePosition = 33;
            ugcconsignservicefee.Header.VisiblePosition = 34;
            ugcPrincipalName.Header.VisiblePosition = 35;
            ugcPersonInCharge.Header.VisiblePosition = 36;
            ugcBillingPeriodName.Header.VisiblePosition = 37;
            ugcSettleCycle.Header.VisiblePosition = 38;
            ugcCustomerCreditName.Header.VisiblePosition = 39;
            ugcTransportCompanyName.Header.VisiblePosition = 40;
            UGCInvoiceQuotaName.Header.VisiblePosition = 41;
            ultraGridBand1.Columns.AddRange(new object[] {
            ugcID,
            ugcManageCompanyName,
            ugcCompanyShortName,
            ugcbeginDate,
            ugcendDate,
            ugcUpdateTime,
            ugcRemark,
            ugcLinkMan,
            ugcCustomerAgreementNumber,
            ugcCompanyAgreementNumber,
            ugcNote,
            ugcEndDate,
            ugcEndType,
            ugcReviewHandled,
            ugcUpdateMan,
            ugcConfirmMan,
            ugcConfirmDate,
            ugcLinkManDepartment,
            ugcCustomerNumber,
            ugcCustomerID,
            ugcSettleMethodName,
            ugcSettleMethodDetail,
            ugcconsignreview,
            ugcconsignreviewsection,
            ugcconsigncheck,
            ugcconsignsupportsection,
            ugcconsigncorporateincomesupportsection,
            ugcconsignpersonincomesupportsection,
            ugcfinacesubsidy,
            ugcannualcheck,
            ugcjnttotalcheck,
            ugctotalsettlement,
            ugclastyeartaxdeclaration,
            ugcconsignpeixun,
            ugcconsignservicefee,
            ugcPrincipalName,
            ugcPersonInCharge,
            ugcBillingPeriodName,
            ugcSettleCycle,
            ugcCustomerCreditName,
            ugcTransportCompanyName,
            UGCInvoiceQuotaName});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance60;
            appearance61.BackColor = System.Drawing.SystemColors.Highlight;
            appearance61.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance61;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance63;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance11.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance64;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance65;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(843, 338);
            // 
            // frmAgreementEquipmentRent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 416);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmAgreementEquipmentRent";
            this.Text = "设备租赁协议";
            grpQuickQuery.ResumeLayout(false);
            grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ultGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
