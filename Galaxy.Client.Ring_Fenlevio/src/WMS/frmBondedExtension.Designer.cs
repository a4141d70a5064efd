namespace Galaxy.Client.Ring_Fenlevio.WMS
{
    partial class frmBondedExtension
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// <para>设计器支持所需的方法 - 不要修改此方法</para>
        /// <para>的内容使用代码编辑器修改。</para>
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BondedExtension", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业料件级货物备件号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关料号级货物备件号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关税号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计量单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币制");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("电子标签");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货物类型");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.dsBondedExtension = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.infoInventoryDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblInventoryDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblRemark = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoWareNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblWareNo = new Infragistics.Win.Misc.UltraLabel();
            this.infoCompanyCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCompanyCode = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.ultGridBondedExtension = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBondedExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoInventoryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWareNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyCode)).BeginInit();
            this.pnlDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridBondedExtension)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlDown);
            this.panel1.Controls.Add(this.pnlUp);
            this.panel1.Size = new System.Drawing.Size(1008, 597);
            this.panel1.Controls.SetChildIndex(this.pnlUp, 0);
            this.panel1.Controls.SetChildIndex(this.pnlDown, 0);
            // 
            // dsBondedExtension
            // 
            this.dsBondedExtension.DataSetName = "NewDataSet";
            this.dsBondedExtension.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn8,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17});
            this.dataTable1.TableName = "BondedExtension";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "序号";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "企业料件级货物备件号";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "海关料号级货物备件号";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "海关税号";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "中文品名";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "数量";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "计量单位";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "金额";
            this.dataColumn13.DataType = typeof(double);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "币制";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "库位";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "电子标签";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "货物类型";
            // 
            // pnlUp
            // 
            this.pnlUp.Controls.Add(this.infoInventoryDate);
            this.pnlUp.Controls.Add(this.lblInventoryDate);
            this.pnlUp.Controls.Add(this.lblRemark);
            this.pnlUp.Controls.Add(this.lblCompany);
            this.pnlUp.Controls.Add(this.infoRemark);
            this.pnlUp.Controls.Add(this.infoCompany);
            this.pnlUp.Controls.Add(this.infoWareNo);
            this.pnlUp.Controls.Add(this.lblWareNo);
            this.pnlUp.Controls.Add(this.infoCompanyCode);
            this.pnlUp.Controls.Add(this.lblCompanyCode);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Location = new System.Drawing.Point(0, 0);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(1004, 81);
            this.pnlUp.TabIndex = 3;
            // 
            // infoInventoryDate
            // 
            this.infoInventoryDate.Location = new System.Drawing.Point(852, 4);
            this.infoInventoryDate.Name = "infoInventoryDate";
            this.infoInventoryDate.ReadOnly = true;
            this.infoInventoryDate.Size = new System.Drawing.Size(142, 23);
            this.infoInventoryDate.TabIndex = 109;
            // 
            // lblInventoryDate
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lblInventoryDate.Appearance = appearance1;
            this.lblInventoryDate.Location = new System.Drawing.Point(746, 8);
            this.lblInventoryDate.Name = "lblInventoryDate";
            this.lblInventoryDate.Size = new System.Drawing.Size(100, 16);
            this.lblInventoryDate.TabIndex = 110;
            this.lblInventoryDate.Text = "生成库存日期";
            // 
            // lblRemark
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.lblRemark.Appearance = appearance2;
            this.lblRemark.Location = new System.Drawing.Point(10, 33);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(90, 20);
            this.lblRemark.TabIndex = 103;
            this.lblRemark.Text = "备注";
            // 
            // lblCompany
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.lblCompany.Appearance = appearance3;
            this.lblCompany.Location = new System.Drawing.Point(414, 6);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(90, 20);
            this.lblCompany.TabIndex = 104;
            this.lblCompany.Text = "经营单位名称";
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(106, 32);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.ReadOnly = true;
            this.infoRemark.Size = new System.Drawing.Size(888, 42);
            this.infoRemark.TabIndex = 102;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(510, 4);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(230, 23);
            this.infoCompany.TabIndex = 101;
            // 
            // infoWareNo
            // 
            this.infoWareNo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoWareNo.Location = new System.Drawing.Point(106, 3);
            this.infoWareNo.Name = "infoWareNo";
            this.infoWareNo.ReadOnly = true;
            this.infoWareNo.Size = new System.Drawing.Size(100, 23);
            this.infoWareNo.TabIndex = 99;
            // 
            // lblWareNo
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.lblWareNo.Appearance = appearance4;
            this.lblWareNo.Location = new System.Drawing.Point(10, 6);
            this.lblWareNo.Name = "lblWareNo";
            this.lblWareNo.Size = new System.Drawing.Size(90, 20);
            this.lblWareNo.TabIndex = 97;
            this.lblWareNo.Text = "非保仓库号";
            // 
            // infoCompanyCode
            // 
            this.infoCompanyCode.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoCompanyCode.Location = new System.Drawing.Point(308, 3);
            this.infoCompanyCode.Name = "infoCompanyCode";
            this.infoCompanyCode.ReadOnly = true;
            this.infoCompanyCode.Size = new System.Drawing.Size(100, 23);
            this.infoCompanyCode.TabIndex = 100;
            // 
            // lblCompanyCode
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.lblCompanyCode.Appearance = appearance5;
            this.lblCompanyCode.Location = new System.Drawing.Point(212, 6);
            this.lblCompanyCode.Name = "lblCompanyCode";
            this.lblCompanyCode.Size = new System.Drawing.Size(90, 20);
            this.lblCompanyCode.TabIndex = 98;
            this.lblCompanyCode.Text = "经营单位代码";
            // 
            // pnlDown
            // 
            this.pnlDown.Controls.Add(this.ultGridBondedExtension);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDown.Location = new System.Drawing.Point(0, 81);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(1004, 486);
            this.pnlDown.TabIndex = 4;
            // 
            // ultGridBondedExtension
            // 
            this.ultGridBondedExtension.DataMember = "BondedExtension";
            this.ultGridBondedExtension.DataSource = this.dsBondedExtension;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridBondedExtension.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 41;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 148;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 147;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 89;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 117;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 57;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 67;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 53;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 51;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 72;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 84;
            ultraGridColumn12.Header.VisiblePosition = 11;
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
            ultraGridColumn12});
            this.ultGridBondedExtension.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGridBondedExtension.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridBondedExtension.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridBondedExtension.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridBondedExtension.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ultGridBondedExtension.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridBondedExtension.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.ultGridBondedExtension.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridBondedExtension.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridBondedExtension.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridBondedExtension.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ultGridBondedExtension.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridBondedExtension.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridBondedExtension.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridBondedExtension.DisplayLayout.Override.CellAppearance = appearance13;
            this.ultGridBondedExtension.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGridBondedExtension.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridBondedExtension.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.ultGridBondedExtension.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ultGridBondedExtension.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridBondedExtension.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ultGridBondedExtension.DisplayLayout.Override.RowAppearance = appearance16;
            this.ultGridBondedExtension.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridBondedExtension.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ultGridBondedExtension.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridBondedExtension.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridBondedExtension.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridBondedExtension.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGridBondedExtension.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGridBondedExtension.Location = new System.Drawing.Point(0, 0);
            this.ultGridBondedExtension.Name = "ultGridBondedExtension";
            this.ultGridBondedExtension.Size = new System.Drawing.Size(1004, 486);
            this.ultGridBondedExtension.TabIndex = 3;
            this.ultGridBondedExtension.Text = "ultraGrid1";
            // 
            // frmBondedExtension
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 629);
            this.Name = "frmBondedExtension";
            this.Text = "保税延展";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBondedExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoInventoryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWareNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyCode)).EndInit();
            this.pnlDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGridBondedExtension)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet dsBondedExtension;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.Panel pnlDown;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridBondedExtension;
        private Infragistics.Win.Misc.UltraLabel lblRemark;
        private Infragistics.Win.Misc.UltraLabel lblCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoWareNo;
        private Infragistics.Win.Misc.UltraLabel lblWareNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyCode;
        private Infragistics.Win.Misc.UltraLabel lblCompanyCode;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoInventoryDate;
        private Infragistics.Win.Misc.UltraLabel lblInventoryDate;
    }
}
