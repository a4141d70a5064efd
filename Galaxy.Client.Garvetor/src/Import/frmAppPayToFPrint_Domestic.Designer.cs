namespace Galaxy.Client.Garvetor.Import
{
    partial class frmAppPayToFPrint_Domestic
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.opt13 = new System.Windows.Forms.RadioButton();
            this.opt12 = new System.Windows.Forms.RadioButton();
            this.opt11 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.opt22 = new System.Windows.Forms.RadioButton();
            this.opt21 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.infoData = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoReportNo = new System.Windows.Forms.TextBox();
            this.infoBankTNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.infoRecDrawn = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCurrency = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.infoAmount = new System.Windows.Forms.TextBox();
            this.infoAmountInWords = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.infoAmountFX = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.infoAmountPur = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.infoAmountOthers = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.infoBankNoFX = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.infoBankNoPur = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.infoBankNoOthers = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.infoRemitterName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.infoRemitterAddress = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.infoUnitCode1 = new System.Windows.Forms.TextBox();
            this.infoUnitCode2 = new System.Windows.Forms.TextBox();
            this.chk11 = new System.Windows.Forms.CheckBox();
            this.chk12 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.opt31 = new System.Windows.Forms.RadioButton();
            this.opt32 = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.infoPersonID = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.infoCorBank_Address = new System.Windows.Forms.TextBox();
            this.infoCorBank_Name = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.infoBeneBank_Name = new System.Windows.Forms.TextBox();
            this.infoCorBank_No = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.infoBeneBank_Address = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.infoBene_Address = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.infoBene_Name = new System.Windows.Forms.TextBox();
            this.infoBene_No = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.opt43 = new System.Windows.Forms.RadioButton();
            this.opt42 = new System.Windows.Forms.RadioButton();
            this.opt41 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.infoCountryName = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.infoCountryCode = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.opt52 = new System.Windows.Forms.RadioButton();
            this.opt51 = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.opt64 = new System.Windows.Forms.RadioButton();
            this.opt63 = new System.Windows.Forms.RadioButton();
            this.opt62 = new System.Windows.Forms.RadioButton();
            this.opt61 = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.opt76 = new System.Windows.Forms.RadioButton();
            this.opt75 = new System.Windows.Forms.RadioButton();
            this.opt74 = new System.Windows.Forms.RadioButton();
            this.opt73 = new System.Windows.Forms.RadioButton();
            this.opt72 = new System.Windows.Forms.RadioButton();
            this.opt71 = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.infoBOP1_No = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.infoBOP1_Amount = new System.Windows.Forms.TextBox();
            this.infoBOP1_Currency = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.infoInvoiceNo = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.infoContractNo = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.infoBOP2_Amount = new System.Windows.Forms.TextBox();
            this.infoBOP2_Currency = new System.Windows.Forms.TextBox();
            this.infoBOP2_No = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.infoPJH = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.infoAdjust2 = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.infoAdjust1 = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoData)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAdjust2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAdjust1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.infoPJH);
            this.panel1.Controls.Add(this.infoBOP2_Amount);
            this.panel1.Controls.Add(this.infoBOP2_Currency);
            this.panel1.Controls.Add(this.infoBOP2_No);
            this.panel1.Controls.Add(this.infoInvoiceNo);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.infoContractNo);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.infoBOP1_Amount);
            this.panel1.Controls.Add(this.infoBOP1_Currency);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.infoBOP1_No);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.infoCountryCode);
            this.panel1.Controls.Add(this.infoCountryName);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.infoBene_Address);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.infoBene_Name);
            this.panel1.Controls.Add(this.infoBene_No);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.infoBeneBank_Address);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.infoBeneBank_Name);
            this.panel1.Controls.Add(this.infoCorBank_No);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.infoCorBank_Address);
            this.panel1.Controls.Add(this.infoCorBank_Name);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.infoPersonID);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.infoUnitCode2);
            this.panel1.Controls.Add(this.infoUnitCode1);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.infoRemitterAddress);
            this.panel1.Controls.Add(this.infoRemitterName);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.infoBankNoOthers);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.infoBankNoPur);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.infoBankNoFX);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.infoAmountOthers);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.infoAmountPur);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.infoAmountFX);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infoAmountInWords);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.infoCurrency);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoRecDrawn);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoBankTNo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoReportNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.infoData);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(727, 632);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoData, 0);
            this.panel1.Controls.SetChildIndex(this.panel3, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoReportNo, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoBankTNo, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecDrawn, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountInWords, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountFX, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountPur, 0);
            this.panel1.Controls.SetChildIndex(this.label10, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmountOthers, 0);
            this.panel1.Controls.SetChildIndex(this.label11, 0);
            this.panel1.Controls.SetChildIndex(this.infoBankNoFX, 0);
            this.panel1.Controls.SetChildIndex(this.label12, 0);
            this.panel1.Controls.SetChildIndex(this.infoBankNoPur, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.infoBankNoOthers, 0);
            this.panel1.Controls.SetChildIndex(this.label14, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemitterName, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemitterAddress, 0);
            this.panel1.Controls.SetChildIndex(this.label15, 0);
            this.panel1.Controls.SetChildIndex(this.infoUnitCode1, 0);
            this.panel1.Controls.SetChildIndex(this.infoUnitCode2, 0);
            this.panel1.Controls.SetChildIndex(this.label16, 0);
            this.panel1.Controls.SetChildIndex(this.infoPersonID, 0);
            this.panel1.Controls.SetChildIndex(this.label17, 0);
            this.panel1.Controls.SetChildIndex(this.label19, 0);
            this.panel1.Controls.SetChildIndex(this.infoCorBank_Name, 0);
            this.panel1.Controls.SetChildIndex(this.infoCorBank_Address, 0);
            this.panel1.Controls.SetChildIndex(this.label18, 0);
            this.panel1.Controls.SetChildIndex(this.label21, 0);
            this.panel1.Controls.SetChildIndex(this.infoCorBank_No, 0);
            this.panel1.Controls.SetChildIndex(this.infoBeneBank_Name, 0);
            this.panel1.Controls.SetChildIndex(this.label20, 0);
            this.panel1.Controls.SetChildIndex(this.infoBeneBank_Address, 0);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.label23, 0);
            this.panel1.Controls.SetChildIndex(this.label26, 0);
            this.panel1.Controls.SetChildIndex(this.infoBene_No, 0);
            this.panel1.Controls.SetChildIndex(this.infoBene_Name, 0);
            this.panel1.Controls.SetChildIndex(this.label25, 0);
            this.panel1.Controls.SetChildIndex(this.infoBene_Address, 0);
            this.panel1.Controls.SetChildIndex(this.label24, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label27, 0);
            this.panel1.Controls.SetChildIndex(this.label28, 0);
            this.panel1.Controls.SetChildIndex(this.panel4, 0);
            this.panel1.Controls.SetChildIndex(this.panel5, 0);
            this.panel1.Controls.SetChildIndex(this.label30, 0);
            this.panel1.Controls.SetChildIndex(this.infoCountryName, 0);
            this.panel1.Controls.SetChildIndex(this.infoCountryCode, 0);
            this.panel1.Controls.SetChildIndex(this.label31, 0);
            this.panel1.Controls.SetChildIndex(this.panel6, 0);
            this.panel1.Controls.SetChildIndex(this.label32, 0);
            this.panel1.Controls.SetChildIndex(this.panel7, 0);
            this.panel1.Controls.SetChildIndex(this.label33, 0);
            this.panel1.Controls.SetChildIndex(this.panel8, 0);
            this.panel1.Controls.SetChildIndex(this.label34, 0);
            this.panel1.Controls.SetChildIndex(this.infoBOP1_No, 0);
            this.panel1.Controls.SetChildIndex(this.label35, 0);
            this.panel1.Controls.SetChildIndex(this.infoBOP1_Currency, 0);
            this.panel1.Controls.SetChildIndex(this.infoBOP1_Amount, 0);
            this.panel1.Controls.SetChildIndex(this.label37, 0);
            this.panel1.Controls.SetChildIndex(this.infoContractNo, 0);
            this.panel1.Controls.SetChildIndex(this.label36, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceNo, 0);
            this.panel1.Controls.SetChildIndex(this.infoBOP2_No, 0);
            this.panel1.Controls.SetChildIndex(this.infoBOP2_Currency, 0);
            this.panel1.Controls.SetChildIndex(this.infoBOP2_Amount, 0);
            this.panel1.Controls.SetChildIndex(this.infoPJH, 0);
            this.panel1.Controls.SetChildIndex(this.label29, 0);
            this.panel1.Controls.SetChildIndex(this.label38, 0);
            this.panel1.Controls.SetChildIndex(this.panel9, 0);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.opt13);
            this.panel2.Controls.Add(this.opt12);
            this.panel2.Controls.Add(this.opt11);
            this.panel2.Location = new System.Drawing.Point(259, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(211, 23);
            this.panel2.TabIndex = 101;
            // 
            // opt13
            // 
            this.opt13.AutoSize = true;
            this.opt13.Location = new System.Drawing.Point(145, 3);
            this.opt13.Name = "opt13";
            this.opt13.Size = new System.Drawing.Size(49, 17);
            this.opt13.TabIndex = 2;
            this.opt13.Text = "信汇";
            this.opt13.UseVisualStyleBackColor = true;
            // 
            // opt12
            // 
            this.opt12.AutoSize = true;
            this.opt12.Location = new System.Drawing.Point(81, 3);
            this.opt12.Name = "opt12";
            this.opt12.Size = new System.Drawing.Size(49, 17);
            this.opt12.TabIndex = 1;
            this.opt12.Text = "票汇";
            this.opt12.UseVisualStyleBackColor = true;
            // 
            // opt11
            // 
            this.opt11.AutoSize = true;
            this.opt11.Checked = true;
            this.opt11.Location = new System.Drawing.Point(13, 3);
            this.opt11.Name = "opt11";
            this.opt11.Size = new System.Drawing.Size(49, 17);
            this.opt11.TabIndex = 0;
            this.opt11.TabStop = true;
            this.opt11.Text = "电汇";
            this.opt11.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.opt22);
            this.panel3.Controls.Add(this.opt21);
            this.panel3.Location = new System.Drawing.Point(469, 34);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(246, 23);
            this.panel3.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "发电等级";
            // 
            // opt22
            // 
            this.opt22.AutoSize = true;
            this.opt22.Location = new System.Drawing.Point(124, 3);
            this.opt22.Name = "opt22";
            this.opt22.Size = new System.Drawing.Size(49, 17);
            this.opt22.TabIndex = 1;
            this.opt22.Text = "加急";
            this.opt22.UseVisualStyleBackColor = true;
            // 
            // opt21
            // 
            this.opt21.AutoSize = true;
            this.opt21.Checked = true;
            this.opt21.Location = new System.Drawing.Point(66, 3);
            this.opt21.Name = "opt21";
            this.opt21.Size = new System.Drawing.Size(49, 17);
            this.opt21.TabIndex = 0;
            this.opt21.TabStop = true;
            this.opt21.Text = "普通";
            this.opt21.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(548, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoData
            // 
            this.infoData.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.infoData.Location = new System.Drawing.Point(597, 8);
            this.infoData.Name = "infoData";
            this.infoData.Size = new System.Drawing.Size(117, 20);
            this.infoData.TabIndex = 5;
            this.infoData.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(10, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 21);
            this.label3.TabIndex = 6;
            this.label3.Text = "申报号码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoReportNo
            // 
            this.infoReportNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoReportNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoReportNo.Location = new System.Drawing.Point(203, 56);
            this.infoReportNo.Name = "infoReportNo";
            this.infoReportNo.Size = new System.Drawing.Size(512, 21);
            this.infoReportNo.TabIndex = 0;
            // 
            // infoBankTNo
            // 
            this.infoBankTNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBankTNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBankTNo.Location = new System.Drawing.Point(203, 76);
            this.infoBankTNo.Name = "infoBankTNo";
            this.infoBankTNo.Size = new System.Drawing.Size(178, 21);
            this.infoBankTNo.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(10, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(194, 21);
            this.label4.TabIndex = 8;
            this.label4.Text = "银行业务编号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRecDrawn
            // 
            this.infoRecDrawn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoRecDrawn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoRecDrawn.Location = new System.Drawing.Point(489, 76);
            this.infoRecDrawn.Name = "infoRecDrawn";
            this.infoRecDrawn.Size = new System.Drawing.Size(226, 21);
            this.infoRecDrawn.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(380, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 21);
            this.label5.TabIndex = 10;
            this.label5.Text = "收电行/付款行";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoCurrency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoCurrency.Location = new System.Drawing.Point(203, 100);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.ReadOnly = true;
            this.infoCurrency.Size = new System.Drawing.Size(61, 21);
            this.infoCurrency.TabIndex = 3;
            this.infoCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(10, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(194, 21);
            this.label6.TabIndex = 12;
            this.label6.Text = "汇款币种及金额";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoAmount.Location = new System.Drawing.Point(263, 100);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.ReadOnly = true;
            this.infoAmount.Size = new System.Drawing.Size(118, 21);
            this.infoAmount.TabIndex = 4;
            this.infoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // infoAmountInWords
            // 
            this.infoAmountInWords.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoAmountInWords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoAmountInWords.Location = new System.Drawing.Point(489, 100);
            this.infoAmountInWords.Name = "infoAmountInWords";
            this.infoAmountInWords.ReadOnly = true;
            this.infoAmountInWords.Size = new System.Drawing.Size(226, 21);
            this.infoAmountInWords.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(380, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 21);
            this.label7.TabIndex = 15;
            this.label7.Text = "金额大写";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountFX
            // 
            this.infoAmountFX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoAmountFX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoAmountFX.Location = new System.Drawing.Point(203, 120);
            this.infoAmountFX.Name = "infoAmountFX";
            this.infoAmountFX.Size = new System.Drawing.Size(178, 21);
            this.infoAmountFX.TabIndex = 6;
            this.infoAmountFX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(10, 120);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(194, 21);
            this.label8.TabIndex = 17;
            this.label8.Text = "现汇金额";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountPur
            // 
            this.infoAmountPur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoAmountPur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoAmountPur.Location = new System.Drawing.Point(203, 140);
            this.infoAmountPur.Name = "infoAmountPur";
            this.infoAmountPur.Size = new System.Drawing.Size(178, 21);
            this.infoAmountPur.TabIndex = 8;
            this.infoAmountPur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(10, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(194, 21);
            this.label9.TabIndex = 19;
            this.label9.Text = "购汇金额";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountOthers
            // 
            this.infoAmountOthers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoAmountOthers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoAmountOthers.Location = new System.Drawing.Point(203, 160);
            this.infoAmountOthers.Name = "infoAmountOthers";
            this.infoAmountOthers.Size = new System.Drawing.Size(178, 21);
            this.infoAmountOthers.TabIndex = 10;
            this.infoAmountOthers.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(10, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(194, 21);
            this.label10.TabIndex = 21;
            this.label10.Text = "其他金额";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBankNoFX
            // 
            this.infoBankNoFX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBankNoFX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBankNoFX.Location = new System.Drawing.Point(489, 120);
            this.infoBankNoFX.MaxLength = 30;
            this.infoBankNoFX.Name = "infoBankNoFX";
            this.infoBankNoFX.Size = new System.Drawing.Size(226, 21);
            this.infoBankNoFX.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(380, 120);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 21);
            this.label11.TabIndex = 23;
            this.label11.Text = "账号";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBankNoPur
            // 
            this.infoBankNoPur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBankNoPur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBankNoPur.Location = new System.Drawing.Point(489, 140);
            this.infoBankNoPur.MaxLength = 30;
            this.infoBankNoPur.Name = "infoBankNoPur";
            this.infoBankNoPur.Size = new System.Drawing.Size(226, 21);
            this.infoBankNoPur.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(380, 140);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 21);
            this.label12.TabIndex = 25;
            this.label12.Text = "账号";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBankNoOthers
            // 
            this.infoBankNoOthers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBankNoOthers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBankNoOthers.Location = new System.Drawing.Point(489, 160);
            this.infoBankNoOthers.MaxLength = 30;
            this.infoBankNoOthers.Name = "infoBankNoOthers";
            this.infoBankNoOthers.Size = new System.Drawing.Size(226, 21);
            this.infoBankNoOthers.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(380, 160);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 21);
            this.label13.TabIndex = 27;
            this.label13.Text = "账号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemitterName
            // 
            this.infoRemitterName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoRemitterName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoRemitterName.Location = new System.Drawing.Point(203, 184);
            this.infoRemitterName.Name = "infoRemitterName";
            this.infoRemitterName.Size = new System.Drawing.Size(512, 21);
            this.infoRemitterName.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(10, 184);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(194, 21);
            this.label14.TabIndex = 29;
            this.label14.Text = "汇款人名称";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemitterAddress
            // 
            this.infoRemitterAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoRemitterAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoRemitterAddress.Location = new System.Drawing.Point(203, 204);
            this.infoRemitterAddress.Name = "infoRemitterAddress";
            this.infoRemitterAddress.Size = new System.Drawing.Size(512, 21);
            this.infoRemitterAddress.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(10, 204);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(194, 21);
            this.label15.TabIndex = 32;
            this.label15.Text = "地址";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUnitCode1
            // 
            this.infoUnitCode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoUnitCode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoUnitCode1.Location = new System.Drawing.Point(203, 248);
            this.infoUnitCode1.Name = "infoUnitCode1";
            this.infoUnitCode1.Size = new System.Drawing.Size(136, 21);
            this.infoUnitCode1.TabIndex = 14;
            this.infoUnitCode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // infoUnitCode2
            // 
            this.infoUnitCode2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoUnitCode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoUnitCode2.Location = new System.Drawing.Point(338, 248);
            this.infoUnitCode2.Name = "infoUnitCode2";
            this.infoUnitCode2.Size = new System.Drawing.Size(43, 21);
            this.infoUnitCode2.TabIndex = 35;
            this.infoUnitCode2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chk11
            // 
            this.chk11.AutoSize = true;
            this.chk11.Checked = true;
            this.chk11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk11.Location = new System.Drawing.Point(6, 2);
            this.chk11.Name = "chk11";
            this.chk11.Size = new System.Drawing.Size(50, 17);
            this.chk11.TabIndex = 0;
            this.chk11.TabStop = false;
            this.chk11.Text = "对公";
            this.chk11.UseVisualStyleBackColor = false;
            // 
            // chk12
            // 
            this.chk12.AutoSize = true;
            this.chk12.Location = new System.Drawing.Point(233, 1);
            this.chk12.Name = "chk12";
            this.chk12.Size = new System.Drawing.Size(50, 17);
            this.chk12.TabIndex = 1;
            this.chk12.TabStop = false;
            this.chk12.Text = "对私";
            this.chk12.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(10, 248);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(194, 21);
            this.label16.TabIndex = 38;
            this.label16.Text = "组织机构代码";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // opt31
            // 
            this.opt31.Checked = true;
            this.opt31.Location = new System.Drawing.Point(292, 1);
            this.opt31.Name = "opt31";
            this.opt31.Size = new System.Drawing.Size(97, 17);
            this.opt31.TabIndex = 2;
            this.opt31.TabStop = true;
            this.opt31.Text = "中国居民个人";
            this.opt31.UseVisualStyleBackColor = true;
            // 
            // opt32
            // 
            this.opt32.Location = new System.Drawing.Point(395, 1);
            this.opt32.Name = "opt32";
            this.opt32.Size = new System.Drawing.Size(112, 17);
            this.opt32.TabIndex = 3;
            this.opt32.Text = "中国非居民个人";
            this.opt32.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(380, 248);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 21);
            this.label17.TabIndex = 42;
            this.label17.Text = "身份证件号码";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPersonID
            // 
            this.infoPersonID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoPersonID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoPersonID.Location = new System.Drawing.Point(489, 248);
            this.infoPersonID.Name = "infoPersonID";
            this.infoPersonID.Size = new System.Drawing.Size(226, 21);
            this.infoPersonID.TabIndex = 15;
            this.infoPersonID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(10, 292);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(194, 21);
            this.label18.TabIndex = 46;
            this.label18.Text = "地址";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCorBank_Address
            // 
            this.infoCorBank_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoCorBank_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoCorBank_Address.Location = new System.Drawing.Point(203, 292);
            this.infoCorBank_Address.Name = "infoCorBank_Address";
            this.infoCorBank_Address.Size = new System.Drawing.Size(512, 21);
            this.infoCorBank_Address.TabIndex = 17;
            // 
            // infoCorBank_Name
            // 
            this.infoCorBank_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoCorBank_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoCorBank_Name.Location = new System.Drawing.Point(203, 272);
            this.infoCorBank_Name.Name = "infoCorBank_Name";
            this.infoCorBank_Name.Size = new System.Drawing.Size(512, 21);
            this.infoCorBank_Name.TabIndex = 16;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(10, 272);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(194, 21);
            this.label19.TabIndex = 43;
            this.label19.Text = "收款银行之代理行名称";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new System.Drawing.Point(10, 332);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(194, 21);
            this.label20.TabIndex = 50;
            this.label20.Text = "收款人开户银行名称";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBeneBank_Name
            // 
            this.infoBeneBank_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBeneBank_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBeneBank_Name.Location = new System.Drawing.Point(203, 332);
            this.infoBeneBank_Name.Name = "infoBeneBank_Name";
            this.infoBeneBank_Name.Size = new System.Drawing.Size(512, 21);
            this.infoBeneBank_Name.TabIndex = 19;
            // 
            // infoCorBank_No
            // 
            this.infoCorBank_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoCorBank_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoCorBank_No.Location = new System.Drawing.Point(203, 312);
            this.infoCorBank_No.Name = "infoCorBank_No";
            this.infoCorBank_No.Size = new System.Drawing.Size(512, 21);
            this.infoCorBank_No.TabIndex = 18;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(10, 312);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(194, 21);
            this.label21.TabIndex = 47;
            this.label21.Text = "收款人开户银行在其代理行账号";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(10, 352);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(194, 21);
            this.label22.TabIndex = 52;
            this.label22.Text = "地址";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBeneBank_Address
            // 
            this.infoBeneBank_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBeneBank_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBeneBank_Address.Location = new System.Drawing.Point(203, 352);
            this.infoBeneBank_Address.Name = "infoBeneBank_Address";
            this.infoBeneBank_Address.Size = new System.Drawing.Size(512, 21);
            this.infoBeneBank_Address.TabIndex = 20;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.White;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(10, 228);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(194, 21);
            this.label23.TabIndex = 53;
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.White;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Location = new System.Drawing.Point(10, 412);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(194, 21);
            this.label24.TabIndex = 59;
            this.label24.Text = "地址";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBene_Address
            // 
            this.infoBene_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBene_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBene_Address.Location = new System.Drawing.Point(203, 412);
            this.infoBene_Address.Name = "infoBene_Address";
            this.infoBene_Address.Size = new System.Drawing.Size(512, 21);
            this.infoBene_Address.TabIndex = 23;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.White;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Location = new System.Drawing.Point(10, 392);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(194, 21);
            this.label25.TabIndex = 57;
            this.label25.Text = "收款人名称";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBene_Name
            // 
            this.infoBene_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBene_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBene_Name.Location = new System.Drawing.Point(203, 392);
            this.infoBene_Name.Name = "infoBene_Name";
            this.infoBene_Name.Size = new System.Drawing.Size(512, 21);
            this.infoBene_Name.TabIndex = 22;
            // 
            // infoBene_No
            // 
            this.infoBene_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBene_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBene_No.Location = new System.Drawing.Point(203, 372);
            this.infoBene_No.Name = "infoBene_No";
            this.infoBene_No.Size = new System.Drawing.Size(512, 21);
            this.infoBene_No.TabIndex = 21;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.White;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new System.Drawing.Point(10, 372);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(194, 21);
            this.label26.TabIndex = 54;
            this.label26.Text = "收款人账号";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.White;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Location = new System.Drawing.Point(10, 432);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(194, 21);
            this.label27.TabIndex = 61;
            this.label27.Text = "汇款附言";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoRemark.Location = new System.Drawing.Point(203, 432);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(512, 21);
            this.infoRemark.TabIndex = 24;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.White;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(10, 452);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(194, 21);
            this.label28.TabIndex = 62;
            this.label28.Text = "国外费用承担";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.opt43);
            this.panel4.Controls.Add(this.opt42);
            this.panel4.Controls.Add(this.opt41);
            this.panel4.Location = new System.Drawing.Point(203, 452);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(512, 21);
            this.panel4.TabIndex = 100;
            // 
            // opt43
            // 
            this.opt43.Checked = true;
            this.opt43.Location = new System.Drawing.Point(152, 1);
            this.opt43.Name = "opt43";
            this.opt43.Size = new System.Drawing.Size(66, 17);
            this.opt43.TabIndex = 100;
            this.opt43.TabStop = true;
            this.opt43.Text = "共同";
            this.opt43.UseVisualStyleBackColor = true;
            // 
            // opt42
            // 
            this.opt42.Location = new System.Drawing.Point(80, 1);
            this.opt42.Name = "opt42";
            this.opt42.Size = new System.Drawing.Size(66, 17);
            this.opt42.TabIndex = 100;
            this.opt42.Text = "收款人";
            this.opt42.UseVisualStyleBackColor = true;
            // 
            // opt41
            // 
            this.opt41.Location = new System.Drawing.Point(6, 1);
            this.opt41.Name = "opt41";
            this.opt41.Size = new System.Drawing.Size(78, 17);
            this.opt41.TabIndex = 100;
            this.opt41.Text = "汇款人";
            this.opt41.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.chk11);
            this.panel5.Controls.Add(this.opt32);
            this.panel5.Controls.Add(this.chk12);
            this.panel5.Controls.Add(this.opt31);
            this.panel5.Location = new System.Drawing.Point(203, 228);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(512, 21);
            this.panel5.TabIndex = 64;
            // 
            // infoCountryName
            // 
            this.infoCountryName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoCountryName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoCountryName.Location = new System.Drawing.Point(203, 476);
            this.infoCountryName.Name = "infoCountryName";
            this.infoCountryName.Size = new System.Drawing.Size(375, 21);
            this.infoCountryName.TabIndex = 25;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.White;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Location = new System.Drawing.Point(10, 476);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(194, 21);
            this.label30.TabIndex = 65;
            this.label30.Text = "收款人常驻国家(地区)名称及代码";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCountryCode
            // 
            this.infoCountryCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoCountryCode.Location = new System.Drawing.Point(576, 476);
            this.infoCountryCode.Name = "infoCountryCode";
            this.infoCountryCode.Size = new System.Drawing.Size(139, 21);
            this.infoCountryCode.TabIndex = 26;
            this.infoCountryCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.White;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Location = new System.Drawing.Point(10, 496);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(194, 21);
            this.label31.TabIndex = 70;
            this.label31.Text = "是否为保税货物项下付款";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.opt52);
            this.panel6.Controls.Add(this.opt51);
            this.panel6.Location = new System.Drawing.Point(203, 496);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(512, 21);
            this.panel6.TabIndex = 100;
            // 
            // opt52
            // 
            this.opt52.Checked = true;
            this.opt52.Location = new System.Drawing.Point(80, 1);
            this.opt52.Name = "opt52";
            this.opt52.Size = new System.Drawing.Size(66, 17);
            this.opt52.TabIndex = 100;
            this.opt52.TabStop = true;
            this.opt52.Text = "否";
            this.opt52.UseVisualStyleBackColor = true;
            // 
            // opt51
            // 
            this.opt51.Location = new System.Drawing.Point(6, 1);
            this.opt51.Name = "opt51";
            this.opt51.Size = new System.Drawing.Size(55, 17);
            this.opt51.TabIndex = 100;
            this.opt51.Text = "是";
            this.opt51.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.opt64);
            this.panel7.Controls.Add(this.opt63);
            this.panel7.Controls.Add(this.opt62);
            this.panel7.Controls.Add(this.opt61);
            this.panel7.Location = new System.Drawing.Point(203, 516);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(512, 21);
            this.panel7.TabIndex = 100;
            // 
            // opt64
            // 
            this.opt64.Location = new System.Drawing.Point(240, 1);
            this.opt64.Name = "opt64";
            this.opt64.Size = new System.Drawing.Size(75, 17);
            this.opt64.TabIndex = 100;
            this.opt64.Text = "其他";
            this.opt64.UseVisualStyleBackColor = true;
            // 
            // opt63
            // 
            this.opt63.Location = new System.Drawing.Point(161, 1);
            this.opt63.Name = "opt63";
            this.opt63.Size = new System.Drawing.Size(75, 17);
            this.opt63.TabIndex = 100;
            this.opt63.Text = "退款";
            this.opt63.UseVisualStyleBackColor = true;
            // 
            // opt62
            // 
            this.opt62.Checked = true;
            this.opt62.Location = new System.Drawing.Point(80, 1);
            this.opt62.Name = "opt62";
            this.opt62.Size = new System.Drawing.Size(75, 17);
            this.opt62.TabIndex = 100;
            this.opt62.TabStop = true;
            this.opt62.Text = "货到付款";
            this.opt62.UseVisualStyleBackColor = true;
            // 
            // opt61
            // 
            this.opt61.Location = new System.Drawing.Point(6, 1);
            this.opt61.Name = "opt61";
            this.opt61.Size = new System.Drawing.Size(78, 17);
            this.opt61.TabIndex = 100;
            this.opt61.Text = "预付货款";
            this.opt61.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.White;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Location = new System.Drawing.Point(10, 516);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(194, 21);
            this.label32.TabIndex = 72;
            this.label32.Text = "本笔款项请选择";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.opt76);
            this.panel8.Controls.Add(this.opt75);
            this.panel8.Controls.Add(this.opt74);
            this.panel8.Controls.Add(this.opt73);
            this.panel8.Controls.Add(this.opt72);
            this.panel8.Controls.Add(this.opt71);
            this.panel8.Location = new System.Drawing.Point(203, 536);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(512, 21);
            this.panel8.TabIndex = 100;
            // 
            // opt76
            // 
            this.opt76.Location = new System.Drawing.Point(450, 1);
            this.opt76.Name = "opt76";
            this.opt76.Size = new System.Drawing.Size(56, 17);
            this.opt76.TabIndex = 100;
            this.opt76.Text = "其他";
            this.opt76.UseVisualStyleBackColor = true;
            // 
            // opt75
            // 
            this.opt75.Location = new System.Drawing.Point(363, 1);
            this.opt75.Name = "opt75";
            this.opt75.Size = new System.Drawing.Size(85, 17);
            this.opt75.TabIndex = 100;
            this.opt75.Text = "深加工结转";
            this.opt75.UseVisualStyleBackColor = true;
            // 
            // opt74
            // 
            this.opt74.Location = new System.Drawing.Point(240, 1);
            this.opt74.Name = "opt74";
            this.opt74.Size = new System.Drawing.Size(121, 17);
            this.opt74.TabIndex = 100;
            this.opt74.Text = "其他特殊经济区域";
            this.opt74.UseVisualStyleBackColor = true;
            // 
            // opt73
            // 
            this.opt73.Location = new System.Drawing.Point(161, 1);
            this.opt73.Name = "opt73";
            this.opt73.Size = new System.Drawing.Size(75, 17);
            this.opt73.TabIndex = 100;
            this.opt73.Text = "钻石交易所";
            this.opt73.UseVisualStyleBackColor = true;
            // 
            // opt72
            // 
            this.opt72.Location = new System.Drawing.Point(80, 1);
            this.opt72.Name = "opt72";
            this.opt72.Size = new System.Drawing.Size(75, 17);
            this.opt72.TabIndex = 100;
            this.opt72.Text = "出口加工区";
            this.opt72.UseVisualStyleBackColor = true;
            // 
            // opt71
            // 
            this.opt71.Checked = true;
            this.opt71.Location = new System.Drawing.Point(6, 1);
            this.opt71.Name = "opt71";
            this.opt71.Size = new System.Drawing.Size(68, 17);
            this.opt71.TabIndex = 100;
            this.opt71.TabStop = true;
            this.opt71.Text = "保税区";
            this.opt71.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.White;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Location = new System.Drawing.Point(10, 536);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(194, 21);
            this.label33.TabIndex = 74;
            this.label33.Text = "付汇性质";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBOP1_No
            // 
            this.infoBOP1_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBOP1_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBOP1_No.Location = new System.Drawing.Point(203, 556);
            this.infoBOP1_No.Name = "infoBOP1_No";
            this.infoBOP1_No.Size = new System.Drawing.Size(101, 21);
            this.infoBOP1_No.TabIndex = 27;
            this.infoBOP1_No.Text = "121010";
            this.infoBOP1_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.White;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Location = new System.Drawing.Point(10, 556);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(194, 41);
            this.label34.TabIndex = 76;
            this.label34.Text = "交易编码";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoBOP1_Amount
            // 
            this.infoBOP1_Amount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBOP1_Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBOP1_Amount.Location = new System.Drawing.Point(447, 556);
            this.infoBOP1_Amount.Name = "infoBOP1_Amount";
            this.infoBOP1_Amount.Size = new System.Drawing.Size(87, 21);
            this.infoBOP1_Amount.TabIndex = 29;
            this.infoBOP1_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // infoBOP1_Currency
            // 
            this.infoBOP1_Currency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBOP1_Currency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBOP1_Currency.Location = new System.Drawing.Point(392, 556);
            this.infoBOP1_Currency.Name = "infoBOP1_Currency";
            this.infoBOP1_Currency.Size = new System.Drawing.Size(56, 21);
            this.infoBOP1_Currency.TabIndex = 28;
            this.infoBOP1_Currency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.White;
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Location = new System.Drawing.Point(303, 556);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(90, 41);
            this.label35.TabIndex = 30;
            this.label35.Text = "相应币种\r\n及金额";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoInvoiceNo
            // 
            this.infoInvoiceNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoInvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoInvoiceNo.Location = new System.Drawing.Point(597, 576);
            this.infoInvoiceNo.Name = "infoInvoiceNo";
            this.infoInvoiceNo.Size = new System.Drawing.Size(118, 21);
            this.infoInvoiceNo.TabIndex = 34;
            this.infoInvoiceNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.White;
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.Location = new System.Drawing.Point(533, 576);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 21);
            this.label36.TabIndex = 39;
            this.label36.Text = "发票号";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoContractNo
            // 
            this.infoContractNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoContractNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoContractNo.Location = new System.Drawing.Point(597, 556);
            this.infoContractNo.Name = "infoContractNo";
            this.infoContractNo.Size = new System.Drawing.Size(118, 21);
            this.infoContractNo.TabIndex = 33;
            this.infoContractNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.White;
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label37.Location = new System.Drawing.Point(533, 556);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 21);
            this.label37.TabIndex = 33;
            this.label37.Text = "合同号";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoBOP2_Amount
            // 
            this.infoBOP2_Amount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBOP2_Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBOP2_Amount.Location = new System.Drawing.Point(447, 576);
            this.infoBOP2_Amount.Name = "infoBOP2_Amount";
            this.infoBOP2_Amount.Size = new System.Drawing.Size(87, 21);
            this.infoBOP2_Amount.TabIndex = 32;
            this.infoBOP2_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // infoBOP2_Currency
            // 
            this.infoBOP2_Currency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBOP2_Currency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBOP2_Currency.Location = new System.Drawing.Point(392, 576);
            this.infoBOP2_Currency.Name = "infoBOP2_Currency";
            this.infoBOP2_Currency.Size = new System.Drawing.Size(56, 21);
            this.infoBOP2_Currency.TabIndex = 31;
            this.infoBOP2_Currency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // infoBOP2_No
            // 
            this.infoBOP2_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoBOP2_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoBOP2_No.Location = new System.Drawing.Point(203, 576);
            this.infoBOP2_No.Name = "infoBOP2_No";
            this.infoBOP2_No.Size = new System.Drawing.Size(101, 21);
            this.infoBOP2_No.TabIndex = 30;
            this.infoBOP2_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.White;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Location = new System.Drawing.Point(10, 600);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(194, 21);
            this.label29.TabIndex = 92;
            this.label29.Text = "外汇局批件号/备案表号/业务编号";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPJH
            // 
            this.infoPJH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.infoPJH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoPJH.Location = new System.Drawing.Point(203, 600);
            this.infoPJH.Name = "infoPJH";
            this.infoPJH.Size = new System.Drawing.Size(512, 21);
            this.infoPJH.TabIndex = 35;
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new System.Drawing.Point(265, 3);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(172, 24);
            this.label38.TabIndex = 103;
            this.label38.Text = "境 内 汇 款 申 请 书";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.infoAdjust2);
            this.panel9.Controls.Add(this.label41);
            this.panel9.Controls.Add(this.infoAdjust1);
            this.panel9.Controls.Add(this.label40);
            this.panel9.Controls.Add(this.label39);
            this.panel9.Location = new System.Drawing.Point(11, 19);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(230, 31);
            this.panel9.TabIndex = 104;
            // 
            // infoAdjust2
            // 
            this.infoAdjust2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoAdjust2.Location = new System.Drawing.Point(181, 5);
            this.infoAdjust2.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.infoAdjust2.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.infoAdjust2.Name = "infoAdjust2";
            this.infoAdjust2.Size = new System.Drawing.Size(41, 21);
            this.infoAdjust2.TabIndex = 107;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(149, 9);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(31, 13);
            this.label41.TabIndex = 108;
            this.label41.Text = "上下";
            // 
            // infoAdjust1
            // 
            this.infoAdjust1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoAdjust1.Location = new System.Drawing.Point(101, 5);
            this.infoAdjust1.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.infoAdjust1.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.infoAdjust1.Name = "infoAdjust1";
            this.infoAdjust1.Size = new System.Drawing.Size(41, 21);
            this.infoAdjust1.TabIndex = 105;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(69, 9);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(31, 13);
            this.label40.TabIndex = 106;
            this.label40.Text = "左右";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(3, 8);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(55, 13);
            this.label39.TabIndex = 105;
            this.label39.Text = "打印调整";
            // 
            // frmAppPayToFPrint_Domestic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 664);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmAppPayToFPrint_Domestic";
            this.Text = "境内汇款申请书";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoData)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAdjust2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAdjust1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton opt13;
        private System.Windows.Forms.RadioButton opt12;
        private System.Windows.Forms.RadioButton opt11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton opt22;
        private System.Windows.Forms.RadioButton opt21;
        private System.Windows.Forms.TextBox infoAmountInWords;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox infoAmount;
        private System.Windows.Forms.TextBox infoCurrency;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox infoRecDrawn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox infoBankTNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox infoReportNo;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton opt32;
        private System.Windows.Forms.RadioButton opt31;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chk12;
        private System.Windows.Forms.CheckBox chk11;
        private System.Windows.Forms.TextBox infoUnitCode2;
        private System.Windows.Forms.TextBox infoUnitCode1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox infoRemitterAddress;
        private System.Windows.Forms.TextBox infoRemitterName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox infoBankNoOthers;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox infoBankNoPur;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox infoBankNoFX;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox infoAmountOthers;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox infoAmountPur;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox infoAmountFX;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox infoBeneBank_Address;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox infoBeneBank_Name;
        private System.Windows.Forms.TextBox infoCorBank_No;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox infoCorBank_Address;
        private System.Windows.Forms.TextBox infoCorBank_Name;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox infoPersonID;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton opt43;
        private System.Windows.Forms.RadioButton opt42;
        private System.Windows.Forms.RadioButton opt41;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox infoRemark;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox infoBene_Address;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox infoBene_Name;
        private System.Windows.Forms.TextBox infoBene_No;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton opt64;
        private System.Windows.Forms.RadioButton opt63;
        private System.Windows.Forms.RadioButton opt62;
        private System.Windows.Forms.RadioButton opt61;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton opt52;
        private System.Windows.Forms.RadioButton opt51;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox infoCountryCode;
        private System.Windows.Forms.TextBox infoCountryName;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.RadioButton opt76;
        private System.Windows.Forms.RadioButton opt75;
        private System.Windows.Forms.RadioButton opt74;
        private System.Windows.Forms.RadioButton opt73;
        private System.Windows.Forms.RadioButton opt72;
        private System.Windows.Forms.RadioButton opt71;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox infoInvoiceNo;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox infoContractNo;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox infoBOP1_Amount;
        private System.Windows.Forms.TextBox infoBOP1_Currency;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox infoBOP1_No;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox infoBOP2_Amount;
        private System.Windows.Forms.TextBox infoBOP2_Currency;
        private System.Windows.Forms.TextBox infoBOP2_No;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox infoPJH;
    }
}
