namespace Galaxy.Client.Pisces.CustomerUser
{
    partial class frmUserCompany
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Company", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_CompanyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_ShortName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_Company");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("选择");
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comModule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.label23 = new System.Windows.Forms.Label();
            this.txtUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择用户";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comModule);
            this.groupBox1.Controls.Add(this.comCompany);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ultraGrid);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtUser);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(551, 389);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // comModule
            // 
            this.comModule.Location = new System.Drawing.Point(315, 41);
            this.comModule.Name = "comModule";
            this.comModule.Size = new System.Drawing.Size(178, 21);
            this.comModule.TabIndex = 330;
            this.comModule.ValueChanged += new System.EventHandler(this.comModule_SelectedValueChanged);
            // 
            // comCompany
            // 
            this.comCompany.Location = new System.Drawing.Point(71, 42);
            this.comCompany.Name = "comCompany";
            this.comCompany.Size = new System.Drawing.Size(178, 21);
            this.comCompany.TabIndex = 329;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 17);
            this.label2.TabIndex = 328;
            this.label2.Text = "默认公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultraGrid
            // 
            this.ultraGrid.DataSource = this.ds;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 81;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 99;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 50;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 227;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.Location = new System.Drawing.Point(8, 72);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(517, 311);
            this.ultraGrid.TabIndex = 326;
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
            this.dataColumn4});
            this.dataTable1.TableName = "Company";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "编号";
            this.dataColumn1.ColumnName = "cp_CompanyID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "公司简称";
            this.dataColumn2.ColumnName = "cp_ShortName";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "选择";
            this.dataColumn3.ColumnName = "selected";
            this.dataColumn3.DataType = typeof(bool);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "公司全称";
            this.dataColumn4.ColumnName = "cp_Company";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(231, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(82, 14);
            this.label23.TabIndex = 325;
            this.label23.Text = "功能模块";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtUser
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.txtUser.Appearance = appearance1;
            this.txtUser.BackColor = System.Drawing.Color.White;
            editorButton1.Key = "选择";
            editorButton1.Text = "选择";
            this.txtUser.ButtonsRight.Add(editorButton1);
            this.txtUser.Location = new System.Drawing.Point(71, 13);
            this.txtUser.Name = "txtUser";
            this.txtUser.ReadOnly = true;
            this.txtUser.Size = new System.Drawing.Size(422, 21);
            this.txtUser.TabIndex = 289;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(430, 394);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(306, 394);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmUserCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 434);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmUserCompany";
            this.Text = "设置用户操作公司";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comCompany;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comModule;
    }
}
