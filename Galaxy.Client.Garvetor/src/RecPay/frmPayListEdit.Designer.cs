namespace Galaxy.Client.Garvetor.RecPay
{
    partial class frmPayListEdit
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ContractPay", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_PayListID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_ContractID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_RecPayItemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_RecPayCategoryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_PayAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_ConfirmUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_ConfirmDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("us_FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ct_CompanyContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ct_CustomerContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_Tax");
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            this.txt_Description = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label39 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsRecPayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsRecPay = new Galaxy.Client.Garvetor.RecPay.dsRecPay();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecPayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboCompany);
            this.panel1.Controls.Add(this.txt_Remark);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.txt_Description);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Size = new System.Drawing.Size(942, 550);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.label39, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.label35, 0);
            this.panel1.Controls.SetChildIndex(this.txt_Description, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.txt_Remark, 0);
            this.panel1.Controls.SetChildIndex(this.cboCompany, 0);
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(87, 56);
            this.txt_Description.MaxLength = 18;
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Size = new System.Drawing.Size(829, 20);
            this.txt_Description.TabIndex = 146;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(17, 60);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(55, 13);
            this.label35.TabIndex = 145;
            this.label35.Text = "清单描述";
            // 
            // infoCustomer
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance8;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(87, 15);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(347, 21);
            this.infoCustomer.TabIndex = 144;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(501, 20);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(55, 13);
            this.label39.TabIndex = 142;
            this.label39.Text = "所属公司";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 141;
            this.label7.Text = "收款人";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "ContractPay";
            this.ultGrid.DataSource = this.dsRecPayBindingSource;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 52;
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 68;
            ultraGridColumn27.Header.Caption = "合同ID";
            ultraGridColumn27.Header.VisiblePosition = 2;
            ultraGridColumn27.Width = 140;
            ultraGridColumn28.Header.Caption = "支出项目";
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn28.Width = 116;
            ultraGridColumn37.Header.Caption = "收支类型";
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 90;
            ultraGridColumn29.Header.Caption = "金额";
            ultraGridColumn29.Header.VisiblePosition = 5;
            ultraGridColumn29.Width = 130;
            ultraGridColumn30.Header.Caption = "确认人ID";
            ultraGridColumn30.Header.VisiblePosition = 6;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 103;
            ultraGridColumn31.Header.Caption = "确认时间";
            ultraGridColumn31.Header.VisiblePosition = 8;
            ultraGridColumn31.Width = 102;
            ultraGridColumn32.Header.Caption = "确认人";
            ultraGridColumn32.Header.VisiblePosition = 7;
            ultraGridColumn32.Width = 92;
            ultraGridColumn33.Header.Caption = "公司合同号";
            ultraGridColumn33.Header.VisiblePosition = 9;
            ultraGridColumn34.Header.Caption = "客户合同号";
            ultraGridColumn34.Header.VisiblePosition = 10;
            ultraGridColumn35.Header.Caption = "税额";
            ultraGridColumn35.Header.VisiblePosition = 11;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn37,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGrid.Location = new System.Drawing.Point(18, 155);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(898, 347);
            this.ultGrid.TabIndex = 147;
            this.ultGrid.AfterRowActivate += new System.EventHandler(this.ultGrid_AfterRowActivate);
            // 
            // dsRecPayBindingSource
            // 
            this.dsRecPayBindingSource.DataSource = this.dsRecPay;
            this.dsRecPayBindingSource.Position = 0;
            // 
            // dsRecPay
            // 
            this.dsRecPay.DataSetName = "dsRecPay";
            this.dsRecPay.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(87, 98);
            this.txt_Remark.MaxLength = 18;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(829, 20);
            this.txt_Remark.TabIndex = 149;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 148;
            this.label1.Text = "备注";
            // 
            // cboCompany
            // 
            this.cboCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem5.DataValue = "ValueListItem0";
            valueListItem5.DisplayText = "1";
            valueListItem6.DataValue = "ValueListItem1";
            valueListItem6.DisplayText = "2";
            valueListItem7.DataValue = "ValueListItem2";
            valueListItem7.DisplayText = "3";
            valueListItem8.DataValue = "ValueListItem3";
            valueListItem8.DisplayText = "4";
            this.cboCompany.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.cboCompany.Location = new System.Drawing.Point(571, 15);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(278, 21);
            this.cboCompany.TabIndex = 369;
            // 
            // frmPayListEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 582);
            this.Name = "frmPayListEdit";
            this.Text = "费用清单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecPayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRecPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.TextBox txt_Description;
        private System.Windows.Forms.Label label35;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.BindingSource dsRecPayBindingSource;
        private dsRecPay dsRecPay;

        private System.Windows.Forms.TextBox txt_Remark;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany;
    }
}
