namespace Galaxy.Client.HRPlus.Task
{
    partial class frmTaskInfo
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("xv_Task_Distribute", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaskDistributeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaskID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccepterName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlanStartDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlanFinshDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinishDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaskConclusion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TechnicalPoint");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServicePoint");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Commentary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AppraiserName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Explain");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("state");
            this.grpBaseInfo = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTaskDetail = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ultTaskDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTaskType = new System.Windows.Forms.TextBox();
            this.txtTaskTitle = new System.Windows.Forms.TextBox();
            this.grpDistribute = new System.Windows.Forms.GroupBox();
            this.btnExplain = new System.Windows.Forms.Button();
            this.btnDistribute = new System.Windows.Forms.Button();
            this.btnPoint = new System.Windows.Forms.Button();
            this.btnConclusion = new System.Windows.Forms.Button();
            this.ultGridDistribute = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTaskInfo = new dsTask();
            this.grpReply = new System.Windows.Forms.GroupBox();
            this.rtxtReply = new System.Windows.Forms.RichTextBox();
            this.btnAddReply = new System.Windows.Forms.Button();
            this.grpParticipator = new System.Windows.Forms.GroupBox();
            this.lsvParticipator = new System.Windows.Forms.ListView();
            this.btnAddParticipator = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOver = new System.Windows.Forms.Button();
            this.grpFiles = new System.Windows.Forms.GroupBox();
            this.lsvFiles = new System.Windows.Forms.ListView();
            this.btnFileSaveTo = new System.Windows.Forms.Button();
            this.SaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.grpBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultTaskDate)).BeginInit();
            this.grpDistribute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridDistribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaskInfo)).BeginInit();
            this.grpReply.SuspendLayout();
            this.grpParticipator.SuspendLayout();
            this.grpFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBaseInfo
            // 
            this.grpBaseInfo.Controls.Add(this.label4);
            this.grpBaseInfo.Controls.Add(this.txtTaskDetail);
            this.grpBaseInfo.Controls.Add(this.label14);
            this.grpBaseInfo.Controls.Add(this.ultTaskDate);
            this.grpBaseInfo.Controls.Add(this.label7);
            this.grpBaseInfo.Controls.Add(this.label3);
            this.grpBaseInfo.Controls.Add(this.txtTaskType);
            this.grpBaseInfo.Controls.Add(this.txtTaskTitle);
            this.grpBaseInfo.Location = new System.Drawing.Point(12, 12);
            this.grpBaseInfo.Name = "grpBaseInfo";
            this.grpBaseInfo.Size = new System.Drawing.Size(770, 159);
            this.grpBaseInfo.TabIndex = 0;
            this.grpBaseInfo.TabStop = false;
            this.grpBaseInfo.Text = "基本信息";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 29;
            this.label4.Text = "详细描述：";
            // 
            // txtTaskDetail
            // 
            this.txtTaskDetail.Location = new System.Drawing.Point(77, 41);
            this.txtTaskDetail.Multiline = true;
            this.txtTaskDetail.Name = "txtTaskDetail";
            this.txtTaskDetail.ReadOnly = true;
            this.txtTaskDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTaskDetail.Size = new System.Drawing.Size(687, 112);
            this.txtTaskDetail.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(536, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 27;
            this.label14.Text = "类    型：";
            // 
            // ultTaskDate
            // 
            this.ultTaskDate.Location = new System.Drawing.Point(404, 12);
            this.ultTaskDate.Name = "ultTaskDate";
            this.ultTaskDate.ReadOnly = true;
            this.ultTaskDate.Size = new System.Drawing.Size(126, 21);
            this.ultTaskDate.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(333, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 25;
            this.label7.Text = "申请日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "申请标题：";
            // 
            // txtTaskType
            // 
            this.txtTaskType.Location = new System.Drawing.Point(607, 14);
            this.txtTaskType.Name = "txtTaskType";
            this.txtTaskType.ReadOnly = true;
            this.txtTaskType.Size = new System.Drawing.Size(157, 21);
            this.txtTaskType.TabIndex = 21;
            // 
            // txtTaskTitle
            // 
            this.txtTaskTitle.Location = new System.Drawing.Point(77, 14);
            this.txtTaskTitle.Name = "txtTaskTitle";
            this.txtTaskTitle.ReadOnly = true;
            this.txtTaskTitle.Size = new System.Drawing.Size(250, 21);
            this.txtTaskTitle.TabIndex = 21;
            // 
            // grpDistribute
            // 
            this.grpDistribute.Controls.Add(this.btnExplain);
            this.grpDistribute.Controls.Add(this.btnDistribute);
            this.grpDistribute.Controls.Add(this.btnPoint);
            this.grpDistribute.Controls.Add(this.btnConclusion);
            this.grpDistribute.Controls.Add(this.ultGridDistribute);
            this.grpDistribute.Location = new System.Drawing.Point(12, 177);
            this.grpDistribute.Name = "grpDistribute";
            this.grpDistribute.Size = new System.Drawing.Size(769, 175);
            this.grpDistribute.TabIndex = 1;
            this.grpDistribute.TabStop = false;
            this.grpDistribute.Text = "分配情况";
            // 
            // btnExplain
            // 
            this.btnExplain.Location = new System.Drawing.Point(688, 146);
            this.btnExplain.Name = "btnExplain";
            this.btnExplain.Size = new System.Drawing.Size(75, 23);
            this.btnExplain.TabIndex = 0;
            this.btnExplain.Text = "解释";
            this.btnExplain.UseVisualStyleBackColor = true;
            this.btnExplain.Click += new System.EventHandler(this.btnExplain_Click);
            // 
            // btnDistribute
            // 
            this.btnDistribute.Location = new System.Drawing.Point(445, 146);
            this.btnDistribute.Name = "btnDistribute";
            this.btnDistribute.Size = new System.Drawing.Size(75, 23);
            this.btnDistribute.TabIndex = 0;
            this.btnDistribute.Text = "分配";
            this.btnDistribute.UseVisualStyleBackColor = true;
            this.btnDistribute.Click += new System.EventHandler(this.btnDistribute_Click);
            // 
            // btnPoint
            // 
            this.btnPoint.Location = new System.Drawing.Point(607, 146);
            this.btnPoint.Name = "btnPoint";
            this.btnPoint.Size = new System.Drawing.Size(75, 23);
            this.btnPoint.TabIndex = 0;
            this.btnPoint.Text = "评分";
            this.btnPoint.UseVisualStyleBackColor = true;
            this.btnPoint.Click += new System.EventHandler(this.btnPoint_Click);
            // 
            // btnConclusion
            // 
            this.btnConclusion.Location = new System.Drawing.Point(526, 146);
            this.btnConclusion.Name = "btnConclusion";
            this.btnConclusion.Size = new System.Drawing.Size(75, 23);
            this.btnConclusion.TabIndex = 0;
            this.btnConclusion.Text = "小结";
            this.btnConclusion.UseVisualStyleBackColor = true;
            this.btnConclusion.Click += new System.EventHandler(this.btnConclusion_Click);
            // 
            // ultGridDistribute
            // 
            this.ultGridDistribute.DataMember = "xv_Task_Distribute";
            this.ultGridDistribute.DataSource = this.dsTaskInfo;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "任务描述";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 189;
            ultraGridColumn4.Header.Caption = "接受者";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 68;
            ultraGridColumn5.Format = "yyyy-MM-dd";
            ultraGridColumn5.Header.Caption = "计划开始日期";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Format = "yyyy-MM-dd";
            ultraGridColumn6.Header.Caption = "计划结束日期";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Format = "yyyy-MM-dd";
            ultraGridColumn7.Header.Caption = "结束日期";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.Caption = "任务小结";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.Caption = "专业分";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 55;
            ultraGridColumn10.Header.Caption = "服务分";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 48;
            ultraGridColumn11.Header.Caption = "评分者评价";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.Caption = "评分者";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 55;
            ultraGridColumn13.Header.Caption = "解释";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 167;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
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
            ultraGridColumn15});
            this.ultGridDistribute.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGridDistribute.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridDistribute.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultGridDistribute.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ultGridDistribute.DisplayLayout.Override.DefaultRowHeight = 35;
            this.ultGridDistribute.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGridDistribute.Location = new System.Drawing.Point(6, 20);
            this.ultGridDistribute.Name = "ultGridDistribute";
            this.ultGridDistribute.Size = new System.Drawing.Size(757, 120);
            this.ultGridDistribute.TabIndex = 0;
            this.ultGridDistribute.Text = "ultraGrid1";
            // 
            // dsTaskInfo
            // 
            this.dsTaskInfo.DataSetName = "dsTask";
            this.dsTaskInfo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grpReply
            // 
            this.grpReply.Controls.Add(this.rtxtReply);
            this.grpReply.Controls.Add(this.btnAddReply);
            this.grpReply.Location = new System.Drawing.Point(12, 358);
            this.grpReply.Name = "grpReply";
            this.grpReply.Size = new System.Drawing.Size(506, 169);
            this.grpReply.TabIndex = 1;
            this.grpReply.TabStop = false;
            this.grpReply.Text = "回复信息";
            // 
            // rtxtReply
            // 
            this.rtxtReply.Location = new System.Drawing.Point(6, 20);
            this.rtxtReply.Name = "rtxtReply";
            this.rtxtReply.ReadOnly = true;
            this.rtxtReply.Size = new System.Drawing.Size(494, 113);
            this.rtxtReply.TabIndex = 1;
            this.rtxtReply.Text = "";
            // 
            // btnAddReply
            // 
            this.btnAddReply.Location = new System.Drawing.Point(425, 139);
            this.btnAddReply.Name = "btnAddReply";
            this.btnAddReply.Size = new System.Drawing.Size(75, 23);
            this.btnAddReply.TabIndex = 0;
            this.btnAddReply.Text = "我要回复";
            this.btnAddReply.UseVisualStyleBackColor = true;
            this.btnAddReply.Click += new System.EventHandler(this.btnAddReply_Click);
            // 
            // grpParticipator
            // 
            this.grpParticipator.Controls.Add(this.lsvParticipator);
            this.grpParticipator.Controls.Add(this.btnAddParticipator);
            this.grpParticipator.Location = new System.Drawing.Point(524, 358);
            this.grpParticipator.Name = "grpParticipator";
            this.grpParticipator.Size = new System.Drawing.Size(89, 169);
            this.grpParticipator.TabIndex = 1;
            this.grpParticipator.TabStop = false;
            this.grpParticipator.Text = "待发言人";
            // 
            // lsvParticipator
            // 
            this.lsvParticipator.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvParticipator.Location = new System.Drawing.Point(7, 20);
            this.lsvParticipator.Name = "lsvParticipator";
            this.lsvParticipator.Size = new System.Drawing.Size(75, 113);
            this.lsvParticipator.TabIndex = 1;
            this.lsvParticipator.UseCompatibleStateImageBehavior = false;
            this.lsvParticipator.View = System.Windows.Forms.View.List;
            // 
            // btnAddParticipator
            // 
            this.btnAddParticipator.Location = new System.Drawing.Point(7, 139);
            this.btnAddParticipator.Name = "btnAddParticipator";
            this.btnAddParticipator.Size = new System.Drawing.Size(75, 23);
            this.btnAddParticipator.TabIndex = 0;
            this.btnAddParticipator.Text = "添加";
            this.btnAddParticipator.UseVisualStyleBackColor = true;
            this.btnAddParticipator.Click += new System.EventHandler(this.btnAddParticipator_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(707, 533);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOver
            // 
            this.btnOver.Location = new System.Drawing.Point(626, 533);
            this.btnOver.Name = "btnOver";
            this.btnOver.Size = new System.Drawing.Size(75, 23);
            this.btnOver.TabIndex = 0;
            this.btnOver.Text = "任务终结(&O)";
            this.btnOver.UseVisualStyleBackColor = true;
            this.btnOver.Click += new System.EventHandler(this.btnOver_Click);
            // 
            // grpFiles
            // 
            this.grpFiles.Controls.Add(this.lsvFiles);
            this.grpFiles.Controls.Add(this.btnFileSaveTo);
            this.grpFiles.Location = new System.Drawing.Point(619, 358);
            this.grpFiles.Name = "grpFiles";
            this.grpFiles.Size = new System.Drawing.Size(162, 169);
            this.grpFiles.TabIndex = 1;
            this.grpFiles.TabStop = false;
            this.grpFiles.Text = "相关文件";
            // 
            // lsvFiles
            // 
            this.lsvFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvFiles.Location = new System.Drawing.Point(6, 20);
            this.lsvFiles.MultiSelect = false;
            this.lsvFiles.Name = "lsvFiles";
            this.lsvFiles.Size = new System.Drawing.Size(150, 113);
            this.lsvFiles.TabIndex = 1;
            this.lsvFiles.UseCompatibleStateImageBehavior = false;
            this.lsvFiles.View = System.Windows.Forms.View.List;
            this.lsvFiles.DoubleClick += new System.EventHandler(this.lsvFiles_DoubleClick);
            // 
            // btnFileSaveTo
            // 
            this.btnFileSaveTo.Location = new System.Drawing.Point(6, 139);
            this.btnFileSaveTo.Name = "btnFileSaveTo";
            this.btnFileSaveTo.Size = new System.Drawing.Size(150, 23);
            this.btnFileSaveTo.TabIndex = 0;
            this.btnFileSaveTo.Text = "文件另存为";
            this.btnFileSaveTo.UseVisualStyleBackColor = true;
            this.btnFileSaveTo.Click += new System.EventHandler(this.btnFileSaveTo_Click);
            // 
            // SaveDialog
            // 
            this.SaveDialog.Filter = "所有文件|*.*";
            this.SaveDialog.Title = "文件另存为";
            // 
            // frmTaskInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.btnOver);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpReply);
            this.Controls.Add(this.grpFiles);
            this.Controls.Add(this.grpParticipator);
            this.Controls.Add(this.grpDistribute);
            this.Controls.Add(this.grpBaseInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTaskInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "任务信息";
            this.grpBaseInfo.ResumeLayout(false);
            this.grpBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultTaskDate)).EndInit();
            this.grpDistribute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGridDistribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTaskInfo)).EndInit();
            this.grpReply.ResumeLayout(false);
            this.grpParticipator.ResumeLayout(false);
            this.grpFiles.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpBaseInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTaskTitle;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultTaskDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTaskDetail;
        private System.Windows.Forms.GroupBox grpDistribute;
        private System.Windows.Forms.TextBox txtTaskType;
        private System.Windows.Forms.GroupBox grpReply;
        private System.Windows.Forms.Button btnAddReply;
        private System.Windows.Forms.GroupBox grpParticipator;
        private System.Windows.Forms.Button btnAddParticipator;
        private System.Windows.Forms.Button btnClose;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridDistribute;
        private dsTask dsTaskInfo;
        private System.Windows.Forms.RichTextBox rtxtReply;
        private System.Windows.Forms.Button btnExplain;
        private System.Windows.Forms.Button btnPoint;
        private System.Windows.Forms.Button btnConclusion;
        private System.Windows.Forms.Button btnDistribute;
        private System.Windows.Forms.ListView lsvParticipator;
        private System.Windows.Forms.Button btnOver;
        private System.Windows.Forms.GroupBox grpFiles;
        private System.Windows.Forms.ListView lsvFiles;
        private System.Windows.Forms.Button btnFileSaveTo;
        private System.Windows.Forms.SaveFileDialog SaveDialog;
    }
}
