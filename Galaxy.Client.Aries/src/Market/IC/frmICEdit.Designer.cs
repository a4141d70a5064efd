namespace Galaxy.Client.Aries.Market.IC
{
    partial class frmICEdit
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
            Infragistics.Win.Appearance appearanceID = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCompany = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCustomer = new Infragistics.Win.Appearance();
            this.label2 = new System.Windows.Forms.Label();
            this.infoID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoDesc = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoDesc);
            this.panel1.Controls.Add(this.infoID);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(483, 264);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(39, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 23);
            this.label2.TabIndex = 298;
            this.label2.Text = "编号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoID
            // 
            appearanceID.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.infoID.Appearance = appearanceID;
            this.infoID.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.infoID.Location = new System.Drawing.Point(105, 30);
            this.infoID.Name = "infoID";
            this.infoID.ReadOnly = true;
            this.infoID.Size = new System.Drawing.Size(143, 21);
            this.infoID.TabIndex = 299;
            // 
            // infoDesc
            // 
            this.infoDesc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoDesc.Location = new System.Drawing.Point(105, 125);
            this.infoDesc.Name = "infoDesc";
            this.infoDesc.Size = new System.Drawing.Size(307, 21);
            this.infoDesc.TabIndex = 295;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(35, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 23);
            this.label4.TabIndex = 292;
            this.label4.Text = "所属公司";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(39, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.TabIndex = 294;
            this.label3.Text = "IC卡描述";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            appearanceCompany.BackColor = System.Drawing.Color.White;
            this.infoCompany.Appearance = appearanceCompany;
            this.infoCompany.BackColor = System.Drawing.Color.White;
            this.infoCompany.Location = new System.Drawing.Point(105, 61);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(307, 21);
            this.infoCompany.TabIndex = 297;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(39, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 17);
            this.label1.TabIndex = 296;
            this.label1.Text = "所属客户";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearanceCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearanceCustomer;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(105, 93);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(307, 21);
            this.infoCustomer.TabIndex = 293;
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
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dataTable1.TableName = "MarketIC";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "IC卡编号";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "客户编号";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "所属公司编号";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "所属公司";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "IC卡描述";
            // 
            // frmICEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 296);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmICEdit";
            this.Text = "IC卡";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoID;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDesc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
    }
}
