namespace Galaxy.Client.SoldaNix.Totiming
{
    partial class frmKpsListByModel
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_KpsList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("订货系统零件名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("配件编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("每车用量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一级分类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二级分类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("主组");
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.pnlCondition = new System.Windows.Forms.Panel();
            this.ultCarInfo = new Infragistics.Win.Misc.UltraLabel();
            this.grpCondition2 = new System.Windows.Forms.GroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultKpsCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpCondition1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultAssembly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultSubAssembly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new dsTotiming();
            this.panel1.SuspendLayout();
            this.pnlCondition.SuspendLayout();
            this.grpCondition2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultKpsCode)).BeginInit();
            this.grpCondition1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAssembly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultSubAssembly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.pnlCondition);
            this.panel1.Size = new System.Drawing.Size(784, 530);
            this.panel1.Controls.SetChildIndex(this.pnlCondition, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // pnlCondition
            // 
            this.pnlCondition.Controls.Add(this.ultCarInfo);
            this.pnlCondition.Controls.Add(this.grpCondition2);
            this.pnlCondition.Controls.Add(this.grpCondition1);
            this.pnlCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCondition.Location = new System.Drawing.Point(0, 0);
            this.pnlCondition.Name = "pnlCondition";
            this.pnlCondition.Size = new System.Drawing.Size(780, 96);
            this.pnlCondition.TabIndex = 1;
            // 
            // ultCarInfo
            // 
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ultCarInfo.Appearance = appearance1;
            this.ultCarInfo.AutoSize = true;
            this.ultCarInfo.Font = new System.Drawing.Font("宋体", 15.75F);
            this.ultCarInfo.Location = new System.Drawing.Point(10, 9);
            this.ultCarInfo.Name = "ultCarInfo";
            this.ultCarInfo.Size = new System.Drawing.Size(116, 27);
            this.ultCarInfo.TabIndex = 11;
            this.ultCarInfo.Text = "车辆信息：";
            // 
            // grpCondition2
            // 
            this.grpCondition2.Controls.Add(this.ultraLabel3);
            this.grpCondition2.Controls.Add(this.ultKpsCode);
            this.grpCondition2.Location = new System.Drawing.Point(480, 36);
            this.grpCondition2.Name = "grpCondition2";
            this.grpCondition2.Size = new System.Drawing.Size(241, 49);
            this.grpCondition2.TabIndex = 10;
            this.grpCondition2.TabStop = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(66, 16);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "配件编号：";
            // 
            // ultKpsCode
            // 
            this.ultKpsCode.Location = new System.Drawing.Point(78, 15);
            this.ultKpsCode.Name = "ultKpsCode";
            this.ultKpsCode.Size = new System.Drawing.Size(150, 21);
            this.ultKpsCode.TabIndex = 0;
            // 
            // grpCondition1
            // 
            this.grpCondition1.Controls.Add(this.ultraLabel1);
            this.grpCondition1.Controls.Add(this.ultAssembly);
            this.grpCondition1.Controls.Add(this.ultraLabel2);
            this.grpCondition1.Controls.Add(this.ultSubAssembly);
            this.grpCondition1.Location = new System.Drawing.Point(10, 36);
            this.grpCondition1.Name = "grpCondition1";
            this.grpCondition1.Size = new System.Drawing.Size(464, 49);
            this.grpCondition1.TabIndex = 9;
            this.grpCondition1.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 16);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "一级分类：";
            // 
            // ultAssembly
            // 
            this.ultAssembly.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultAssembly.Location = new System.Drawing.Point(78, 15);
            this.ultAssembly.Name = "ultAssembly";
            this.ultAssembly.Size = new System.Drawing.Size(150, 21);
            this.ultAssembly.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(234, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(66, 16);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "二级分类：";
            // 
            // ultSubAssembly
            // 
            this.ultSubAssembly.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultSubAssembly.Location = new System.Drawing.Point(306, 16);
            this.ultSubAssembly.Name = "ultSubAssembly";
            this.ultSubAssembly.Size = new System.Drawing.Size(150, 21);
            this.ultSubAssembly.TabIndex = 1;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_KpsList";
            this.ultGrid.DataSource = this.ds;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 96);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(780, 404);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "dsTotiming";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmKpsListByModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "frmKpsListByModel";
            this.Text = "车款配件信息";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlCondition.ResumeLayout(false);
            this.pnlCondition.PerformLayout();
            this.grpCondition2.ResumeLayout(false);
            this.grpCondition2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultKpsCode)).EndInit();
            this.grpCondition1.ResumeLayout(false);
            this.grpCondition1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAssembly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultSubAssembly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlCondition;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultSubAssembly;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultAssembly;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultKpsCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private dsTotiming ds;
        private Infragistics.Win.Misc.UltraLabel ultCarInfo;
        private System.Windows.Forms.GroupBox grpCondition2;
        private System.Windows.Forms.GroupBox grpCondition1;
    }
}
