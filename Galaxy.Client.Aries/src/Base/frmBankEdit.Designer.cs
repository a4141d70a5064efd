namespace Galaxy.Client.Aries.Base
{
    partial class frmBankEdit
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
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.lb_bk_BankAddress = new System.Windows.Forms.Label();
            this.lb_bk_SWIFTCode = new System.Windows.Forms.Label();
            this.bk_BankAddress = new System.Windows.Forms.TextBox();
            this.bk_PinYin = new System.Windows.Forms.TextBox();
            this.lb_bk_PinYin = new System.Windows.Forms.Label();
            this.bk_IsDelete = new System.Windows.Forms.CheckBox();
            this.lb_bk_BankName = new System.Windows.Forms.Label();
            this.bk_CompanyID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_bk_Company = new System.Windows.Forms.Label();
            this.lb_bk_Remark = new System.Windows.Forms.Label();
            this.bk_Remark = new System.Windows.Forms.TextBox();
            this.bk_SWIFTCode = new System.Windows.Forms.TextBox();
            this.bk_BankName = new System.Windows.Forms.TextBox();
            this.lb_bk_BankID = new System.Windows.Forms.Label();
            this.bk_BankID = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bk_CompanyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "更新时间";
            this.dataColumn9.ColumnName = "bk_UpdateDT";
            this.dataColumn9.DataType = typeof(System.DateTime);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "更新人编号";
            this.dataColumn8.ColumnName = "bk_UpdateUserID";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "所属公司编号";
            this.dataColumn7.ColumnName = "bk_CompanyID";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "是否删除";
            this.dataColumn6.ColumnName = "bk_IsDelete";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "银行助记码";
            this.dataColumn5.ColumnName = "bk_PinYin";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "SWIFT地址";
            this.dataColumn4.ColumnName = "bk_SWIFTCode";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "银行地址";
            this.dataColumn3.ColumnName = "bk_BankAddress";
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dataTable1.TableName = "Bank";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "编号";
            this.dataColumn1.ColumnName = "bk_BankID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "银行名称";
            this.dataColumn2.ColumnName = "bk_BankName";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "备注";
            this.dataColumn10.ColumnName = "bk_Remark";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "更新人";
            this.dataColumn11.ColumnName = "us_FullName";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "所属公司";
            this.dataColumn12.ColumnName = "cp_Company";
            // 
            // lb_bk_BankAddress
            // 
            this.lb_bk_BankAddress.ForeColor = System.Drawing.Color.Black;
            this.lb_bk_BankAddress.Location = new System.Drawing.Point(20, 126);
            this.lb_bk_BankAddress.Name = "lb_bk_BankAddress";
            this.lb_bk_BankAddress.Size = new System.Drawing.Size(63, 18);
            this.lb_bk_BankAddress.TabIndex = 209;
            this.lb_bk_BankAddress.Text = "银行地址";
            this.lb_bk_BankAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_bk_SWIFTCode
            // 
            this.lb_bk_SWIFTCode.ForeColor = System.Drawing.Color.Black;
            this.lb_bk_SWIFTCode.Location = new System.Drawing.Point(20, 154);
            this.lb_bk_SWIFTCode.Name = "lb_bk_SWIFTCode";
            this.lb_bk_SWIFTCode.Size = new System.Drawing.Size(63, 18);
            this.lb_bk_SWIFTCode.TabIndex = 210;
            this.lb_bk_SWIFTCode.Text = "SWIFT地址";
            this.lb_bk_SWIFTCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bk_BankAddress
            // 
            this.bk_BankAddress.Location = new System.Drawing.Point(94, 126);
            this.bk_BankAddress.Name = "bk_BankAddress";
            this.bk_BankAddress.Size = new System.Drawing.Size(405, 21);
            this.bk_BankAddress.TabIndex = 216;
            // 
            // bk_PinYin
            // 
            this.bk_PinYin.Location = new System.Drawing.Point(94, 99);
            this.bk_PinYin.Name = "bk_PinYin";
            this.bk_PinYin.Size = new System.Drawing.Size(169, 21);
            this.bk_PinYin.TabIndex = 219;
            this.bk_PinYin.Click += new System.EventHandler(this.bk_PinYin_Click);
            // 
            // lb_bk_PinYin
            // 
            this.lb_bk_PinYin.ForeColor = System.Drawing.Color.Maroon;
            this.lb_bk_PinYin.Location = new System.Drawing.Point(20, 99);
            this.lb_bk_PinYin.Name = "lb_bk_PinYin";
            this.lb_bk_PinYin.Size = new System.Drawing.Size(63, 18);
            this.lb_bk_PinYin.TabIndex = 212;
            this.lb_bk_PinYin.Text = "助记码";
            this.lb_bk_PinYin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bk_IsDelete
            // 
            this.bk_IsDelete.AutoSize = true;
            this.bk_IsDelete.ForeColor = System.Drawing.Color.Black;
            this.bk_IsDelete.Location = new System.Drawing.Point(437, 17);
            this.bk_IsDelete.Name = "bk_IsDelete";
            this.bk_IsDelete.Size = new System.Drawing.Size(62, 17);
            this.bk_IsDelete.TabIndex = 269;
            this.bk_IsDelete.Text = "已删除";
            this.bk_IsDelete.UseVisualStyleBackColor = true;
            // 
            // lb_bk_BankName
            // 
            this.lb_bk_BankName.ForeColor = System.Drawing.Color.Maroon;
            this.lb_bk_BankName.Location = new System.Drawing.Point(20, 72);
            this.lb_bk_BankName.Name = "lb_bk_BankName";
            this.lb_bk_BankName.Size = new System.Drawing.Size(63, 18);
            this.lb_bk_BankName.TabIndex = 208;
            this.lb_bk_BankName.Text = "银行名称";
            this.lb_bk_BankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bk_CompanyID
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.bk_CompanyID.Appearance = appearance1;
            this.bk_CompanyID.BackColor = System.Drawing.Color.White;
            this.bk_CompanyID.Location = new System.Drawing.Point(94, 44);
            this.bk_CompanyID.Name = "bk_CompanyID";
            this.bk_CompanyID.ReadOnly = true;
            this.bk_CompanyID.Size = new System.Drawing.Size(405, 22);
            this.bk_CompanyID.TabIndex = 276;
            // 
            // lb_bk_Company
            // 
            this.lb_bk_Company.ForeColor = System.Drawing.Color.Maroon;
            this.lb_bk_Company.Location = new System.Drawing.Point(20, 44);
            this.lb_bk_Company.Name = "lb_bk_Company";
            this.lb_bk_Company.Size = new System.Drawing.Size(63, 18);
            this.lb_bk_Company.TabIndex = 274;
            this.lb_bk_Company.Text = "所属公司";
            this.lb_bk_Company.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_bk_Remark
            // 
            this.lb_bk_Remark.ForeColor = System.Drawing.Color.Black;
            this.lb_bk_Remark.Location = new System.Drawing.Point(20, 180);
            this.lb_bk_Remark.Name = "lb_bk_Remark";
            this.lb_bk_Remark.Size = new System.Drawing.Size(63, 18);
            this.lb_bk_Remark.TabIndex = 271;
            this.lb_bk_Remark.Text = "备注";
            this.lb_bk_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bk_Remark
            // 
            this.bk_Remark.Location = new System.Drawing.Point(94, 180);
            this.bk_Remark.Multiline = true;
            this.bk_Remark.Name = "bk_Remark";
            this.bk_Remark.Size = new System.Drawing.Size(405, 54);
            this.bk_Remark.TabIndex = 273;
            // 
            // bk_SWIFTCode
            // 
            this.bk_SWIFTCode.Location = new System.Drawing.Point(94, 153);
            this.bk_SWIFTCode.Name = "bk_SWIFTCode";
            this.bk_SWIFTCode.Size = new System.Drawing.Size(405, 21);
            this.bk_SWIFTCode.TabIndex = 217;
            // 
            // bk_BankName
            // 
            this.bk_BankName.Location = new System.Drawing.Point(94, 72);
            this.bk_BankName.Name = "bk_BankName";
            this.bk_BankName.Size = new System.Drawing.Size(405, 21);
            this.bk_BankName.TabIndex = 215;
            // 
            // lb_bk_BankID
            // 
            this.lb_bk_BankID.ForeColor = System.Drawing.Color.Black;
            this.lb_bk_BankID.Location = new System.Drawing.Point(20, 17);
            this.lb_bk_BankID.Name = "lb_bk_BankID";
            this.lb_bk_BankID.Size = new System.Drawing.Size(63, 18);
            this.lb_bk_BankID.TabIndex = 207;
            this.lb_bk_BankID.Text = "银行编号";
            this.lb_bk_BankID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bk_BankID
            // 
            this.bk_BankID.Location = new System.Drawing.Point(94, 17);
            this.bk_BankID.Name = "bk_BankID";
            this.bk_BankID.ReadOnly = true;
            this.bk_BankID.Size = new System.Drawing.Size(160, 21);
            this.bk_BankID.TabIndex = 214;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(332, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 25);
            this.btnOK.TabIndex = 278;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(423, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 279;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24});
            this.dataTable2.TableName = "Bank";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "编号";
            this.dataColumn13.ColumnName = "bk_BankID";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "银行名称";
            this.dataColumn14.ColumnName = "bk_BankName";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "银行地址";
            this.dataColumn15.ColumnName = "bk_BankAddress";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "SWIFT地址";
            this.dataColumn16.ColumnName = "bk_SWIFTCode";
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "银行助记码";
            this.dataColumn17.ColumnName = "bk_PinYin";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "是否删除";
            this.dataColumn18.ColumnName = "bk_IsDelete";
            this.dataColumn18.DataType = typeof(bool);
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "所属公司编号";
            this.dataColumn19.ColumnName = "bk_CompanyID";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "更新人编号";
            this.dataColumn20.ColumnName = "bk_UpdateUserID";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "更新时间";
            this.dataColumn21.ColumnName = "bk_UpdateDT";
            this.dataColumn21.DataType = typeof(System.DateTime);
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "备注";
            this.dataColumn22.ColumnName = "bk_Remark";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "更新人";
            this.dataColumn23.ColumnName = "us_FullName";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "所属公司";
            this.dataColumn24.ColumnName = "cp_Company";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(527, 270);
            this.tabControl1.TabIndex = 281;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lb_bk_Remark);
            this.tabPage1.Controls.Add(this.bk_CompanyID);
            this.tabPage1.Controls.Add(this.bk_Remark);
            this.tabPage1.Controls.Add(this.lb_bk_BankID);
            this.tabPage1.Controls.Add(this.bk_SWIFTCode);
            this.tabPage1.Controls.Add(this.lb_bk_SWIFTCode);
            this.tabPage1.Controls.Add(this.lb_bk_Company);
            this.tabPage1.Controls.Add(this.bk_BankID);
            this.tabPage1.Controls.Add(this.bk_BankName);
            this.tabPage1.Controls.Add(this.bk_IsDelete);
            this.tabPage1.Controls.Add(this.lb_bk_BankName);
            this.tabPage1.Controls.Add(this.bk_BankAddress);
            this.tabPage1.Controls.Add(this.lb_bk_BankAddress);
            this.tabPage1.Controls.Add(this.lb_bk_PinYin);
            this.tabPage1.Controls.Add(this.bk_PinYin);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(519, 244);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "银行信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // frmBankEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 330);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBankEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "银行信息";
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bk_CompanyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Windows.Forms.Label lb_bk_BankAddress;
        private System.Windows.Forms.Label lb_bk_SWIFTCode;
        private System.Windows.Forms.TextBox bk_BankAddress;
        private System.Windows.Forms.TextBox bk_PinYin;
        private System.Windows.Forms.Label lb_bk_PinYin;
        private System.Windows.Forms.CheckBox bk_IsDelete;
        private System.Windows.Forms.Label lb_bk_BankName;
        private System.Windows.Forms.TextBox bk_SWIFTCode;
        private System.Windows.Forms.TextBox bk_BankName;
        private System.Windows.Forms.Label lb_bk_BankID;
        private System.Windows.Forms.TextBox bk_BankID;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lb_bk_Company;
        private System.Windows.Forms.Label lb_bk_Remark;
        private System.Windows.Forms.TextBox bk_Remark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bk_CompanyID;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
    }
}
