namespace Galaxy.Client.Garvetor.Common
{
partial class frmSelectContract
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
    #region 组件设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Contract", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额USD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额CNY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务员");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("类别");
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
            infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            chkDT = new System.Windows.Forms.CheckBox();
            label5 = new System.Windows.Forms.Label();
            infoDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            infoDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            label3 = new System.Windows.Forms.Label();
            ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ds = new Galaxy.Client.Garvetor.Common.dsCommon();
            panel2 = new System.Windows.Forms.Panel();
            infoAmountSelected = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            label4 = new System.Windows.Forms.Label();
            infoCompanyContratorNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            infoBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)infoCompany).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoDateTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoDateFrom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ds).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)infoAmountSelected).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoCompanyContratorNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoCustomer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoBusinessCategory).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(ultGrid);
            panel1.Controls.Add(panel2);
            panel1.Size = new System.Drawing.Size(894, 540);
            panel1.Controls.SetChildIndex(panel2, 0);
            panel1.Controls.SetChildIndex(ultGrid, 0);
            // 
            // infoCompany
            // 
            infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            infoCompany.Location = new System.Drawing.Point(72, 43);
            infoCompany.Name = "infoCompany";
            infoCompany.Size = new System.Drawing.Size(175, 22);
            infoCompany.TabIndex = 2;
            // 
            // chkDT
            // 
            chkDT.AutoSize = true;
            chkDT.Checked = true;
            chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDT.Location = new System.Drawing.Point(261, 16);
            chkDT.Name = "chkDT";
            chkDT.Size = new System.Drawing.Size(74, 17);
            chkDT.TabIndex = 362;
            chkDT.Text = "合同日期";
            chkDT.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(13, 47);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(55, 13);
            label5.TabIndex = 360;
            label5.Text = "所属公司";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDateTo
            // 
#pragma warning disable CS0436 // 类型冲突: 导入的类型“DateTime”与另一个导入的类型“DateTime”冲突，将使用在此程序集(作为 'ultraWinEditors')中定义的类型。
            infoDateTo.DateTime = new System.DateTime(2014, 1, 17, 0, 0, 0, 0);
#pragma warning restore CS0436 // 类型冲突: 导入的类型“DateTime”与另一个导入的类型“DateTime”冲突，将使用在此程序集(作为 'ultraWinEditors')中定义的类型。
            infoDateTo.Location = new System.Drawing.Point(339, 43);
            infoDateTo.Name = "infoDateTo";
            infoDateTo.Size = new System.Drawing.Size(118, 22);
            infoDateTo.TabIndex = 4;
#pragma warning disable CS0436 // 类型冲突: 导入的类型“DateTime”与另一个导入的类型“DateTime”冲突，将使用在此程序集(作为 'ultraWinEditors')中定义的类型。
            infoDateTo.Value = new System.DateTime(2014, 1, 17, 0, 0, 0, 0);
#pragma warning restore CS0436 // 类型冲突: 导入的类型“DateTime”与另一个导入的类型“DateTime”冲突，将使用在此程序集(作为 'ultraWinEditors')中定义的类型。
                                                                                                                                                                             // 
                                                                                                                                                                             // infoDateFrom
                                                                                                                                                                             // 
#pragma warning disable CS0436 // 类型冲突: 导入的类型“DateTime”与另一个导入的类型“DateTime”冲突，将使用在此程序集(作为 'ultraWinEditors')中定义的类型。
            infoDateFrom.DateTime = new System.DateTime(2014, 1, 17, 0, 0, 0, 0);
#pragma warning restore CS0436 // 类型冲突: 导入的类型“DateTime”与另一个导入的类型“DateTime”冲突，将使用在此程序集(作为 'ultraWinEditors')中定义的类型。
            infoDateFrom.Location = new System.Drawing.Point(339, 14);
            infoDateFrom.Name = "infoDateFrom";
            infoDateFrom.Size = new System.Drawing.Size(118, 22);
            infoDateFrom.TabIndex = 3;
#pragma warning disable CS0436 // 类型冲突: 导入的类型“DateTime”与另一个导入的类型“DateTime”冲突，将使用在此程序集(作为 'ultraWinEditors')中定义的类型。
            infoDateFrom.Value = new System.DateTime(2014, 1, 17, 0, 0, 0, 0);
