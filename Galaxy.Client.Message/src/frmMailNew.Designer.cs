namespace Galaxy.Client.Message
{
    partial class frmMailNew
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Receiver", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceiverName", 1);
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            this.ultReceiver = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ntnPaste = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dtpScheduleDT = new System.Windows.Forms.DateTimePicker();
            this.uosSend = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.dataColumn1 = new System.Data.DataColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.uosSignature = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.Receiver = new System.Data.DataTable();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtUploadFile = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnUploadFile = new System.Windows.Forms.Button();
            this.isTitle = new System.Windows.Forms.CheckBox();
            this.comSendAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Receiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comSendAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // ultReceiver
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultReceiver.DisplayLayout.Appearance = appearance1;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "接收邮件地址";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 209;
            ultraGridColumn2.Header.Caption = "接收人";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 116;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ultReceiver.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultReceiver.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultReceiver.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultReceiver.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultReceiver.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultReceiver.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultReceiver.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultReceiver.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultReceiver.DisplayLayout.MaxColScrollRegions = 1;
            this.ultReceiver.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultReceiver.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultReceiver.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultReceiver.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.ultReceiver.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultReceiver.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultReceiver.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultReceiver.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultReceiver.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultReceiver.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultReceiver.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultReceiver.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultReceiver.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ultReceiver.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultReceiver.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultReceiver.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultReceiver.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultReceiver.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.ultReceiver.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultReceiver.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultReceiver.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultReceiver.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultReceiver.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultReceiver.Location = new System.Drawing.Point(80, 2);
            this.ultReceiver.Name = "ultReceiver";
            this.ultReceiver.Size = new System.Drawing.Size(377, 213);
            this.ultReceiver.TabIndex = 22;
            this.ultReceiver.Text = "ultraGrid1";
            // 
            // ntnPaste
            // 
            this.ntnPaste.Location = new System.Drawing.Point(463, 2);
            this.ntnPaste.Name = "ntnPaste";
            this.ntnPaste.Size = new System.Drawing.Size(101, 42);
            this.ntnPaste.TabIndex = 21;
            this.ntnPaste.Text = "从Excel粘贴接收号码和接收人";
            this.ntnPaste.UseVisualStyleBackColor = true;
            this.ntnPaste.Click += new System.EventHandler(this.ntnPaste_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 432);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "发送方式";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(463, 420);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(101, 61);
            this.btnSend.TabIndex = 17;
            this.btnSend.Text = "发送";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ReceiverName";
            // 
            // dtpScheduleDT
            // 
            this.dtpScheduleDT.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpScheduleDT.Enabled = false;
            this.dtpScheduleDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpScheduleDT.Location = new System.Drawing.Point(306, 434);
            this.dtpScheduleDT.Name = "dtpScheduleDT";
            this.dtpScheduleDT.Size = new System.Drawing.Size(151, 21);
            this.dtpScheduleDT.TabIndex = 20;
            // 
            // uosSend
            // 
            this.uosSend.CheckedIndex = 0;
            valueListItem1.DataValue = "立即发送";
            valueListItem1.DisplayText = "立即发送";
            valueListItem2.DataValue = "指定时间发送";
            valueListItem2.DisplayText = "指定时间发送";
            this.uosSend.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosSend.ItemSpacingHorizontal = 5;
            this.uosSend.ItemSpacingVertical = 5;
            this.uosSend.Location = new System.Drawing.Point(81, 431);
            this.uosSend.Name = "uosSend";
            this.uosSend.Size = new System.Drawing.Size(219, 23);
            this.uosSend.TabIndex = 19;
            this.uosSend.Text = "立即发送";
            this.uosSend.ValueChanged += new System.EventHandler(this.uosSend_ValueChanged);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Receiver";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 381);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "邮件签名";
            // 
            // uosSignature
            // 
            this.uosSignature.CheckedIndex = 5;
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem3.DataValue = "企业促进中心";
            valueListItem3.DisplayText = "企业促进中心";
            valueListItem4.DataValue = "一市场";
            valueListItem4.DisplayText = "一市场";
            valueListItem5.DataValue = "二市场";
            valueListItem5.DisplayText = "二市场";
            valueListItem6.DataValue = "三市场";
            valueListItem6.DisplayText = "三市场";
            valueListItem7.DataValue = "公共事务中心";
            valueListItem7.DisplayText = "公共事务中心";
            valueListItem8.DataValue = "{姓名}";
            valueListItem8.DisplayText = "{姓名}";
            valueListItem9.DataValue = "";
            valueListItem9.DisplayText = "(无签名)";
            this.uosSignature.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.uosSignature.ItemSpacingVertical = 5;
            this.uosSignature.Location = new System.Drawing.Point(81, 378);
            this.uosSignature.Name = "uosSignature";
            this.uosSignature.Size = new System.Drawing.Size(376, 47);
            this.uosSignature.TabIndex = 15;
            this.uosSignature.Text = "{姓名}";
            // 
            // Receiver
            // 
            this.Receiver.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.Receiver.TableName = "Receiver";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(80, 247);
            this.txtContent.MaxLength = 500;
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(377, 99);
            this.txtContent.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 250);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "邮件正文";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.Receiver});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "邮件接收人";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 222);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "邮件主题";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(80, 221);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(377, 21);
            this.txtSubject.TabIndex = 24;
            // 
            // txtUploadFile
            // 
            this.txtUploadFile.Location = new System.Drawing.Point(78, 460);
            this.txtUploadFile.Name = "txtUploadFile";
            this.txtUploadFile.Size = new System.Drawing.Size(222, 21);
            this.txtUploadFile.TabIndex = 26;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 461);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "附件";
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.Location = new System.Drawing.Point(306, 461);
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.Size = new System.Drawing.Size(149, 20);
            this.btnUploadFile.TabIndex = 27;
            this.btnUploadFile.Text = "上传附件";
            this.btnUploadFile.UseVisualStyleBackColor = true;
            this.btnUploadFile.Click += new System.EventHandler(this.btnUploadFile_Click);
            // 
            // isTitle
            // 
            this.isTitle.AutoSize = true;
            this.isTitle.Location = new System.Drawing.Point(78, 352);
            this.isTitle.Name = "isTitle";
            this.isTitle.Size = new System.Drawing.Size(156, 16);
            this.isTitle.TabIndex = 28;
            this.isTitle.Text = "邮件正文使用接收人名称";
            this.isTitle.UseVisualStyleBackColor = true;
            // 
            // comSendAccount
            // 
            this.comSendAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comSendAccount.Location = new System.Drawing.Point(299, 352);
            this.comSendAccount.Name = "comSendAccount";
            this.comSendAccount.Size = new System.Drawing.Size(154, 21);
            this.comSendAccount.TabIndex = 269;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(240, 356);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 270;
            this.label14.Text = "发送账号";
            // 
            // frmMailNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 584);
            this.Controls.Add(this.comSendAccount);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.isTitle);
            this.Controls.Add(this.btnUploadFile);
            this.Controls.Add(this.txtUploadFile);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ultReceiver);
            this.Controls.Add(this.ntnPaste);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.dtpScheduleDT);
            this.Controls.Add(this.uosSend);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.uosSignature);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frmMailNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "发送电子邮件";
            this.Load += new System.EventHandler(this.frmMailNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Receiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comSendAccount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultReceiver;
        private System.Windows.Forms.Button ntnPaste;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSend;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.DateTimePicker dtpScheduleDT;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSend;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSignature;
        private System.Data.DataTable Receiver;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label label2;
        private System.Data.DataSet ds;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.TextBox txtUploadFile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnUploadFile;
        private System.Windows.Forms.CheckBox isTitle;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comSendAccount;
        private System.Windows.Forms.Label label14;
    }
}
