namespace Galaxy.Client.FreeCCC.ResearchTesting
{
    partial class frmRegisterImport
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_RecordForResearchTesting", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("免办记录ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("国检监督机构ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同协议号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报检号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("提运单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发运日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("有效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("延期日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("延期备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税则号列");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("中文品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序列号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品批号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产国");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.v_RecordForResearchTesting = new System.Data.DataTable();
            this.免办记录ID = new System.Data.DataColumn();
            this.国检监督机构ID = new System.Data.DataColumn();
            this.代理公司ID = new System.Data.DataColumn();
            this.合同协议号 = new System.Data.DataColumn();
            this.海关编号 = new System.Data.DataColumn();
            this.报检号 = new System.Data.DataColumn();
            this.提运单号 = new System.Data.DataColumn();
            this.发运日期 = new System.Data.DataColumn();
            this.进口日期 = new System.Data.DataColumn();
            this.进口备注 = new System.Data.DataColumn();
            this.有效期 = new System.Data.DataColumn();
            this.延期日期 = new System.Data.DataColumn();
            this.延期备注 = new System.Data.DataColumn();
            this.税则号列 = new System.Data.DataColumn();
            this.中文品名 = new System.Data.DataColumn();
            this.规格型号 = new System.Data.DataColumn();
            this.PartNumber = new System.Data.DataColumn();
            this.序列号 = new System.Data.DataColumn();
            this.产品批号 = new System.Data.DataColumn();
            this.货币 = new System.Data.DataColumn();
            this.金额 = new System.Data.DataColumn();
            this.原产国 = new System.Data.DataColumn();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_RecordForResearchTesting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.v_RecordForResearchTesting});
            // 
            // v_RecordForResearchTesting
            // 
            this.v_RecordForResearchTesting.Columns.AddRange(new System.Data.DataColumn[] {
            this.免办记录ID,
            this.国检监督机构ID,
            this.代理公司ID,
            this.合同协议号,
            this.海关编号,
            this.报检号,
            this.提运单号,
            this.发运日期,
            this.进口日期,
            this.进口备注,
            this.有效期,
            this.延期日期,
            this.延期备注,
            this.税则号列,
            this.中文品名,
            this.规格型号,
            this.PartNumber,
            this.序列号,
            this.产品批号,
            this.货币,
            this.金额,
            this.原产国});
            this.v_RecordForResearchTesting.TableName = "v_RecordForResearchTesting";
            // 
            // 免办记录ID
            // 
            this.免办记录ID.ColumnName = "免办记录ID";
            this.免办记录ID.DataType = typeof(int);
            // 
            // 国检监督机构ID
            // 
            this.国检监督机构ID.ColumnName = "国检监督机构ID";
            this.国检监督机构ID.DataType = typeof(int);
            // 
            // 代理公司ID
            // 
            this.代理公司ID.ColumnName = "代理公司ID";
            this.代理公司ID.DataType = typeof(int);
            // 
            // 合同协议号
            // 
            this.合同协议号.ColumnName = "合同协议号";
            // 
            // 海关编号
            // 
            this.海关编号.ColumnName = "海关编号";
            // 
            // 报检号
            // 
            this.报检号.ColumnName = "报检号";
            // 
            // 提运单号
            // 
            this.提运单号.ColumnName = "提运单号";
            // 
            // 发运日期
            // 
            this.发运日期.ColumnName = "发运日期";
            this.发运日期.DataType = typeof(System.DateTime);
            // 
            // 进口日期
            // 
            this.进口日期.ColumnName = "进口日期";
            this.进口日期.DataType = typeof(System.DateTime);
            // 
            // 进口备注
            // 
            this.进口备注.ColumnName = "进口备注";
            // 
            // 有效期
            // 
            this.有效期.ColumnName = "有效期";
            this.有效期.DataType = typeof(System.DateTime);
            // 
            // 延期日期
            // 
            this.延期日期.ColumnName = "延期日期";
            this.延期日期.DataType = typeof(System.DateTime);
            // 
            // 延期备注
            // 
            this.延期备注.ColumnName = "延期备注";
            // 
            // 税则号列
            // 
            this.税则号列.ColumnName = "税则号列";
            // 
            // 中文品名
            // 
            this.中文品名.ColumnName = "中文品名";
            // 
            // 规格型号
            // 
            this.规格型号.ColumnName = "规格型号";
            // 
            // PartNumber
            // 
            this.PartNumber.ColumnName = "PartNumber";
            // 
            // 序列号
            // 
            this.序列号.ColumnName = "序列号";
            // 
            // 产品批号
            // 
            this.产品批号.ColumnName = "产品批号";
            // 
            // 货币
            // 
            this.货币.ColumnName = "货币";
            // 
            // 金额
            // 
            this.金额.ColumnName = "金额";
            this.金额.DataType = typeof(decimal);
            // 
            // 原产国
            // 
            this.原产国.ColumnName = "原产国";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_RecordForResearchTesting";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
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
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(768, 333);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // frmRegisterImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 395);
            this.Name = "frmRegisterImport";
            this.Text = "导入";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_RecordForResearchTesting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet ds;
        private System.Data.DataTable v_RecordForResearchTesting;
        private System.Data.DataColumn 免办记录ID;
        private System.Data.DataColumn 国检监督机构ID;
        private System.Data.DataColumn 代理公司ID;
        private System.Data.DataColumn 合同协议号;
        private System.Data.DataColumn 海关编号;
        private System.Data.DataColumn 报检号;
        private System.Data.DataColumn 提运单号;
        private System.Data.DataColumn 发运日期;
        private System.Data.DataColumn 进口日期;
        private System.Data.DataColumn 进口备注;
        private System.Data.DataColumn 有效期;
        private System.Data.DataColumn 延期日期;
        private System.Data.DataColumn 延期备注;
        private System.Data.DataColumn 税则号列;
        private System.Data.DataColumn 中文品名;
        private System.Data.DataColumn 规格型号;
        private System.Data.DataColumn PartNumber;
        private System.Data.DataColumn 序列号;
        private System.Data.DataColumn 产品批号;
        private System.Data.DataColumn 货币;
        private System.Data.DataColumn 金额;
        private System.Data.DataColumn 原产国;
        protected Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
    }
}
