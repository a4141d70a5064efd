namespace Galaxy.Client.TELLERA.Receiver
{
    partial class frmReceiverEdit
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.infoCusDefine = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.infoHold = new System.Windows.Forms.CheckBox();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.infoRegionID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoGroupID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoTSXX = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoPerson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoCompanyTaxNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoReceiverID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.infoProvince = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkEmailIgnore = new System.Windows.Forms.CheckBox();
            this.infoCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDefine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRegionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTSXX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyTaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReceiverID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCity)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoCity);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.chkEmailIgnore);
            this.panel1.Controls.Add(this.infoProvince);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.infoEmail);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.infoCusDefine);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.infoHold);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.infoRegionID);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.infoGroupID);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.infoTSXX);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infoAddress);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoPostcode);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoTel);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoPerson);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoCompanyTaxNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoCompanyName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoReceiverID);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(661, 492);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoReceiverID, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompanyName, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompanyTaxNo, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoPerson, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoTel, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoPostcode, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoAddress, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.infoTSXX, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.infoGroupID, 0);
            this.panel1.Controls.SetChildIndex(this.label10, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.label11, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.infoRegionID, 0);
            this.panel1.Controls.SetChildIndex(this.label14, 0);
            this.panel1.Controls.SetChildIndex(this.label15, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.infoHold, 0);
            this.panel1.Controls.SetChildIndex(this.label12, 0);
            this.panel1.Controls.SetChildIndex(this.label16, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDefine, 0);
            this.panel1.Controls.SetChildIndex(this.label17, 0);
            this.panel1.Controls.SetChildIndex(this.infoEmail, 0);
            this.panel1.Controls.SetChildIndex(this.label18, 0);
            this.panel1.Controls.SetChildIndex(this.infoProvince, 0);
            this.panel1.Controls.SetChildIndex(this.chkEmailIgnore, 0);
            this.panel1.Controls.SetChildIndex(this.label19, 0);
            this.panel1.Controls.SetChildIndex(this.infoCity, 0);
            // 
            // infoCusDefine
            // 
            this.infoCusDefine.Location = new System.Drawing.Point(141, 371);
            this.infoCusDefine.Name = "infoCusDefine";
            this.infoCusDefine.Size = new System.Drawing.Size(406, 22);
            this.infoCusDefine.TabIndex = 116;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(66, 376);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 117;
            this.label16.Text = "客户自定义";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(66, 352);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 115;
            this.label12.Text = "待寄标志";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHold
            // 
            this.infoHold.Location = new System.Drawing.Point(141, 351);
            this.infoHold.Name = "infoHold";
            this.infoHold.Size = new System.Drawing.Size(20, 19);
            this.infoHold.TabIndex = 114;
            this.infoHold.UseVisualStyleBackColor = true;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(141, 423);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(406, 22);
            this.infoRemark.TabIndex = 99;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(66, 426);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 13);
            this.label15.TabIndex = 113;
            this.label15.Text = "备注";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(178, 327);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(372, 13);
            this.label14.TabIndex = 112;
            this.label14.Text = "A=上海  B=江苏/浙江/安徽  C=新疆/西藏/青海/宁夏/云南  D=其他省份";
            // 
            // infoRegionID
            // 
            this.infoRegionID.Location = new System.Drawing.Point(141, 323);
            this.infoRegionID.MaxLength = 1;
            this.infoRegionID.Name = "infoRegionID";
            this.infoRegionID.ReadOnly = true;
            this.infoRegionID.Size = new System.Drawing.Size(33, 22);
            this.infoRegionID.TabIndex = 98;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(66, 327);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 13);
            this.label13.TabIndex = 111;
            this.label13.Text = "区域标志";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            editorButton1.Text = "选择";
            this.infoCustomer.ButtonsRight.Add(editorButton1);
            this.infoCustomer.Location = new System.Drawing.Point(141, 71);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(406, 22);
            this.infoCustomer.TabIndex = 89;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(66, 76);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 13);
            this.label11.TabIndex = 110;
            this.label11.Text = "客户名称";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.infoCompany.Appearance = appearance9;
            this.infoCompany.Location = new System.Drawing.Point(141, 43);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(406, 22);
            this.infoCompany.TabIndex = 88;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(66, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 109;
            this.label10.Text = "所属公司";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoGroupID
            // 
            this.infoGroupID.Location = new System.Drawing.Point(403, 295);
            this.infoGroupID.MaxLength = 10;
            this.infoGroupID.Name = "infoGroupID";
            this.infoGroupID.Size = new System.Drawing.Size(144, 22);
            this.infoGroupID.TabIndex = 97;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(346, 300);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 108;
            this.label9.Text = "分组标志";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTSXX
            // 
            this.infoTSXX.Location = new System.Drawing.Point(141, 295);
            this.infoTSXX.Name = "infoTSXX";
            this.infoTSXX.Size = new System.Drawing.Size(144, 22);
            this.infoTSXX.TabIndex = 96;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(66, 299);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 107;
            this.label8.Text = "特殊信息";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAddress
            // 
            this.infoAddress.Location = new System.Drawing.Point(141, 268);
            this.infoAddress.Name = "infoAddress";
            this.infoAddress.Size = new System.Drawing.Size(406, 22);
            this.infoAddress.TabIndex = 95;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(66, 272);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 106;
            this.label7.Text = "地址";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPostcode
            // 
            this.infoPostcode.Location = new System.Drawing.Point(141, 240);
            this.infoPostcode.Name = "infoPostcode";
            this.infoPostcode.Size = new System.Drawing.Size(144, 22);
            this.infoPostcode.TabIndex = 94;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(66, 244);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 105;
            this.label6.Text = "邮编";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTel
            // 
            this.infoTel.Location = new System.Drawing.Point(141, 184);
            this.infoTel.Name = "infoTel";
            this.infoTel.Size = new System.Drawing.Size(406, 22);
            this.infoTel.TabIndex = 93;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(66, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 104;
            this.label5.Text = "电话";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPerson
            // 
            this.infoPerson.Location = new System.Drawing.Point(141, 156);
            this.infoPerson.Name = "infoPerson";
            this.infoPerson.Size = new System.Drawing.Size(406, 22);
            this.infoPerson.TabIndex = 92;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(66, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "联系人";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompanyTaxNo
            // 
            this.infoCompanyTaxNo.Location = new System.Drawing.Point(141, 128);
            this.infoCompanyTaxNo.Name = "infoCompanyTaxNo";
            this.infoCompanyTaxNo.Size = new System.Drawing.Size(406, 22);
            this.infoCompanyTaxNo.TabIndex = 91;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(38, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "收件单位税号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompanyName
            // 
            this.infoCompanyName.Location = new System.Drawing.Point(141, 99);
            this.infoCompanyName.Name = "infoCompanyName";
            this.infoCompanyName.Size = new System.Drawing.Size(406, 22);
            this.infoCompanyName.TabIndex = 90;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(38, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 101;
            this.label2.Text = "收件单位名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoReceiverID
            // 
            this.infoReceiverID.Location = new System.Drawing.Point(141, 15);
            this.infoReceiverID.Name = "infoReceiverID";
            this.infoReceiverID.ReadOnly = true;
            this.infoReceiverID.Size = new System.Drawing.Size(144, 22);
            this.infoReceiverID.TabIndex = 87;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(66, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "收件人ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoEmail
            // 
            this.infoEmail.Location = new System.Drawing.Point(141, 397);
            this.infoEmail.Name = "infoEmail";
            this.infoEmail.Size = new System.Drawing.Size(406, 22);
            this.infoEmail.TabIndex = 118;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(66, 400);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 119;
            this.label17.Text = "邮箱";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(66, 216);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 13);
            this.label18.TabIndex = 121;
            this.label18.Text = "省份";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoProvince
            // 
            this.infoProvince.Location = new System.Drawing.Point(141, 212);
            this.infoProvince.Name = "infoProvince";
            this.infoProvince.Size = new System.Drawing.Size(144, 22);
            this.infoProvince.TabIndex = 122;
            // 
            // chkEmailIgnore
            // 
            this.chkEmailIgnore.AutoSize = true;
            this.chkEmailIgnore.Location = new System.Drawing.Point(552, 401);
            this.chkEmailIgnore.Name = "chkEmailIgnore";
            this.chkEmailIgnore.Size = new System.Drawing.Size(74, 17);
            this.chkEmailIgnore.TabIndex = 123;
            this.chkEmailIgnore.Text = "邮箱无效";
            this.chkEmailIgnore.UseVisualStyleBackColor = true;
            // 
            // infoCity
            // 
            this.infoCity.Location = new System.Drawing.Point(403, 212);
            this.infoCity.Name = "infoCity";
            this.infoCity.Size = new System.Drawing.Size(144, 22);
            this.infoCity.TabIndex = 125;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(328, 216);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 13);
            this.label19.TabIndex = 124;
            this.label19.Text = "城市";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmReceiverEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 524);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmReceiverEdit";
            this.Text = "收件人";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDefine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRegionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTSXX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyTaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReceiverID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDefine;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox infoHold;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRegionID;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoGroupID;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTSXX;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAddress;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPostcode;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTel;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPerson;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyTaxNo;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyName;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoReceiverID;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoEmail;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoProvince;
        private System.Windows.Forms.CheckBox chkEmailIgnore;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCity;
        private System.Windows.Forms.Label label19;
    }
}
