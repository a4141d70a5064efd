namespace Galaxy.Client.Aries.Consult
{
    public partial class frmRecDetailEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.infoRecPayDetailID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoIssueInvoiceItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoRecPayItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCategoryID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayDetailID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIssueInvoiceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategoryID)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoRecPayDetailID);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoIssueInvoiceItem);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoRecPayItem);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoCategoryID);
            this.panel1.Size = new System.Drawing.Size(467, 249);
            this.panel1.Controls.SetChildIndex(this.infoCategoryID, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecPayItem, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoIssueInvoiceItem, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoRecPayDetailID, 0);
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
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn4});
            this.dataTable1.TableName = "RecDetail";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "协议收入ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "收入类别";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "收入项目";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "金额";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "收入项目ID";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "收入类别ID";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "来自协议";
            this.dataColumn10.DataType = typeof(bool);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "开票项目";
            // 
            // infoRecPayDetailID
            // 
            this.infoRecPayDetailID.Location = new System.Drawing.Point(113, 19);
            this.infoRecPayDetailID.Name = "infoRecPayDetailID";
            this.infoRecPayDetailID.ReadOnly = true;
            this.infoRecPayDetailID.Size = new System.Drawing.Size(108, 22);
            this.infoRecPayDetailID.TabIndex = 29;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(39, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 22);
            this.label5.TabIndex = 28;
            this.label5.Text = "协议收入ID";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(113, 131);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Nullable = true;
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.Size = new System.Drawing.Size(108, 22);
            this.infoAmount.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(39, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 22);
            this.label4.TabIndex = 26;
            this.label4.Text = "金额";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoIssueInvoiceItem
            // 
            this.infoIssueInvoiceItem.Location = new System.Drawing.Point(113, 103);
            this.infoIssueInvoiceItem.Name = "infoIssueInvoiceItem";
            this.infoIssueInvoiceItem.Size = new System.Drawing.Size(291, 22);
            this.infoIssueInvoiceItem.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(39, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 22);
            this.label3.TabIndex = 24;
            this.label3.Text = "开票项目";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(39, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 22);
            this.label2.TabIndex = 23;
            this.label2.Text = "项目";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRecPayItem
            // 
            this.infoRecPayItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoRecPayItem.Location = new System.Drawing.Point(113, 75);
            this.infoRecPayItem.Name = "infoRecPayItem";
            this.infoRecPayItem.ReadOnly = true;
            this.infoRecPayItem.Size = new System.Drawing.Size(291, 22);
            this.infoRecPayItem.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(39, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 22);
            this.label1.TabIndex = 21;
            this.label1.Text = "类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCategoryID
            // 
            this.infoCategoryID.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCategoryID.Location = new System.Drawing.Point(113, 47);
            this.infoCategoryID.Name = "infoCategoryID";
            this.infoCategoryID.ReadOnly = true;
            this.infoCategoryID.Size = new System.Drawing.Size(291, 22);
            this.infoCategoryID.TabIndex = 20;
            // 
            // frmRecDetailEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 281);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmRecDetailEdit";
            this.Text = "收入项目";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayDetailID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIssueInvoiceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategoryID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRecPayDetailID;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoIssueInvoiceItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRecPayItem;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCategoryID;

    }
}
