namespace Galaxy.Client.NebulaCommon.ForeignBill
{
    using System;
    using System.Windows.Forms;

    public class frmPayToForeignBill : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 控件变量

        #region UltraGrid 变量
        private System.Data.DataSet ds;
        private System.Data.DataTable v_PayToForeignBill;
        private System.Data.DataColumn 付汇申请单ID;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;

        #endregion

        #endregion


        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDTCategory;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAgent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;


        public frmPayToForeignBill()
        {
            InitializeComponent();
            INITForm();

        }

        public void INITForm()
        {

            _strPrimaryKey = "付汇申请单ID";
            _strRemarkCategory = string.Empty;

            // 设置Grid样式
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetGridNormalStyle(
                this.ultGrid, true, true);

            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnNumeric(this.ultGrid,
               "金额,4");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnDate(this.ultGrid,
              "预计进口日期,核销日期");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnDateTime(this.ultGrid,
              "创建时间,最后更新时间");

            Galaxy.Client.NebulaCommon.ControlExtend.ultraGridHelper.EXSetUserList(ultGrid, "创建人,最后更新人");

            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnHidden(ultGrid,
             "客户ID,代理公司ID,付汇申请类型ID,");

            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnSummary(ultGrid, true, "金额");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnAligmentToCenter(ultGrid, "创建时间,最后更新时间,创建人,最后更新人");

            Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXFromArray(this.infoDTCategory, new string[] { "预计进口日期", "核销日期", "创建时间", "最后更新时间" }, 2);
            this.infoDTCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _dtHelper = Galaxy.Client.Environment.ControlExtend.ultDateHelper.SetDateRange(null, this.infoDT1, this.infoDT2, -30);

            InitEvent();
            InitData();
        }

        private void InitEvent()
        {
            this.AddEditButton<frmPayToForeignBillEdit>();

            this.AddNewButton<frmPayToForeignBillEdit>();
        }

        private void InitData()
        {
        }


        protected override void QueryData(string id)
        {

            this._ConditionList.Clear();

            if (!string.IsNullOrWhiteSpace(this.infoDTCategory.Text))
            {
                _ConditionList.AddDate(_dtHelper, this.infoDTCategory.Text);
            }

            _ConditionList.AddControl(infoCustomer, "客户名称", true);

            _ConditionList.AddControl(infoAgent, "代理公司", true);

            DoQuery(ds, "v_PayToForeignBill", "cus.v_PayToForeignBill", "创建时间 desc", id);

        }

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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_PayToForeignBill", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付汇申请单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付汇申请类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付汇申请类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预计进口日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新时间");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.v_PayToForeignBill = new System.Data.DataTable();
            this.付汇申请单ID = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.infoDTCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoAgent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_PayToForeignBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDTCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.ultraLabel6);
            this.grpQuickQuery.Controls.Add(this.infoAgent);
            this.grpQuickQuery.Controls.Add(this.infoDTCategory);
            this.grpQuickQuery.Controls.Add(this.ultraLabel7);
            this.grpQuickQuery.Controls.Add(this.infoDT2);
            this.grpQuickQuery.Controls.Add(this.infoDT1);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_PayToForeignBill";
            this.ultGrid.DataSource = this.ds;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance11;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn5.Header.VisiblePosition = 10;
            ultraGridColumn14.Header.VisiblePosition = 11;
            ultraGridColumn15.Header.VisiblePosition = 12;
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn17.Header.VisiblePosition = 14;
            ultraGridColumn6.Header.VisiblePosition = 15;
            ultraGridColumn18.Header.VisiblePosition = 16;
            ultraGridColumn7.Header.VisiblePosition = 17;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn8,
            ultraGridColumn2,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn3,
            ultraGridColumn11,
            ultraGridColumn4,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn5,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn6,
            ultraGridColumn18,
            ultraGridColumn7});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstColumn;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance4;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.v_PayToForeignBill});
            // 
            // v_PayToForeignBill
            // 
            this.v_PayToForeignBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.付汇申请单ID,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17});
            this.v_PayToForeignBill.TableName = "v_PayToForeignBill";
            // 
            // 付汇申请单ID
            // 
            this.付汇申请单ID.ColumnName = "付汇申请单ID";
            this.付汇申请单ID.DataType = typeof(long);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "附言";
            this.dataColumn1.DataType = typeof(string);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "客户ID";
            this.dataColumn2.DataType = typeof(long);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "客户助记码";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "代理公司ID";
            this.dataColumn5.DataType = typeof(long);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "代理公司";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "付汇申请类型ID";
            this.dataColumn7.DataType = typeof(long);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "付汇申请类型";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "货币";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "金额";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "备注";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "预计进口日期";
            this.dataColumn12.DataType = typeof(System.DateTime);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "核销日期";
            this.dataColumn13.DataType = typeof(System.DateTime);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "创建人";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "创建时间";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "最后更新人";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "最后更新时间";
            this.dataColumn17.DataType = typeof(System.DateTime);
            // 
            // infoDTCategory
            // 
            this.infoDTCategory.Location = new System.Drawing.Point(6, 20);
            this.infoDTCategory.Name = "infoDTCategory";
            this.infoDTCategory.Size = new System.Drawing.Size(120, 22);
            this.infoDTCategory.TabIndex = 130;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(284, 20);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Size = new System.Drawing.Size(144, 22);
            this.infoDT2.TabIndex = 129;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(132, 20);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Size = new System.Drawing.Size(144, 22);
            this.infoDT1.TabIndex = 128;
            // 
            // infoAgent
            // 
            this.infoAgent.Location = new System.Drawing.Point(73, 48);
            this.infoAgent.Name = "infoAgent";
            this.infoAgent.Size = new System.Drawing.Size(120, 22);
            this.infoAgent.TabIndex = 151;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(13, 52);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(54, 20);
            this.ultraLabel7.TabIndex = 150;
            this.ultraLabel7.Text = "代理公司";
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(73, 76);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(120, 22);
            this.infoCustomer.TabIndex = 153;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(13, 80);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(54, 20);
            this.ultraLabel6.TabIndex = 152;
            this.ultraLabel6.Text = "客户名称";
            // 
            // frmPayToForeignBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 609);
            this.Name = "frmPayToForeignBill";
            this.Text = "付汇申请单";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_PayToForeignBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDTCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
