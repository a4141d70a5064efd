namespace Galaxy.Client.NebulaCommon.Consult
{
    partial class frmProductCIQDeclElementsEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放託管资源，为 true；否则为 false。</param>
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.infoCIQDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCIQDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSNo = new Infragistics.Win.Misc.UltraLabel();
            this.infoSpec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoBrand = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerPinyin = new Infragistics.Win.Misc.UltraLabel();
            this.lblSKU = new Infragistics.Win.Misc.UltraLabel();
            this.lblCNName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomerName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.infoSKU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCNName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomerPinyin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSpec = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBrand = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblProductID = new Infragistics.Win.Misc.UltraLabel();
            this.infoProductID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCIQSpec = new Infragistics.Win.Misc.UltraLabel();
            this.infoCIQSpec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCIQExtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCIQCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCNName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPinyin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQExtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQCode)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoCIQSpec);
            this.panel1.Controls.Add(this.infoCIQDescription);
            this.panel1.Controls.Add(this.lblCIQSpec);
            this.panel1.Controls.Add(this.infoCIQCode);
            this.panel1.Controls.Add(this.infoCIQExtCode);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.infoHSNo);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.lblCIQDescription);
            this.panel1.Controls.Add(this.lblHSNo);
            this.panel1.Controls.Add(this.infoSpec);
            this.panel1.Controls.Add(this.infoBrand);
            this.panel1.Controls.Add(this.lblCustomerPinyin);
            this.panel1.Controls.Add(this.lblSKU);
            this.panel1.Controls.Add(this.lblCNName);
            this.panel1.Controls.Add(this.lblCustomerName);
            this.panel1.Controls.Add(this.lblCustomerID);
            this.panel1.Controls.Add(this.infoSKU);
            this.panel1.Controls.Add(this.infoCNName);
            this.panel1.Controls.Add(this.infoCustomerPinyin);
            this.panel1.Controls.Add(this.lblSpec);
            this.panel1.Controls.Add(this.infoCustomerName);
            this.panel1.Controls.Add(this.lblBrand);
            this.panel1.Controls.Add(this.infoCustomerID);
            this.panel1.Controls.Add(this.lblProductID);
            this.panel1.Controls.Add(this.infoProductID);
            this.panel1.Size = new System.Drawing.Size(1008, 700);
            this.panel1.Controls.SetChildIndex(this.infoProductID, 0);
            this.panel1.Controls.SetChildIndex(this.lblProductID, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.lblBrand, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomerName, 0);
            this.panel1.Controls.SetChildIndex(this.lblSpec, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomerPinyin, 0);
            this.panel1.Controls.SetChildIndex(this.infoCNName, 0);
            this.panel1.Controls.SetChildIndex(this.infoSKU, 0);
            this.panel1.Controls.SetChildIndex(this.lblCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.lblCustomerName, 0);
            this.panel1.Controls.SetChildIndex(this.lblCNName, 0);
            this.panel1.Controls.SetChildIndex(this.lblSKU, 0);
            this.panel1.Controls.SetChildIndex(this.lblCustomerPinyin, 0);
            this.panel1.Controls.SetChildIndex(this.infoBrand, 0);
            this.panel1.Controls.SetChildIndex(this.infoSpec, 0);
            this.panel1.Controls.SetChildIndex(this.lblHSNo, 0);
            this.panel1.Controls.SetChildIndex(this.lblCIQDescription, 0);
            this.panel1.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.panel1.Controls.SetChildIndex(this.infoHSNo, 0);
            this.panel1.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.panel1.Controls.SetChildIndex(this.infoCIQExtCode, 0);
            this.panel1.Controls.SetChildIndex(this.infoCIQCode, 0);
            this.panel1.Controls.SetChildIndex(this.lblCIQSpec, 0);
            this.panel1.Controls.SetChildIndex(this.infoCIQDescription, 0);
            this.panel1.Controls.SetChildIndex(this.infoCIQSpec, 0);
            // 
            // infoCIQDescription
            // 
            this.infoCIQDescription.Location = new System.Drawing.Point(115, 157);
            this.infoCIQDescription.Multiline = true;
            this.infoCIQDescription.Name = "infoCIQDescription";
            this.infoCIQDescription.ReadOnly = true;
            this.infoCIQDescription.Size = new System.Drawing.Size(825, 23);
            this.infoCIQDescription.TabIndex = 666;
            // 
            // infoHSNo
            // 
            this.infoHSNo.Location = new System.Drawing.Point(115, 128);
            this.infoHSNo.Name = "infoHSNo";
            this.infoHSNo.ReadOnly = true;
            this.infoHSNo.Size = new System.Drawing.Size(143, 23);
            this.infoHSNo.TabIndex = 665;
            // 
            // lblCIQDescription
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblCIQDescription.Appearance = appearance1;
            this.lblCIQDescription.AutoSize = true;
            this.lblCIQDescription.Location = new System.Drawing.Point(23, 160);
            this.lblCIQDescription.Name = "lblCIQDescription";
            this.lblCIQDescription.Size = new System.Drawing.Size(86, 16);
            this.lblCIQDescription.TabIndex = 664;
            this.lblCIQDescription.Text = "商检申报品名";
            // 
            // lblHSNo
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.lblHSNo.Appearance = appearance2;
            this.lblHSNo.AutoSize = true;
            this.lblHSNo.Location = new System.Drawing.Point(50, 133);
            this.lblHSNo.Name = "lblHSNo";
            this.lblHSNo.Size = new System.Drawing.Size(59, 16);
            this.lblHSNo.TabIndex = 663;
            this.lblHSNo.Text = "税则号列";
            // 
            // infoSpec
            // 
            this.infoSpec.Location = new System.Drawing.Point(356, 99);
            this.infoSpec.Name = "infoSpec";
            this.infoSpec.ReadOnly = true;
            this.infoSpec.Size = new System.Drawing.Size(584, 23);
            this.infoSpec.TabIndex = 662;
            // 
            // infoBrand
            // 
            this.infoBrand.Location = new System.Drawing.Point(115, 99);
            this.infoBrand.Name = "infoBrand";
            this.infoBrand.ReadOnly = true;
            this.infoBrand.Size = new System.Drawing.Size(143, 23);
            this.infoBrand.TabIndex = 661;
            // 
            // lblCustomerPinyin
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.lblCustomerPinyin.Appearance = appearance3;
            this.lblCustomerPinyin.AutoSize = true;
            this.lblCustomerPinyin.Location = new System.Drawing.Point(719, 45);
            this.lblCustomerPinyin.Name = "lblCustomerPinyin";
            this.lblCustomerPinyin.Size = new System.Drawing.Size(72, 16);
            this.lblCustomerPinyin.TabIndex = 656;
            this.lblCustomerPinyin.Text = "客户助记码";
            // 
            // lblSKU
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.lblSKU.Appearance = appearance4;
            this.lblSKU.AutoSize = true;
            this.lblSKU.Location = new System.Drawing.Point(50, 74);
            this.lblSKU.Name = "lblSKU";
            this.lblSKU.Size = new System.Drawing.Size(59, 16);
            this.lblSKU.TabIndex = 659;
            this.lblSKU.Text = "客户货号";
            // 
            // lblCNName
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.lblCNName.Appearance = appearance5;
            this.lblCNName.AutoSize = true;
            this.lblCNName.Location = new System.Drawing.Point(291, 74);
            this.lblCNName.Name = "lblCNName";
            this.lblCNName.Size = new System.Drawing.Size(59, 16);
            this.lblCNName.TabIndex = 658;
            this.lblCNName.Text = "中文名称";
            // 
            // lblCustomerName
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.lblCustomerName.Appearance = appearance6;
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(291, 45);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(59, 16);
            this.lblCustomerName.TabIndex = 657;
            this.lblCustomerName.Text = "客户名称";
            // 
            // lblCustomerID
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.lblCustomerID.Appearance = appearance7;
            this.lblCustomerID.AutoSize = true;
            this.lblCustomerID.Location = new System.Drawing.Point(64, 45);
            this.lblCustomerID.Name = "lblCustomerID";
            this.lblCustomerID.Size = new System.Drawing.Size(45, 16);
            this.lblCustomerID.TabIndex = 660;
            this.lblCustomerID.Text = "客户ID";
            // 
            // infoSKU
            // 
            this.infoSKU.Location = new System.Drawing.Point(115, 70);
            this.infoSKU.Name = "infoSKU";
            this.infoSKU.ReadOnly = true;
            this.infoSKU.Size = new System.Drawing.Size(143, 23);
            this.infoSKU.TabIndex = 655;
            // 
            // infoCNName
            // 
            this.infoCNName.Location = new System.Drawing.Point(356, 70);
            this.infoCNName.Name = "infoCNName";
            this.infoCNName.ReadOnly = true;
            this.infoCNName.Size = new System.Drawing.Size(584, 23);
            this.infoCNName.TabIndex = 654;
            // 
            // infoCustomerPinyin
            // 
            this.infoCustomerPinyin.Location = new System.Drawing.Point(797, 41);
            this.infoCustomerPinyin.Name = "infoCustomerPinyin";
            this.infoCustomerPinyin.ReadOnly = true;
            this.infoCustomerPinyin.Size = new System.Drawing.Size(143, 23);
            this.infoCustomerPinyin.TabIndex = 652;
            // 
            // lblSpec
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextVAlignAsString = "Middle";
            this.lblSpec.Appearance = appearance8;
            this.lblSpec.AutoSize = true;
            this.lblSpec.Location = new System.Drawing.Point(291, 103);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(59, 16);
            this.lblSpec.TabIndex = 649;
            this.lblSpec.Text = "规格型号";
            // 
            // infoCustomerName
            // 
            this.infoCustomerName.Location = new System.Drawing.Point(356, 41);
            this.infoCustomerName.Name = "infoCustomerName";
            this.infoCustomerName.ReadOnly = true;
            this.infoCustomerName.Size = new System.Drawing.Size(357, 23);
            this.infoCustomerName.TabIndex = 653;
            // 
            // lblBrand
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextVAlignAsString = "Middle";
            this.lblBrand.Appearance = appearance9;
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(77, 103);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(32, 16);
            this.lblBrand.TabIndex = 648;
            this.lblBrand.Text = "品牌";
            // 
            // infoCustomerID
            // 
            this.infoCustomerID.Location = new System.Drawing.Point(115, 41);
            this.infoCustomerID.Name = "infoCustomerID";
            this.infoCustomerID.ReadOnly = true;
            this.infoCustomerID.Size = new System.Drawing.Size(143, 23);
            this.infoCustomerID.TabIndex = 651;
            // 
            // lblProductID
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextVAlignAsString = "Middle";
            this.lblProductID.Appearance = appearance10;
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(64, 16);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(45, 16);
            this.lblProductID.TabIndex = 650;
            this.lblProductID.Text = "产品ID";
            // 
            // infoProductID
            // 
            this.infoProductID.Location = new System.Drawing.Point(115, 12);
            this.infoProductID.Name = "infoProductID";
            this.infoProductID.ReadOnly = true;
            this.infoProductID.Size = new System.Drawing.Size(143, 23);
            this.infoProductID.TabIndex = 647;
            // 
            // lblCIQSpec
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextVAlignAsString = "Middle";
            this.lblCIQSpec.Appearance = appearance11;
            this.lblCIQSpec.AutoSize = true;
            this.lblCIQSpec.Location = new System.Drawing.Point(23, 189);
            this.lblCIQSpec.Name = "lblCIQSpec";
            this.lblCIQSpec.Size = new System.Drawing.Size(86, 16);
            this.lblCIQSpec.TabIndex = 664;
            this.lblCIQSpec.Text = "商检申报规格";
            // 
            // infoCIQSpec
            // 
            this.infoCIQSpec.Location = new System.Drawing.Point(115, 186);
            this.infoCIQSpec.Multiline = true;
            this.infoCIQSpec.Name = "infoCIQSpec";
            this.infoCIQSpec.ReadOnly = true;
            this.infoCIQSpec.Size = new System.Drawing.Size(825, 23);
            this.infoCIQSpec.TabIndex = 666;
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(284, 133);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 16);
            this.ultraLabel1.TabIndex = 663;
            this.ultraLabel1.Text = "CIQ扩展码";
            // 
            // infoCIQExtCode
            // 
            this.infoCIQExtCode.Location = new System.Drawing.Point(356, 128);
            this.infoCIQExtCode.Name = "infoCIQExtCode";
            this.infoCIQExtCode.ReadOnly = true;
            this.infoCIQExtCode.Size = new System.Drawing.Size(150, 23);
            this.infoCIQExtCode.TabIndex = 665;
            // 
            // ultraLabel2
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(512, 132);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel2.TabIndex = 663;
            this.ultraLabel2.Text = "CIQ代码";
            // 
            // infoCIQCode
            // 
            this.infoCIQCode.Location = new System.Drawing.Point(570, 128);
            this.infoCIQCode.Name = "infoCIQCode";
            this.infoCIQCode.ReadOnly = true;
            this.infoCIQCode.Size = new System.Drawing.Size(143, 23);
            this.infoCIQCode.TabIndex = 665;
            // 
            // frmProductCIQDeclElementsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 732);
            this.Name = "frmProductCIQDeclElementsEdit";
            this.Text = "编辑产品商检申报要素";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCNName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPinyin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQExtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCIQCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCIQDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSNo;
        private Infragistics.Win.Misc.UltraLabel lblCIQDescription;
        private Infragistics.Win.Misc.UltraLabel lblHSNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSpec;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBrand;
        private Infragistics.Win.Misc.UltraLabel lblCustomerPinyin;
        private Infragistics.Win.Misc.UltraLabel lblSKU;
        private Infragistics.Win.Misc.UltraLabel lblCNName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSKU;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCNName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerPinyin;
        private Infragistics.Win.Misc.UltraLabel lblSpec;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerName;
        private Infragistics.Win.Misc.UltraLabel lblBrand;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerID;
        private Infragistics.Win.Misc.UltraLabel lblProductID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoProductID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCIQSpec;
        private Infragistics.Win.Misc.UltraLabel lblCIQSpec;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCIQCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCIQExtCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
