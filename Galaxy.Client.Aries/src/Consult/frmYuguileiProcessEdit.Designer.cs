namespace Galaxy.Client.Aries.Consult
{
    partial class frmYuguileiProcessEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.gpbYGL = new System.Windows.Forms.GroupBox();
            this.infoCustoms = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoAPID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoRemarkCount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoID = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.infoQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gpbProcess = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.infoAudit3DT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoAuditUser3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoAuditUser1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.infoAudit2DT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.infoAudit1DT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoAuditUser2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.gpbCustoms = new System.Windows.Forms.GroupBox();
            this.btnSaveProcessInfo = new System.Windows.Forms.Button();
            this.infoUploadDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoUploadNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoUploadBatchNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoReturnReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.chkReturnCustomer = new System.Windows.Forms.CheckBox();
            this.btnReturnDT = new System.Windows.Forms.Button();
            this.infoReturnDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.gpbYGL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustoms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAPID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemarkCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            this.gpbProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAudit3DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAuditUser3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAuditUser1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAudit2DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAudit1DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAuditUser2)).BeginInit();
            this.gpbCustoms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoUploadDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUploadNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUploadBatchNo)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoReturnReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReturnDT)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpbYGL);
            this.panel1.Controls.Add(this.gpbProcess);
            this.panel1.Controls.Add(this.gpbCustoms);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(694, 511);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.gpbCustoms, 0);
            this.panel1.Controls.SetChildIndex(this.gpbProcess, 0);
            this.panel1.Controls.SetChildIndex(this.gpbYGL, 0);
            // 
            // gpbYGL
            // 
            this.gpbYGL.Controls.Add(this.infoCustoms);
            this.gpbYGL.Controls.Add(this.label20);
            this.gpbYGL.Controls.Add(this.infoCompany);
            this.gpbYGL.Controls.Add(this.infoAPID);
            this.gpbYGL.Controls.Add(this.label19);
            this.gpbYGL.Controls.Add(this.infoRemarkCount);
            this.gpbYGL.Controls.Add(this.infoID);
            this.gpbYGL.Controls.Add(this.label15);
            this.gpbYGL.Controls.Add(this.label5);
            this.gpbYGL.Controls.Add(this.infoQty);
            this.gpbYGL.Controls.Add(this.infoCategory);
            this.gpbYGL.Controls.Add(this.label2);
            this.gpbYGL.Controls.Add(this.label1);
            this.gpbYGL.Controls.Add(this.infoCustomer);
            this.gpbYGL.Controls.Add(this.label7);
            this.gpbYGL.Controls.Add(this.infoDescription);
            this.gpbYGL.Controls.Add(this.label4);
            this.gpbYGL.Controls.Add(this.label3);
            this.gpbYGL.Controls.Add(this.label9);
            this.gpbYGL.Controls.Add(this.infoRemark);
            this.gpbYGL.Location = new System.Drawing.Point(5, 3);
            this.gpbYGL.Name = "gpbYGL";
            this.gpbYGL.Size = new System.Drawing.Size(671, 210);
            this.gpbYGL.TabIndex = 0;
            this.gpbYGL.TabStop = false;
            this.gpbYGL.Text = "基础信息";
            // 
            // infoCustoms
            // 
            this.infoCustoms.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCustoms.Location = new System.Drawing.Point(415, 80);
            this.infoCustoms.Name = "infoCustoms";
            this.infoCustoms.Size = new System.Drawing.Size(243, 22);
            this.infoCustoms.TabIndex = 344;
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(366, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 17);
            this.label20.TabIndex = 333;
            this.label20.Text = "预归类申请ID";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCompany.Location = new System.Drawing.Point(415, 52);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(243, 22);
            this.infoCompany.TabIndex = 343;
            // 
            // infoAPID
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            this.infoAPID.Appearance = appearance1;
            this.infoAPID.BackColor = System.Drawing.SystemColors.Control;
            editorButton1.Text = "查看";
            this.infoAPID.ButtonsRight.Add(editorButton1);
            this.infoAPID.Location = new System.Drawing.Point(462, 24);
            this.infoAPID.Name = "infoAPID";
            this.infoAPID.ReadOnly = true;
            this.infoAPID.Size = new System.Drawing.Size(196, 22);
            this.infoAPID.TabIndex = 332;
            this.infoAPID.TabStop = false;
            this.infoAPID.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.infoAPID_EditorButtonClick);
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(195, 27);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 17);
            this.label19.TabIndex = 328;
            this.label19.Text = "附言";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemarkCount
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            this.infoRemarkCount.Appearance = appearance2;
            this.infoRemarkCount.BackColor = System.Drawing.SystemColors.Control;
            editorButton2.Text = "查看";
            this.infoRemarkCount.ButtonsRight.Add(editorButton2);
            this.infoRemarkCount.Location = new System.Drawing.Point(245, 23);
            this.infoRemarkCount.Name = "infoRemarkCount";
            this.infoRemarkCount.ReadOnly = true;
            this.infoRemarkCount.Size = new System.Drawing.Size(90, 22);
            this.infoRemarkCount.TabIndex = 327;
            this.infoRemarkCount.TabStop = false;
            this.infoRemarkCount.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.infoRemarkCount_EditorButtonClick);
            // 
            // infoID
            // 
            this.infoID.Location = new System.Drawing.Point(78, 25);
            this.infoID.Name = "infoID";
            this.infoID.ReadOnly = true;
            this.infoID.Size = new System.Drawing.Size(113, 21);
            this.infoID.TabIndex = 326;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(6, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 16);
            this.label15.TabIndex = 325;
            this.label15.Text = "预归类ID";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(343, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 21);
            this.label5.TabIndex = 323;
            this.label5.Text = "海关关区";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoQty
            // 
            this.infoQty.Location = new System.Drawing.Point(415, 107);
            this.infoQty.MinValue = 0;
            this.infoQty.Name = "infoQty";
            this.infoQty.Size = new System.Drawing.Size(100, 22);
            this.infoQty.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.infoQty.SpinIncrement = 1;
            this.infoQty.TabIndex = 322;
            this.infoQty.Value = 1;
            // 
            // infoCategory
            // 
            this.infoCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCategory.Location = new System.Drawing.Point(78, 80);
            this.infoCategory.Name = "infoCategory";
            this.infoCategory.Size = new System.Drawing.Size(113, 22);
            this.infoCategory.TabIndex = 321;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(3, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 15);
            this.label2.TabIndex = 101;
            this.label2.Text = "类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(341, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 21);
            this.label1.TabIndex = 100;
            this.label1.Text = "数量";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance3;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(78, 53);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(257, 22);
            this.infoCustomer.TabIndex = 95;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(6, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 16);
            this.label7.TabIndex = 92;
            this.label7.Text = "客户名称";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDescription
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.infoDescription.Appearance = appearance4;
            this.infoDescription.BackColor = System.Drawing.Color.White;
            this.infoDescription.Location = new System.Drawing.Point(78, 107);
            this.infoDescription.Name = "infoDescription";
            this.infoDescription.Size = new System.Drawing.Size(257, 22);
            this.infoDescription.TabIndex = 98;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(343, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 16);
            this.label4.TabIndex = 94;
            this.label4.Text = " 所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 16);
            this.label3.TabIndex = 93;
            this.label3.Text = "品名";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(6, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 16);
            this.label9.TabIndex = 96;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.infoRemark.Appearance = appearance5;
            this.infoRemark.BackColor = System.Drawing.Color.White;
            this.infoRemark.Location = new System.Drawing.Point(78, 134);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(580, 64);
            this.infoRemark.TabIndex = 99;
            // 
            // gpbProcess
            // 
            this.gpbProcess.Controls.Add(this.label18);
            this.gpbProcess.Controls.Add(this.infoAudit3DT);
            this.gpbProcess.Controls.Add(this.label17);
            this.gpbProcess.Controls.Add(this.infoAuditUser3);
            this.gpbProcess.Controls.Add(this.infoAuditUser1);
            this.gpbProcess.Controls.Add(this.label26);
            this.gpbProcess.Controls.Add(this.infoAudit2DT);
            this.gpbProcess.Controls.Add(this.label14);
            this.gpbProcess.Controls.Add(this.infoAudit1DT);
            this.gpbProcess.Controls.Add(this.label6);
            this.gpbProcess.Controls.Add(this.infoAuditUser2);
            this.gpbProcess.Controls.Add(this.label8);
            this.gpbProcess.Location = new System.Drawing.Point(5, 217);
            this.gpbProcess.Name = "gpbProcess";
            this.gpbProcess.Size = new System.Drawing.Size(671, 79);
            this.gpbProcess.TabIndex = 1;
            this.gpbProcess.TabStop = false;
            this.gpbProcess.Text = "处理信息";
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(465, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 17);
            this.label18.TabIndex = 335;
            this.label18.Text = "终审时间";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAudit3DT
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            this.infoAudit3DT.Appearance = appearance6;
            this.infoAudit3DT.BackColor = System.Drawing.SystemColors.Control;
            this.infoAudit3DT.Location = new System.Drawing.Point(538, 42);
            this.infoAudit3DT.Name = "infoAudit3DT";
            this.infoAudit3DT.ReadOnly = true;
            this.infoAudit3DT.Size = new System.Drawing.Size(120, 22);
            this.infoAudit3DT.TabIndex = 336;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(465, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 17);
            this.label17.TabIndex = 334;
            this.label17.Text = "终审员";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAuditUser3
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            this.infoAuditUser3.Appearance = appearance7;
            this.infoAuditUser3.BackColor = System.Drawing.SystemColors.Control;
            editorButton3.Text = "...";
            this.infoAuditUser3.ButtonsRight.Add(editorButton3);
            this.infoAuditUser3.Location = new System.Drawing.Point(538, 15);
            this.infoAuditUser3.Name = "infoAuditUser3";
            this.infoAuditUser3.Size = new System.Drawing.Size(120, 22);
            this.infoAuditUser3.TabIndex = 333;
            this.infoAuditUser3.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.infoAuditUser3_EditorButtonClick);
            // 
            // infoAuditUser1
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            this.infoAuditUser1.Appearance = appearance8;
            this.infoAuditUser1.BackColor = System.Drawing.SystemColors.Control;
            this.infoAuditUser1.Location = new System.Drawing.Point(79, 15);
            this.infoAuditUser1.Name = "infoAuditUser1";
            this.infoAuditUser1.Size = new System.Drawing.Size(120, 22);
            this.infoAuditUser1.TabIndex = 332;
            // 
            // label26
            // 
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(240, 45);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 17);
            this.label26.TabIndex = 100;
            this.label26.Text = "复审时间";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAudit2DT
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            this.infoAudit2DT.Appearance = appearance9;
            this.infoAudit2DT.BackColor = System.Drawing.SystemColors.Control;
            this.infoAudit2DT.Location = new System.Drawing.Point(312, 42);
            this.infoAudit2DT.Name = "infoAudit2DT";
            this.infoAudit2DT.ReadOnly = true;
            this.infoAudit2DT.Size = new System.Drawing.Size(121, 22);
            this.infoAudit2DT.TabIndex = 101;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(8, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 17);
            this.label14.TabIndex = 98;
            this.label14.Text = "初审时间";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAudit1DT
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            this.infoAudit1DT.Appearance = appearance10;
            this.infoAudit1DT.BackColor = System.Drawing.SystemColors.Control;
            this.infoAudit1DT.Location = new System.Drawing.Point(79, 42);
            this.infoAudit1DT.Name = "infoAudit1DT";
            this.infoAudit1DT.ReadOnly = true;
            this.infoAudit1DT.Size = new System.Drawing.Size(120, 22);
            this.infoAudit1DT.TabIndex = 99;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(239, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 15);
            this.label6.TabIndex = 96;
            this.label6.Text = "复审员";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAuditUser2
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            this.infoAuditUser2.Appearance = appearance11;
            this.infoAuditUser2.BackColor = System.Drawing.SystemColors.Control;
            editorButton4.Text = "...";
            this.infoAuditUser2.ButtonsRight.Add(editorButton4);
            this.infoAuditUser2.Location = new System.Drawing.Point(312, 15);
            this.infoAuditUser2.Name = "infoAuditUser2";
            this.infoAuditUser2.Size = new System.Drawing.Size(120, 22);
            this.infoAuditUser2.TabIndex = 97;
            this.infoAuditUser2.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.infoAuditUser2_EditorButtonClick);
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(5, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 17);
            this.label8.TabIndex = 94;
            this.label8.Text = "初审员";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gpbCustoms
            // 
            this.gpbCustoms.Controls.Add(this.btnSaveProcessInfo);
            this.gpbCustoms.Controls.Add(this.infoUploadDT);
            this.gpbCustoms.Controls.Add(this.label12);
            this.gpbCustoms.Controls.Add(this.infoUploadNo);
            this.gpbCustoms.Controls.Add(this.label11);
            this.gpbCustoms.Controls.Add(this.infoUploadBatchNo);
            this.gpbCustoms.Controls.Add(this.label10);
            this.gpbCustoms.Location = new System.Drawing.Point(5, 299);
            this.gpbCustoms.Name = "gpbCustoms";
            this.gpbCustoms.Size = new System.Drawing.Size(671, 94);
            this.gpbCustoms.TabIndex = 2;
            this.gpbCustoms.TabStop = false;
            this.gpbCustoms.Text = "海关网上传信息";
            // 
            // btnSaveProcessInfo
            // 
            this.btnSaveProcessInfo.Location = new System.Drawing.Point(583, 50);
            this.btnSaveProcessInfo.Name = "btnSaveProcessInfo";
            this.btnSaveProcessInfo.Size = new System.Drawing.Size(75, 30);
            this.btnSaveProcessInfo.TabIndex = 342;
            this.btnSaveProcessInfo.Text = "保 存";
            this.btnSaveProcessInfo.UseVisualStyleBackColor = true;
            this.btnSaveProcessInfo.Click += new System.EventHandler(this.btnSaveProcessInfo_Click);
            // 
            // infoUploadDT
            // 
            this.infoUploadDT.Location = new System.Drawing.Point(79, 47);
            this.infoUploadDT.Name = "infoUploadDT";
            this.infoUploadDT.Size = new System.Drawing.Size(149, 22);
            this.infoUploadDT.TabIndex = 339;
            this.infoUploadDT.Value = null;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(8, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 17);
            this.label12.TabIndex = 338;
            this.label12.Text = "上传日期";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUploadNo
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.infoUploadNo.Appearance = appearance12;
            this.infoUploadNo.BackColor = System.Drawing.Color.White;
            this.infoUploadNo.Location = new System.Drawing.Point(312, 20);
            this.infoUploadNo.Name = "infoUploadNo";
            this.infoUploadNo.Size = new System.Drawing.Size(149, 22);
            this.infoUploadNo.TabIndex = 337;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(240, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 21);
            this.label11.TabIndex = 336;
            this.label11.Text = "上传编号";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUploadBatchNo
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.infoUploadBatchNo.Appearance = appearance13;
            this.infoUploadBatchNo.BackColor = System.Drawing.Color.White;
            this.infoUploadBatchNo.Location = new System.Drawing.Point(79, 20);
            this.infoUploadBatchNo.Name = "infoUploadBatchNo";
            this.infoUploadBatchNo.Size = new System.Drawing.Size(149, 22);
            this.infoUploadBatchNo.TabIndex = 335;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(8, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 21);
            this.label10.TabIndex = 334;
            this.label10.Text = "上传批次号";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoReturnReason);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.chkReturnCustomer);
            this.groupBox1.Controls.Add(this.btnReturnDT);
            this.groupBox1.Controls.Add(this.infoReturnDT);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Location = new System.Drawing.Point(5, 397);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(671, 77);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "失效退单信息";
            // 
            // infoReturnReason
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.infoReturnReason.Appearance = appearance14;
            this.infoReturnReason.BackColor = System.Drawing.Color.White;
            this.infoReturnReason.Location = new System.Drawing.Point(312, 18);
            this.infoReturnReason.Multiline = true;
            this.infoReturnReason.Name = "infoReturnReason";
            this.infoReturnReason.Size = new System.Drawing.Size(262, 49);
            this.infoReturnReason.TabIndex = 347;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(269, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 21);
            this.label16.TabIndex = 346;
            this.label16.Text = "原因";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkReturnCustomer
            // 
            this.chkReturnCustomer.AutoSize = true;
            this.chkReturnCustomer.Checked = true;
            this.chkReturnCustomer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReturnCustomer.Location = new System.Drawing.Point(109, 50);
            this.chkReturnCustomer.Name = "chkReturnCustomer";
            this.chkReturnCustomer.Size = new System.Drawing.Size(74, 17);
            this.chkReturnCustomer.TabIndex = 345;
            this.chkReturnCustomer.Text = "客户责任";
            this.chkReturnCustomer.UseVisualStyleBackColor = true;
            // 
            // btnReturnDT
            // 
            this.btnReturnDT.Location = new System.Drawing.Point(583, 37);
            this.btnReturnDT.Name = "btnReturnDT";
            this.btnReturnDT.Size = new System.Drawing.Size(75, 30);
            this.btnReturnDT.TabIndex = 344;
            this.btnReturnDT.Text = "保 存";
            this.btnReturnDT.UseVisualStyleBackColor = true;
            this.btnReturnDT.Click += new System.EventHandler(this.btnReturnDT_Click);
            // 
            // infoReturnDT
            // 
            this.infoReturnDT.Location = new System.Drawing.Point(109, 21);
            this.infoReturnDT.Name = "infoReturnDT";
            this.infoReturnDT.Size = new System.Drawing.Size(149, 22);
            this.infoReturnDT.TabIndex = 343;
            this.infoReturnDT.Value = null;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(11, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 21);
            this.label13.TabIndex = 342;
            this.label13.Text = "失效退单日期";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmYuguileiProcessEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 543);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmYuguileiProcessEdit";
            this.Text = "预归类";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbYGL.ResumeLayout(false);
            this.gpbYGL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustoms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAPID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemarkCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            this.gpbProcess.ResumeLayout(false);
            this.gpbProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAudit3DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAuditUser3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAuditUser1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAudit2DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAudit1DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAuditUser2)).EndInit();
            this.gpbCustoms.ResumeLayout(false);
            this.gpbCustoms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoUploadDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUploadNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUploadBatchNo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoReturnReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReturnDT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbYGL;
        private System.Windows.Forms.GroupBox gpbProcess;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDescription;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoQty;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCategory;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label26;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAudit2DT;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAudit1DT;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAuditUser2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox infoID;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemarkCount;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAuditUser1;
        private System.Windows.Forms.GroupBox gpbCustoms;
        private System.Windows.Forms.Button btnSaveProcessInfo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoUploadDT;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUploadNo;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUploadBatchNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnReturnDT;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoReturnDT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkReturnCustomer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoReturnReason;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAudit3DT;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAuditUser3;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAPID;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCustoms;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
    }
}
