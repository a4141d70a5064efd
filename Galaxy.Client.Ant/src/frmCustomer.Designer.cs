namespace Galaxy.Client.Ant
{
    partial class frmCustomer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Customer", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否有效");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("统一社会信用代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("纳税人识别号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增票地址电话");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("增票开户行及账号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对应登录公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对应登录公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新时间");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.infoCustomerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomerPName = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerPName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ds = new System.Data.DataSet();
            this.dtCustomer = new System.Data.DataTable();
            this.dcCustomerID = new System.Data.DataColumn();
            this.dcCustomerName = new System.Data.DataColumn();
            this.dcCustomerPinyin = new System.Data.DataColumn();
            this.dcValidate = new System.Data.DataColumn();
            this.dcCreditCode = new System.Data.DataColumn();
            this.dcHSCode = new System.Data.DataColumn();
            this.dcTaxNo = new System.Data.DataColumn();
            this.dcVATAddTel = new System.Data.DataColumn();
            this.dcVATBankAccount = new System.Data.DataColumn();
            this.dcCompanyID = new System.Data.DataColumn();
            this.dcCompany = new System.Data.DataColumn();
            this.dcCreateUserID = new System.Data.DataColumn();
            this.dcCreateTime = new System.Data.DataColumn();
            this.dcUpdateUserID = new System.Data.DataColumn();
            this.dcUpdateTime = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCustomerPName);
            this.grpQuickQuery.Controls.Add(this.lblCustomerPName);
            this.grpQuickQuery.Controls.Add(this.infoCustomerName);
            this.grpQuickQuery.Controls.Add(this.lblCustomerName);
            this.grpQuickQuery.Size = new System.Drawing.Size(784, 56);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 85;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 225;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 75;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 152;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 159;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 156;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 161;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 178;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 114;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 196;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 130;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 134;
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
            ultraGridColumn15});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AutoFill;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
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
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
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
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 99);
            this.ultGrid.Size = new System.Drawing.Size(784, 510);
            // 
            // infoCustomerName
            // 
            this.infoCustomerName.Location = new System.Drawing.Point(80, 20);
            this.infoCustomerName.Name = "infoCustomerName";
            this.infoCustomerName.Size = new System.Drawing.Size(143, 22);
            this.infoCustomerName.TabIndex = 545;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Location = new System.Drawing.Point(12, 24);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(62, 18);
            this.lblCustomerName.TabIndex = 544;
            this.lblCustomerName.Text = "客户名称";
            // 
            // lblCustomerPName
            // 
            this.lblCustomerPName.Location = new System.Drawing.Point(247, 24);
            this.lblCustomerPName.Name = "lblCustomerPName";
            this.lblCustomerPName.Size = new System.Drawing.Size(67, 18);
            this.lblCustomerPName.TabIndex = 544;
            this.lblCustomerPName.Text = "客户助记码";
            // 
            // infoCustomerPName
            // 
            this.infoCustomerPName.Location = new System.Drawing.Point(320, 20);
            this.infoCustomerPName.Name = "infoCustomerPName";
            this.infoCustomerPName.Size = new System.Drawing.Size(143, 22);
            this.infoCustomerPName.TabIndex = 545;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCustomer});
            // 
            // dtCustomer
            // 
            this.dtCustomer.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcCustomerID,
            this.dcCustomerName,
            this.dcCustomerPinyin,
            this.dcValidate,
            this.dcCreditCode,
            this.dcHSCode,
            this.dcTaxNo,
            this.dcVATAddTel,
            this.dcVATBankAccount,
            this.dcCompanyID,
            this.dcCompany,
            this.dcCreateUserID,
            this.dcCreateTime,
            this.dcUpdateUserID,
            this.dcUpdateTime});
            this.dtCustomer.TableName = "Customer";
            // 
            // dcCustomerID
            // 
            this.dcCustomerID.Caption = "客户ID";
            this.dcCustomerID.ColumnName = "客户ID";
            this.dcCustomerID.DataType = typeof(int);
            // 
            // dcCustomerName
            // 
            this.dcCustomerName.Caption = "客户名称";
            this.dcCustomerName.ColumnName = "客户名称";
            // 
            // dcCustomerPinyin
            // 
            this.dcCustomerPinyin.Caption = "客户助记码";
            this.dcCustomerPinyin.ColumnName = "客户助记码";
            // 
            // dcValidate
            // 
            this.dcValidate.Caption = "是否有效";
            this.dcValidate.ColumnName = "是否有效";
            this.dcValidate.DataType = typeof(bool);
            // 
            // dcCreditCode
            // 
            this.dcCreditCode.Caption = "统一社会信用代码";
            this.dcCreditCode.ColumnName = "统一社会信用代码";
            // 
            // dcHSCode
            // 
            this.dcHSCode.Caption = "海关编码";
            this.dcHSCode.ColumnName = "海关编码";
            // 
            // dcTaxNo
            // 
            this.dcTaxNo.Caption = "纳税人识别号";
            this.dcTaxNo.ColumnName = "纳税人识别号";
            // 
            // dcVATAddTel
            // 
            this.dcVATAddTel.Caption = "增票地址电话";
            this.dcVATAddTel.ColumnName = "增票地址电话";
            // 
            // dcVATBankAccount
            // 
            this.dcVATBankAccount.Caption = "增票开户行及账号";
            this.dcVATBankAccount.ColumnName = "增票开户行及账号";
            // 
            // dcCompanyID
            // 
            this.dcCompanyID.Caption = "对应登录公司ID";
            this.dcCompanyID.ColumnName = "对应登录公司ID";
            this.dcCompanyID.DataType = typeof(int);
            // 
            // dcCompany
            // 
            this.dcCompany.Caption = "对应登录公司";
            this.dcCompany.ColumnName = "对应登录公司";
            // 
            // dcCreateUserID
            // 
            this.dcCreateUserID.Caption = "创建人";
            this.dcCreateUserID.ColumnName = "创建人";
            this.dcCreateUserID.DataType = typeof(int);
            // 
            // dcCreateTime
            // 
            this.dcCreateTime.Caption = "创建时间";
            this.dcCreateTime.ColumnName = "创建时间";
            this.dcCreateTime.DataType = typeof(System.DateTime);
            // 
            // dcUpdateUserID
            // 
            this.dcUpdateUserID.Caption = "最后更新人";
            this.dcUpdateUserID.ColumnName = "最后更新人";
            this.dcUpdateUserID.DataType = typeof(int);
            // 
            // dcUpdateTime
            // 
            this.dcUpdateTime.Caption = "最后更新时间";
            this.dcUpdateTime.ColumnName = "最后更新时间";
            this.dcUpdateTime.DataType = typeof(System.DateTime);
            // 
            // frmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 609);
            this.Name = "frmCustomer";
            this.Text = "客户信息";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
