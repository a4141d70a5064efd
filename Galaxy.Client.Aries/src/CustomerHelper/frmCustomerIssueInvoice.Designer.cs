namespace Galaxy.Client.Aries.CustomerHelper {
    partial class frmCustomerIssueInvoice {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("服务业发票", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("凭证导出人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("凭证导出日期");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infoInvoiceCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.optInvoiceDT = new System.Windows.Forms.RadioButton();
            this.optAppDT = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoConfirm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(894, 508);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn4,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn19,
            this.dataColumn20});
            this.dataTable1.TableName = "服务业发票";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "发票ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "所属公司";
            this.dataColumn2.ColumnName = "所属公司简称";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "申请人";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "申请日期";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "发票金额";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "部门";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "备注";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "业务类型";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "发票号码";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "附言";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "应收ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "审核人";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "审核日期";
            this.dataColumn14.DataType = typeof(System.DateTime);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "开票日期";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "凭证导出人";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "凭证导出日期";
            this.dataColumn20.DataType = typeof(System.DateTime);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance21;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 15;
            ultraGridColumn2.Width = 64;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 181;
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn4.Width = 53;
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn5.Width = 65;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 16;
            ultraGridColumn7.Width = 47;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 149;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Width = 121;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Width = 66;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 44;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Width = 54;
            ultraGridColumn13.Header.VisiblePosition = 10;
            ultraGridColumn13.Width = 66;
            ultraGridColumn14.Header.VisiblePosition = 11;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.Width = 71;
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn16.Width = 78;
            ultraGridColumn17.Header.VisiblePosition = 14;
            ultraGridColumn17.Width = 91;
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
            ultraGridColumn17});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 66);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(890, 412);
            this.ultGrid.TabIndex = 4;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoInvoiceCategory);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.chkDT);
            this.panel2.Controls.Add(this.optInvoiceDT);
            this.panel2.Controls.Add(this.optAppDT);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtInvoiceNo);
            this.panel2.Controls.Add(this.infoDT2);
            this.panel2.Controls.Add(this.infoDT1);
            this.panel2.Controls.Add(this.infoConfirm);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(890, 66);
            this.panel2.TabIndex = 3;
            // 
            // infoInvoiceCategory
            // 
            this.infoInvoiceCategory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoInvoiceCategory.Location = new System.Drawing.Point(694, 9);
            this.infoInvoiceCategory.Name = "infoInvoiceCategory";
            this.infoInvoiceCategory.Size = new System.Drawing.Size(112, 22);
            this.infoInvoiceCategory.TabIndex = 332;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(633, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 21);
            this.label1.TabIndex = 331;
            this.label1.Text = "发票类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(14, 11);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 330;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // optInvoiceDT
            // 
            this.optInvoiceDT.AutoSize = true;
            this.optInvoiceDT.Location = new System.Drawing.Point(32, 24);
            this.optInvoiceDT.Name = "optInvoiceDT";
            this.optInvoiceDT.Size = new System.Drawing.Size(73, 17);
            this.optInvoiceDT.TabIndex = 329;
            this.optInvoiceDT.Text = "开票日期";
            this.optInvoiceDT.UseVisualStyleBackColor = true;
            // 
            // optAppDT
            // 
            this.optAppDT.AutoSize = true;
            this.optAppDT.Checked = true;
            this.optAppDT.Location = new System.Drawing.Point(32, 9);
            this.optAppDT.Name = "optAppDT";
            this.optAppDT.Size = new System.Drawing.Size(73, 17);
            this.optAppDT.TabIndex = 328;
            this.optAppDT.TabStop = true;
            this.optAppDT.Text = "申请日期";
            this.optAppDT.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(244, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 21);
            this.label3.TabIndex = 327;
            this.label3.Text = "发票号码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInvoiceNo
            // 
            appearance53.BackColor = System.Drawing.Color.White;
            this.txtInvoiceNo.Appearance = appearance53;
            this.txtInvoiceNo.BackColor = System.Drawing.Color.White;
            this.txtInvoiceNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvoiceNo.Location = new System.Drawing.Point(307, 9);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(119, 22);
            this.txtInvoiceNo.TabIndex = 326;
            // 
            // infoDT2
            // 
            this.infoDT2.DateTime = new System.DateTime(2012, 6, 19, 0, 0, 0, 0);
            this.infoDT2.Location = new System.Drawing.Point(111, 36);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new System.Drawing.Size(114, 22);
            this.infoDT2.TabIndex = 325;
            this.infoDT2.Value = new System.DateTime(2012, 6, 19, 0, 0, 0, 0);
            // 
            // infoDT1
            // 
            this.infoDT1.DateTime = new System.DateTime(2012, 6, 19, 0, 0, 0, 0);
            this.infoDT1.Location = new System.Drawing.Point(111, 8);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new System.Drawing.Size(114, 22);
            this.infoDT1.TabIndex = 324;
            this.infoDT1.Value = new System.DateTime(2012, 6, 19, 0, 0, 0, 0);
            // 
            // infoConfirm
            // 
            this.infoConfirm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoConfirm.Location = new System.Drawing.Point(499, 9);
            this.infoConfirm.Name = "infoConfirm";
            this.infoConfirm.Size = new System.Drawing.Size(112, 22);
            this.infoConfirm.TabIndex = 323;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(438, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 21);
            this.label4.TabIndex = 322;
            this.label4.Text = "审核状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmCustomerIssueInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 540);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = true;
            this.Name = "frmCustomerIssueInvoice";
            this.Text = "发票";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoConfirm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }





        #endregion

        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkDT;
        private System.Windows.Forms.RadioButton optInvoiceDT;
        private System.Windows.Forms.RadioButton optAppDT;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInvoiceNo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoConfirm;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoInvoiceCategory;
        private System.Windows.Forms.Label label1;

    }
}
