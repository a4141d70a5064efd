namespace Galaxy.Client.NebulaCommon.Consult
{
    partial class frmFormsImportMaterialNo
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Forms", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("物料号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("证书编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("证书名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("导入结果");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选择");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_fm_CustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.lb_fm_ConsultCustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.tb_fm_CustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_fm_ConsultCustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXlsFile)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fm_CustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fm_ConsultCustomerID)).BeginInit();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.tb_fm_CustomerID);
            this.panelQuery.Controls.Add(this.ultraLabel1);
            this.panelQuery.Controls.Add(this.tb_fm_ConsultCustomerID);
            this.panelQuery.Controls.Add(this.ultraLabel2);
            this.panelQuery.Size = new System.Drawing.Size(1063, 77);
            this.panelQuery.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.panelQuery.Controls.SetChildIndex(this.tb_fm_ConsultCustomerID, 0);
            this.panelQuery.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.panelQuery.Controls.SetChildIndex(this.tb_fm_CustomerID, 0);
            this.panelQuery.Controls.SetChildIndex(this.label1, 0);
            this.panelQuery.Controls.SetChildIndex(this.btnLoadXlsFile, 0);
            this.panelQuery.Controls.SetChildIndex(this.infoXlsFile, 0);
            this.panelQuery.Controls.SetChildIndex(this.btnVerifyStopWhenError, 0);
            this.panelQuery.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Width = 181;
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Width = 238;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 304;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 84;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 214;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand1.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.PrefixWithEmptyCell;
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 77);
            this.ultGrid.Size = new System.Drawing.Size(1063, 416);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(749, 16);
            // 
            // btnVerifyStopWhenError
            // 
            this.btnVerifyStopWhenError.Location = new System.Drawing.Point(681, 16);
            this.btnVerifyStopWhenError.Click += new System.EventHandler(this.btnVerifyStopWhenError_Click);
            // 
            // infoXlsFile
            // 
            this.infoXlsFile.BackColor = System.Drawing.SystemColors.Control;
            this.infoXlsFile.Location = new System.Drawing.Point(69, 16);
            this.infoXlsFile.Size = new System.Drawing.Size(527, 22);
            // 
            // btnLoadXlsFile
            // 
            this.btnLoadXlsFile.Location = new System.Drawing.Point(613, 16);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 16);
            this.label1.Size = new System.Drawing.Size(54, 20);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(1067, 523);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn1,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn10,
            this.dataColumn12});
            this.dataTable1.TableName = "Forms";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "零件号";
            this.dataColumn0.ColumnName = "物料号";
            this.dataColumn0.Prefix = "PartNo";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "备注";
            this.dataColumn1.ColumnName = "备注";
            this.dataColumn1.Prefix = "HSNo";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "证书编号";
            this.dataColumn4.ColumnName = "证书编号";
            this.dataColumn4.Prefix = "CertNo";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "证书名称";
            this.dataColumn5.ColumnName = "证书名称";
            this.dataColumn5.Prefix = "CertName";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "导入结果";
            this.dataColumn10.Prefix = "Result";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "选择";
            this.dataColumn12.DataType = typeof(bool);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(829, 103);
            this.panel2.TabIndex = 2;
            // 
            // lb_fm_CustomerID
            // 
            this.lb_fm_CustomerID.Location = new System.Drawing.Point(12, 20);
            this.lb_fm_CustomerID.Name = "lb_fm_CustomerID";
            this.lb_fm_CustomerID.Size = new System.Drawing.Size(51, 23);
            this.lb_fm_CustomerID.TabIndex = 257;
            this.lb_fm_CustomerID.Text = "客户";
            // 
            // lb_fm_ConsultCustomerID
            // 
            this.lb_fm_ConsultCustomerID.Location = new System.Drawing.Point(321, 16);
            this.lb_fm_ConsultCustomerID.Name = "lb_fm_ConsultCustomerID";
            this.lb_fm_ConsultCustomerID.Size = new System.Drawing.Size(76, 23);
            this.lb_fm_ConsultCustomerID.TabIndex = 258;
            this.lb_fm_ConsultCustomerID.Text = "咨询客户";
            // 
            // tb_fm_CustomerID
            // 
            this.tb_fm_CustomerID.Location = new System.Drawing.Point(69, 44);
            this.tb_fm_CustomerID.Name = "tb_fm_CustomerID";
            this.tb_fm_CustomerID.Size = new System.Drawing.Size(236, 22);
            this.tb_fm_CustomerID.TabIndex = 525;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(9, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(51, 23);
            this.ultraLabel1.TabIndex = 523;
            this.ultraLabel1.Tag = "Customer";
            this.ultraLabel1.Text = "客户";
            // 
            // tb_fm_ConsultCustomerID
            // 
            this.tb_fm_ConsultCustomerID.Location = new System.Drawing.Point(380, 45);
            this.tb_fm_ConsultCustomerID.Name = "tb_fm_ConsultCustomerID";
            this.tb_fm_ConsultCustomerID.Size = new System.Drawing.Size(216, 22);
            this.tb_fm_ConsultCustomerID.TabIndex = 526;
            this.tb_fm_ConsultCustomerID.Visible = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(318, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(76, 23);
            this.ultraLabel2.TabIndex = 524;
            this.ultraLabel2.Tag = "Consult";
            this.ultraLabel2.Text = "咨询客户";
            this.ultraLabel2.Visible = false;
            // 
            // frmFormsImportMaterialNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 555);
            this.Name = "frmFormsImportMaterialNo";
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXlsFile)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fm_CustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fm_ConsultCustomerID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn10;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lb_fm_CustomerID;
        private Infragistics.Win.Misc.UltraLabel lb_fm_ConsultCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_fm_CustomerID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_fm_ConsultCustomerID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Data.DataColumn dataColumn12;
    }
}