#pragma warning restore CS0436 // 类型冲突: 导入的类型“DateTime”与另一个导入的类型“DateTime”冲突，将使用在此程序集(作为 'ultraWinEditors')中定义的类型。
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(37, 16);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(31, 13);
            label3.TabIndex = 356;
            label3.Text = "客户";
            label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultGrid
            // 
            ultGrid.DataMember = "v_Contract";
            ultGrid.DataSource = ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 112;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 15;
            ultraGridColumn3.Width = 140;
            ultraGridColumn4.Header.VisiblePosition = 16;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 180;
            ultraGridColumn6.Header.VisiblePosition = 17;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 18;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Width = 72;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Width = 122;
            ultraGridColumn10.Header.VisiblePosition = 14;
            ultraGridColumn10.Width = 84;
            ultraGridColumn11.Header.VisiblePosition = 19;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Width = 55;
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridColumn14.Width = 82;
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn16.Width = 81;
            ultraGridColumn17.Header.VisiblePosition = 20;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn18.Width = 60;
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 11;
            ultraGridColumn20.Width = 56;
            ultraGridColumn21.Header.VisiblePosition = 12;
            ultraGridColumn21.Width = 83;
            ultraGridColumn22.Header.VisiblePosition = 13;
            ultraGridColumn22.Width = 77;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10, ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15, ultraGridColumn16, ultraGridColumn17, ultraGridColumn18, ultraGridColumn19, ultraGridColumn20, ultraGridColumn21, ultraGridColumn22, ultraGridColumn23 });
            ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            ultGrid.Location = new System.Drawing.Point(0, 76);
            ultGrid.Name = "ultGrid";
            ultGrid.Size = new System.Drawing.Size(890, 432);
            ultGrid.TabIndex = 0;
            ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            ds.DataSetName = "dsCommon";
            ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            panel2.Controls.Add(infoAmountSelected);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(infoCompanyContratorNo);
            panel2.Controls.Add(infoCustomer);
            panel2.Controls.Add(infoBusinessCategory);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(infoCompany);
            panel2.Controls.Add(infoDateFrom);
            panel2.Controls.Add(chkDT);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(infoDateTo);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(890, 76);
            panel2.TabIndex = 22;
            // 
            // infoAmountSelected
            // 
            infoAmountSelected.Location = new System.Drawing.Point(702, 43);
            infoAmountSelected.Name = "infoAmountSelected";
            infoAmountSelected.ReadOnly = true;
            infoAmountSelected.Size = new System.Drawing.Size(104, 22);
            infoAmountSelected.TabIndex = 366;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(699, 18);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(111, 13);
            label4.TabIndex = 365;
            label4.Text = "已选合同金额(原币)";
            label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompanyContratorNo
            // 
            infoCompanyContratorNo.Location = new System.Drawing.Point(549, 14);
            infoCompanyContratorNo.Name = "infoCompanyContratorNo";
            infoCompanyContratorNo.Size = new System.Drawing.Size(121, 22);
            infoCompanyContratorNo.TabIndex = 0;
            // 
            // infoCustomer
            // 
            infoCustomer.Location = new System.Drawing.Point(72, 13);
            infoCustomer.Name = "infoCustomer";
            infoCustomer.Size = new System.Drawing.Size(175, 22);
            infoCustomer.TabIndex = 1;
            // 
            // infoBusinessCategory
            // 
            infoBusinessCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            infoBusinessCategory.Location = new System.Drawing.Point(549, 43);
            infoBusinessCategory.Name = "infoBusinessCategory";
            infoBusinessCategory.Size = new System.Drawing.Size(121, 22);
            infoBusinessCategory.TabIndex = 5;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(490, 46);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 13);
            label2.TabIndex = 364;
            label2.Text = "业务类型";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(479, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 13);
            label1.TabIndex = 356;
            label1.Text = "公司合同号";
            label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmSelectContract
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(894, 572);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MaximizeBox = true;
            Name = "frmSelectContract";
            Text = "选择合同";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)infoCompany).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoDateTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoDateFrom).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ds).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)infoAmountSelected).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoCompanyContratorNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoCustomer).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoBusinessCategory).EndInit();
            ResumeLayout(false);
            PerformLayout();
    }

    #endregion
    private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
    private System.Windows.Forms.CheckBox chkDT;
    private System.Windows.Forms.Label label5;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDateTo;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDateFrom;
    private System.Windows.Forms.Label label3;
    private dsCommon ds;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label1;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBusinessCategory;
    private System.Windows.Forms.Label label2;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyContratorNo;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountSelected;
    private System.Windows.Forms.Label label4;
}
}
