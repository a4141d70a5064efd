namespace Galaxy.Client.Smart.Remark
{
    partial class frmRemark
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Remark", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rm_RemarkID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rm_Content");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileFullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rm_GalaxyFileCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("us_FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rm_CreateDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_Company");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("选择");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("清除");
            this.labCategory = new System.Windows.Forms.Label();
            this.labKey = new System.Windows.Forms.Label();
            this.txtRemarkCategory = new System.Windows.Forms.TextBox();
            this.txtkeyword = new System.Windows.Forms.TextBox();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.gpb = new System.Windows.Forms.GroupBox();
            this.uteCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labCompany = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.uteFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labAttachment = new System.Windows.Forms.Label();
            this.txtRemarkContent = new System.Windows.Forms.TextBox();
            this.labComment = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.gpb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteFile)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labCategory
            // 
            this.labCategory.Location = new System.Drawing.Point(13, 12);
            this.labCategory.Name = "labCategory";
            this.labCategory.Size = new System.Drawing.Size(86, 13);
            this.labCategory.TabIndex = 0;
            this.labCategory.Text = "附言类别";
            this.labCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKey
            // 
            this.labKey.Location = new System.Drawing.Point(257, 12);
            this.labKey.Name = "labKey";
            this.labKey.Size = new System.Drawing.Size(82, 13);
            this.labKey.TabIndex = 1;
            this.labKey.Text = "关键字";
            this.labKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemarkCategory
            // 
            this.txtRemarkCategory.Location = new System.Drawing.Point(99, 9);
            this.txtRemarkCategory.Name = "txtRemarkCategory";
            this.txtRemarkCategory.ReadOnly = true;
            this.txtRemarkCategory.Size = new System.Drawing.Size(139, 21);
            this.txtRemarkCategory.TabIndex = 2;
            // 
            // txtkeyword
            // 
            this.txtkeyword.Location = new System.Drawing.Point(340, 9);
            this.txtkeyword.Name = "txtkeyword";
            this.txtkeyword.ReadOnly = true;
            this.txtkeyword.Size = new System.Drawing.Size(137, 21);
            this.txtkeyword.TabIndex = 3;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Remark";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 55;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 302;
            ultraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn3.Width = 147;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 67;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 74;
            ultraGridColumn6.Format = "yyyy-MM-dd";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 120;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 150;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 50;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 36);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(884, 362);
            this.ultGrid.TabIndex = 4;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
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
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
            this.dataTable1.TableName = "Remark";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "编号";
            this.dataColumn1.ColumnName = "rm_RemarkID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "留言内容";
            this.dataColumn2.ColumnName = "rm_Content";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "附件名称";
            this.dataColumn3.ColumnName = "FileFullName";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "rm_GalaxyFileCode";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "创建人";
            this.dataColumn5.ColumnName = "us_FullName";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "创建时间";
            this.dataColumn6.ColumnName = "rm_CreateDT";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "所属公司";
            this.dataColumn7.ColumnName = "cp_Company";
            // 
            // gpb
            // 
            this.gpb.Controls.Add(this.uteCompany);
            this.gpb.Controls.Add(this.labCompany);
            this.gpb.Controls.Add(this.btnClose);
            this.gpb.Controls.Add(this.btnAdd);
            this.gpb.Controls.Add(this.uteFile);
            this.gpb.Controls.Add(this.labAttachment);
            this.gpb.Controls.Add(this.txtRemarkContent);
            this.gpb.Controls.Add(this.labComment);
            this.gpb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpb.Location = new System.Drawing.Point(0, 398);
            this.gpb.Name = "gpb";
            this.gpb.Size = new System.Drawing.Size(884, 194);
            this.gpb.TabIndex = 5;
            this.gpb.TabStop = false;
            this.gpb.Text = "添加附言";
            // 
            // uteCompany
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.uteCompany.Appearance = appearance13;
            this.uteCompany.BackColor = System.Drawing.Color.White;
            this.uteCompany.Location = new System.Drawing.Point(94, 159);
            this.uteCompany.Name = "uteCompany";
            this.uteCompany.ReadOnly = true;
            this.uteCompany.Size = new System.Drawing.Size(598, 22);
            this.uteCompany.TabIndex = 7;
            // 
            // labCompany
            // 
            this.labCompany.Location = new System.Drawing.Point(6, 159);
            this.labCompany.Name = "labCompany";
            this.labCompany.Size = new System.Drawing.Size(82, 16);
            this.labCompany.TabIndex = 6;
            this.labCompany.Text = "所属公司";
            this.labCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(789, 134);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 38);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(698, 134);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 38);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "添加附言";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // uteFile
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.uteFile.Appearance = appearance14;
            this.uteFile.BackColor = System.Drawing.Color.White;
            editorButton1.Key = "选择";
            editorButton1.Text = "选择";
            editorButton2.Key = "清除";
            editorButton2.Text = "清除";
            this.uteFile.ButtonsRight.Add(editorButton1);
            this.uteFile.ButtonsRight.Add(editorButton2);
            this.uteFile.Location = new System.Drawing.Point(94, 130);
            this.uteFile.Name = "uteFile";
            this.uteFile.ReadOnly = true;
            this.uteFile.Size = new System.Drawing.Size(598, 22);
            this.uteFile.TabIndex = 3;
            this.uteFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteFile_EditorButtonClick);
            // 
            // labAttachment
            // 
            this.labAttachment.Location = new System.Drawing.Point(6, 129);
            this.labAttachment.Name = "labAttachment";
            this.labAttachment.Size = new System.Drawing.Size(82, 18);
            this.labAttachment.TabIndex = 2;
            this.labAttachment.Text = "附件";
            this.labAttachment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemarkContent
            // 
            this.txtRemarkContent.Location = new System.Drawing.Point(94, 22);
            this.txtRemarkContent.Multiline = true;
            this.txtRemarkContent.Name = "txtRemarkContent";
            this.txtRemarkContent.Size = new System.Drawing.Size(778, 102);
            this.txtRemarkContent.TabIndex = 1;
            // 
            // labComment
            // 
            this.labComment.Location = new System.Drawing.Point(6, 24);
            this.labComment.Name = "labComment";
            this.labComment.Size = new System.Drawing.Size(82, 15);
            this.labComment.TabIndex = 0;
            this.labComment.Text = "留言";
            this.labComment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtkeyword);
            this.panel1.Controls.Add(this.labCategory);
            this.panel1.Controls.Add(this.labKey);
            this.panel1.Controls.Add(this.txtRemarkCategory);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 36);
            this.panel1.TabIndex = 6;
            // 
            // frmRemark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 592);
            this.Controls.Add(this.ultGrid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gpb);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRemark";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "附言";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.gpb.ResumeLayout(false);
            this.gpb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteFile)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labCategory;
        private System.Windows.Forms.Label labKey;
        private System.Windows.Forms.TextBox txtRemarkCategory;
        private System.Windows.Forms.TextBox txtkeyword;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.GroupBox gpb;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteFile;
        private System.Windows.Forms.Label labAttachment;
        private System.Windows.Forms.TextBox txtRemarkContent;
        private System.Windows.Forms.Label labComment;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAdd;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCompany;
        private System.Windows.Forms.Label labCompany;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.Panel panel1;
    }
}
