namespace Galaxy.Client.Garvetor.Common
{
    partial class frmVoucherPreview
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Voucher", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("摘要");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("会计科目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("借方金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("贷方金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ivID");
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.ultAppendix = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.dtDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblAppendix = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblvType = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.t_Voucher = new System.Data.DataTable();
            this.摘要 = new System.Data.DataColumn();
            this.会计科目 = new System.Data.DataColumn();
            this.借方金额 = new System.Data.DataColumn();
            this.贷方金额 = new System.Data.DataColumn();
            this.ivID = new System.Data.DataColumn();
            this.ricDetail = new System.Windows.Forms.RichTextBox();
            this.panel1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAppendix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_Voucher)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.ricDetail);
            this.panel1.Controls.Add(this.pnlTop);
            this.panel1.Size = new System.Drawing.Size(994, 640);
            this.panel1.Controls.SetChildIndex(this.pnlTop, 0);
            this.panel1.Controls.SetChildIndex(this.ricDetail, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.Controls.Add(this.ultAppendix);
            this.pnlTop.Controls.Add(this.dtDate);
            this.pnlTop.Controls.Add(this.lblAppendix);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.lblvType);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(990, 70);
            this.pnlTop.TabIndex = 1;
            // 
            // ultAppendix
            // 
            this.ultAppendix.Location = new System.Drawing.Point(922, 39);
            this.ultAppendix.Name = "ultAppendix";
            this.ultAppendix.PromptChar = ' ';
            this.ultAppendix.Size = new System.Drawing.Size(61, 21);
            this.ultAppendix.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ultAppendix.TabIndex = 360;
            // 
            // dtDate
            // 
            this.dtDate.Location = new System.Drawing.Point(436, 39);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(118, 21);
            this.dtDate.TabIndex = 359;
            // 
            // lblAppendix
            // 
            this.lblAppendix.AutoSize = true;
            this.lblAppendix.Font = new System.Drawing.Font("SimSun", 10F);
            this.lblAppendix.Location = new System.Drawing.Point(867, 42);
            this.lblAppendix.Name = "lblAppendix";
            this.lblAppendix.Size = new System.Drawing.Size(49, 14);
            this.lblAppendix.TabIndex = 0;
            this.lblAppendix.Text = "附件数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SimSun", 16F);
            this.label2.Location = new System.Drawing.Point(446, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "记帐凭证";
            // 
            // lblvType
            // 
            this.lblvType.AutoSize = true;
            this.lblvType.Font = new System.Drawing.Font("SimSun", 10F);
            this.lblvType.Location = new System.Drawing.Point(13, 16);
            this.lblvType.Name = "lblvType";
            this.lblvType.Size = new System.Drawing.Size(56, 14);
            this.lblvType.TabIndex = 0;
            this.lblvType.Text = "{0}:{1}";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_Voucher";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 211;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 418;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 148;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 142;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            this.ultGrid.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Location = new System.Drawing.Point(0, 70);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(990, 462);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.t_Voucher});
            // 
            // t_Voucher
            // 
            this.t_Voucher.Columns.AddRange(new System.Data.DataColumn[] {
            this.摘要,
            this.会计科目,
            this.借方金额,
            this.贷方金额,
            this.ivID});
            this.t_Voucher.TableName = "t_Voucher";
            // 
            // 摘要
            // 
            this.摘要.ColumnName = "摘要";
            // 
            // 会计科目
            // 
            this.会计科目.ColumnName = "会计科目";
            // 
            // 借方金额
            // 
            this.借方金额.ColumnName = "借方金额";
            this.借方金额.DataType = typeof(decimal);
            // 
            // 贷方金额
            // 
            this.贷方金额.ColumnName = "贷方金额";
            this.贷方金额.DataType = typeof(decimal);
            // 
            // ivID
            // 
            this.ivID.ColumnName = "ivID";
            // 
            // ricDetail
            // 
            this.ricDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ricDetail.Location = new System.Drawing.Point(0, 532);
            this.ricDetail.Name = "ricDetail";
            this.ricDetail.ReadOnly = true;
            this.ricDetail.Size = new System.Drawing.Size(990, 78);
            this.ricDetail.TabIndex = 4;
            this.ricDetail.Text = "";
            // 
            // frmVoucherPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 672);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVoucherPreview";
            this.Text = "凭证预览";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultAppendix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_Voucher)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox ricDetail;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblAppendix;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblvType;
        private System.Data.DataSet ds;
        private System.Data.DataTable t_Voucher;
        private System.Data.DataColumn 摘要;
        private System.Data.DataColumn 会计科目;
        private System.Data.DataColumn 借方金额;
        private System.Data.DataColumn 贷方金额;
        private System.Data.DataColumn ivID;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultAppendix;
    }
}
