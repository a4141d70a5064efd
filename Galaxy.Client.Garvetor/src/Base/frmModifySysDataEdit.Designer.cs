namespace Galaxy.Client.Garvetor.Base
{
    partial class frmModifySysDataEdit
    {
        /// <summary>
        /// 必需的设计器变量。.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。.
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
            this.gpbContent = new System.Windows.Forms.GroupBox();
            this.infoMDID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoUserCompanyModule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gpbComment = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.infoCommentUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCommentDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.gpbAudit = new System.Windows.Forms.GroupBox();
            this.infoA1DT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoA1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoA2DT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoA2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoA3DT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoA3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.infoA1Status = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.infoA2Status = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoA3Status = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.btn1Yes = new System.Windows.Forms.Button();
            this.btn1No = new System.Windows.Forms.Button();
            this.btn2No = new System.Windows.Forms.Button();
            this.btn2Yes = new System.Windows.Forms.Button();
            this.btn3No = new System.Windows.Forms.Button();
            this.btn3Yes = new System.Windows.Forms.Button();
            this.btnComment = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.gpbContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUserCompanyModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescription)).BeginInit();
            this.gpbComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCommentUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCommentDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoComment)).BeginInit();
            this.gpbAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA2DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA3DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA2Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA3Status)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpbAudit);
            this.panel1.Controls.Add(this.gpbComment);
            this.panel1.Controls.Add(this.gpbContent);
            this.panel1.Size = new System.Drawing.Size(688, 553);
            this.panel1.Controls.SetChildIndex(this.gpbContent, 0);
            this.panel1.Controls.SetChildIndex(this.gpbComment, 0);
            this.panel1.Controls.SetChildIndex(this.gpbAudit, 0);
            // 
            // gpbContent
            // 
            this.gpbContent.Controls.Add(this.infoDescription);
            this.gpbContent.Controls.Add(this.label3);
            this.gpbContent.Controls.Add(this.infoCompany);
            this.gpbContent.Controls.Add(this.label2);
            this.gpbContent.Controls.Add(this.infoMDID);
            this.gpbContent.Controls.Add(this.label1);
            this.gpbContent.Controls.Add(this.infoCustomer);
            this.gpbContent.Controls.Add(this.label14);
            this.gpbContent.Controls.Add(this.label6);
            this.gpbContent.Controls.Add(this.infoUserCompanyModule);
            this.gpbContent.Location = new System.Drawing.Point(10, 3);
            this.gpbContent.Name = "gpbContent";
            this.gpbContent.Size = new System.Drawing.Size(671, 255);
            this.gpbContent.TabIndex = 1;
            this.gpbContent.TabStop = false;
            this.gpbContent.Text = "申请内容";
            // 
            // infoMDID
            // 
            this.infoMDID.Location = new System.Drawing.Point(101, 21);
            this.infoMDID.Name = "infoMDID";
            this.infoMDID.ReadOnly = true;
            this.infoMDID.Size = new System.Drawing.Size(100, 20);
            this.infoMDID.TabIndex = 397;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 396;
            this.label1.Text = "申请修改ID";
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(101, 78);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(283, 21);
            this.infoCustomer.TabIndex = 395;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(22, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 16);
            this.label14.TabIndex = 394;
            this.label14.Text = "客户名称";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(207, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 392;
            this.label6.Text = "所属模块";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUserCompanyModule
            // 
            this.infoUserCompanyModule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoUserCompanyModule.Location = new System.Drawing.Point(265, 19);
            this.infoUserCompanyModule.Name = "infoUserCompanyModule";
            this.infoUserCompanyModule.Size = new System.Drawing.Size(119, 21);
            this.infoUserCompanyModule.TabIndex = 393;
            this.infoUserCompanyModule.ValueChanged += new System.EventHandler(this.infoUserCompanyModule_ValueChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(22, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 398;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(101, 49);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(283, 21);
            this.infoCompany.TabIndex = 399;
            this.infoCompany.Text = "ultraComboEditor1";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 17);
            this.label3.TabIndex = 400;
            this.label3.Text = "申请修改内容";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDescription
            // 
            this.infoDescription.Location = new System.Drawing.Point(99, 110);
            this.infoDescription.Multiline = true;
            this.infoDescription.Name = "infoDescription";
            this.infoDescription.Size = new System.Drawing.Size(565, 139);
            this.infoDescription.TabIndex = 401;
            // 
            // gpbComment
            // 
            this.gpbComment.Controls.Add(this.btnComment);
            this.gpbComment.Controls.Add(this.infoComment);
            this.gpbComment.Controls.Add(this.label7);
            this.gpbComment.Controls.Add(this.infoCommentDT);
            this.gpbComment.Controls.Add(this.label5);
            this.gpbComment.Controls.Add(this.infoCommentUser);
            this.gpbComment.Controls.Add(this.label4);
            this.gpbComment.Location = new System.Drawing.Point(11, 265);
            this.gpbComment.Name = "gpbComment";
            this.gpbComment.Size = new System.Drawing.Size(670, 113);
            this.gpbComment.TabIndex = 2;
            this.gpbComment.TabStop = false;
            this.gpbComment.Text = "修改评估";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "评估人";
            // 
            // infoCommentUser
            // 
            this.infoCommentUser.Location = new System.Drawing.Point(98, 14);
            this.infoCommentUser.Name = "infoCommentUser";
            this.infoCommentUser.ReadOnly = true;
            this.infoCommentUser.Size = new System.Drawing.Size(77, 21);
            this.infoCommentUser.TabIndex = 396;
            // 
            // infoCommentDT
            // 
            this.infoCommentDT.Location = new System.Drawing.Point(276, 14);
            this.infoCommentDT.Name = "infoCommentDT";
            this.infoCommentDT.ReadOnly = true;
            this.infoCommentDT.Size = new System.Drawing.Size(107, 21);
            this.infoCommentDT.TabIndex = 398;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(215, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 397;
            this.label5.Text = "评估日期";
            // 
            // infoComment
            // 
            this.infoComment.Location = new System.Drawing.Point(98, 41);
            this.infoComment.Multiline = true;
            this.infoComment.Name = "infoComment";
            this.infoComment.Size = new System.Drawing.Size(559, 66);
            this.infoComment.TabIndex = 400;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 399;
            this.label7.Text = "评估意见";
            // 
            // gpbAudit
            // 
            this.gpbAudit.Controls.Add(this.btn3No);
            this.gpbAudit.Controls.Add(this.btn3Yes);
            this.gpbAudit.Controls.Add(this.btn2No);
            this.gpbAudit.Controls.Add(this.btn2Yes);
            this.gpbAudit.Controls.Add(this.btn1No);
            this.gpbAudit.Controls.Add(this.btn1Yes);
            this.gpbAudit.Controls.Add(this.infoA3Status);
            this.gpbAudit.Controls.Add(this.label17);
            this.gpbAudit.Controls.Add(this.infoA2Status);
            this.gpbAudit.Controls.Add(this.label16);
            this.gpbAudit.Controls.Add(this.infoA1Status);
            this.gpbAudit.Controls.Add(this.label15);
            this.gpbAudit.Controls.Add(this.infoA3DT);
            this.gpbAudit.Controls.Add(this.label12);
            this.gpbAudit.Controls.Add(this.infoA3);
            this.gpbAudit.Controls.Add(this.label13);
            this.gpbAudit.Controls.Add(this.infoA2DT);
            this.gpbAudit.Controls.Add(this.label8);
            this.gpbAudit.Controls.Add(this.infoA2);
            this.gpbAudit.Controls.Add(this.label11);
            this.gpbAudit.Controls.Add(this.infoA1DT);
            this.gpbAudit.Controls.Add(this.label9);
            this.gpbAudit.Controls.Add(this.infoA1);
            this.gpbAudit.Controls.Add(this.label10);
            this.gpbAudit.Location = new System.Drawing.Point(10, 384);
            this.gpbAudit.Name = "gpbAudit";
            this.gpbAudit.Size = new System.Drawing.Size(670, 130);
            this.gpbAudit.TabIndex = 3;
            this.gpbAudit.TabStop = false;
            this.gpbAudit.Text = "审核状态";
            // 
            // infoA1DT
            // 
            this.infoA1DT.Location = new System.Drawing.Point(98, 41);
            this.infoA1DT.Name = "infoA1DT";
            this.infoA1DT.ReadOnly = true;
            this.infoA1DT.Size = new System.Drawing.Size(107, 21);
            this.infoA1DT.TabIndex = 398;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 397;
            this.label9.Text = "审核1日期";
            // 
            // infoA1
            // 
            this.infoA1.Location = new System.Drawing.Point(98, 14);
            this.infoA1.Name = "infoA1";
            this.infoA1.ReadOnly = true;
            this.infoA1.Size = new System.Drawing.Size(77, 21);
            this.infoA1.TabIndex = 396;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(49, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "审核1";
            // 
            // infoA2DT
            // 
            this.infoA2DT.Location = new System.Drawing.Point(326, 41);
            this.infoA2DT.Name = "infoA2DT";
            this.infoA2DT.ReadOnly = true;
            this.infoA2DT.Size = new System.Drawing.Size(107, 21);
            this.infoA2DT.TabIndex = 402;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(253, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 401;
            this.label8.Text = "审核2日期";
            // 
            // infoA2
            // 
            this.infoA2.Location = new System.Drawing.Point(326, 14);
            this.infoA2.Name = "infoA2";
            this.infoA2.ReadOnly = true;
            this.infoA2.Size = new System.Drawing.Size(77, 21);
            this.infoA2.TabIndex = 400;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(277, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 399;
            this.label11.Text = "审核2";
            // 
            // infoA3DT
            // 
            this.infoA3DT.Location = new System.Drawing.Point(550, 41);
            this.infoA3DT.Name = "infoA3DT";
            this.infoA3DT.ReadOnly = true;
            this.infoA3DT.Size = new System.Drawing.Size(107, 21);
            this.infoA3DT.TabIndex = 406;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(477, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 405;
            this.label12.Text = "审核3日期";
            // 
            // infoA3
            // 
            this.infoA3.Location = new System.Drawing.Point(550, 14);
            this.infoA3.Name = "infoA3";
            this.infoA3.ReadOnly = true;
            this.infoA3.Size = new System.Drawing.Size(77, 21);
            this.infoA3.TabIndex = 404;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(501, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 403;
            this.label13.Text = "审核3";
            // 
            // infoA1Status
            // 
            this.infoA1Status.Location = new System.Drawing.Point(98, 68);
            this.infoA1Status.Name = "infoA1Status";
            this.infoA1Status.ReadOnly = true;
            this.infoA1Status.Size = new System.Drawing.Size(107, 21);
            this.infoA1Status.TabIndex = 408;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(25, 72);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 13);
            this.label15.TabIndex = 407;
            this.label15.Text = "审核1状态";
            // 
            // infoA2Status
            // 
            this.infoA2Status.Location = new System.Drawing.Point(326, 68);
            this.infoA2Status.Name = "infoA2Status";
            this.infoA2Status.ReadOnly = true;
            this.infoA2Status.Size = new System.Drawing.Size(107, 21);
            this.infoA2Status.TabIndex = 410;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(253, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 13);
            this.label16.TabIndex = 409;
            this.label16.Text = "审核2状态";
            // 
            // infoA3Status
            // 
            this.infoA3Status.Location = new System.Drawing.Point(550, 68);
            this.infoA3Status.Name = "infoA3Status";
            this.infoA3Status.ReadOnly = true;
            this.infoA3Status.Size = new System.Drawing.Size(107, 21);
            this.infoA3Status.TabIndex = 412;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(477, 72);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 13);
            this.label17.TabIndex = 411;
            this.label17.Text = "审核3状态";
            // 
            // btn1Yes
            // 
            this.btn1Yes.Location = new System.Drawing.Point(69, 95);
            this.btn1Yes.Name = "btn1Yes";
            this.btn1Yes.Size = new System.Drawing.Size(65, 23);
            this.btn1Yes.TabIndex = 413;
            this.btn1Yes.Text = "同意";
            this.btn1Yes.UseVisualStyleBackColor = true;
            this.btn1Yes.Click += new System.EventHandler(this.btn1Yes_Click);
            // 
            // btn1No
            // 
            this.btn1No.Location = new System.Drawing.Point(140, 95);
            this.btn1No.Name = "btn1No";
            this.btn1No.Size = new System.Drawing.Size(65, 23);
            this.btn1No.TabIndex = 414;
            this.btn1No.Text = "不同意";
            this.btn1No.UseVisualStyleBackColor = true;
            this.btn1No.Click += new System.EventHandler(this.btn1No_Click);
            // 
            // btn2No
            // 
            this.btn2No.Location = new System.Drawing.Point(368, 95);
            this.btn2No.Name = "btn2No";
            this.btn2No.Size = new System.Drawing.Size(65, 23);
            this.btn2No.TabIndex = 416;
            this.btn2No.Text = "不同意";
            this.btn2No.UseVisualStyleBackColor = true;
            this.btn2No.Click += new System.EventHandler(this.btn2No_Click);
            // 
            // btn2Yes
            // 
            this.btn2Yes.Location = new System.Drawing.Point(297, 95);
            this.btn2Yes.Name = "btn2Yes";
            this.btn2Yes.Size = new System.Drawing.Size(65, 23);
            this.btn2Yes.TabIndex = 415;
            this.btn2Yes.Text = "同意";
            this.btn2Yes.UseVisualStyleBackColor = true;
            this.btn2Yes.Click += new System.EventHandler(this.btn2Yes_Click);
            // 
            // btn3No
            // 
            this.btn3No.Location = new System.Drawing.Point(592, 95);
            this.btn3No.Name = "btn3No";
            this.btn3No.Size = new System.Drawing.Size(65, 23);
            this.btn3No.TabIndex = 418;
            this.btn3No.Text = "不同意";
            this.btn3No.UseVisualStyleBackColor = true;
            this.btn3No.Click += new System.EventHandler(this.btn3No_Click);
            // 
            // btn3Yes
            // 
            this.btn3Yes.Location = new System.Drawing.Point(521, 95);
            this.btn3Yes.Name = "btn3Yes";
            this.btn3Yes.Size = new System.Drawing.Size(65, 23);
            this.btn3Yes.TabIndex = 417;
            this.btn3Yes.Text = "同意";
            this.btn3Yes.UseVisualStyleBackColor = true;
            this.btn3Yes.Click += new System.EventHandler(this.btn3Yes_Click);
            // 
            // btnComment
            // 
            this.btnComment.Location = new System.Drawing.Point(549, 14);
            this.btnComment.Name = "btnComment";
            this.btnComment.Size = new System.Drawing.Size(107, 23);
            this.btnComment.TabIndex = 401;
            this.btnComment.Text = "保存评估意见";
            this.btnComment.UseVisualStyleBackColor = true;
            this.btnComment.Click += new System.EventHandler(this.btnComment_Click);
            // 
            // frmModifySysDataEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 585);
            this.Name = "frmModifySysDataEdit";
            this.Text = "修改系统数据申请";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbContent.ResumeLayout(false);
            this.gpbContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUserCompanyModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescription)).EndInit();
            this.gpbComment.ResumeLayout(false);
            this.gpbComment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCommentUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCommentDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoComment)).EndInit();
            this.gpbAudit.ResumeLayout(false);
            this.gpbAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA2DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA3DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA1Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA2Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoA3Status)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbContent;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUserCompanyModule;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox infoMDID;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gpbComment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoComment;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCommentDT;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCommentUser;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDescription;
        private System.Windows.Forms.GroupBox gpbAudit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoA3Status;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoA2Status;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoA1Status;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoA3DT;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoA3;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoA2DT;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoA2;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoA1DT;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoA1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn3No;
        private System.Windows.Forms.Button btn3Yes;
        private System.Windows.Forms.Button btn2No;
        private System.Windows.Forms.Button btn2Yes;
        private System.Windows.Forms.Button btn1No;
        private System.Windows.Forms.Button btn1Yes;
        private System.Windows.Forms.Button btnComment;
    }
}
