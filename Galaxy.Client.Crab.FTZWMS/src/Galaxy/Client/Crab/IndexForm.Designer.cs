namespace Galaxy.Client.Crab
{
    partial class IndexForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnSampleQuery = new Infragistics.Win.Misc.UltraButton();
            this.btnSampleEdit = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPortionCargoUpload = new Infragistics.Win.Misc.UltraButton();
            this.btnSingleSend = new Infragistics.Win.Misc.UltraButton();
            this.btnDeleteHisData = new Infragistics.Win.Misc.UltraButton();
            this.btnInsideOut = new Infragistics.Win.Misc.UltraButton();
            this.btnProtionMOut = new Infragistics.Win.Misc.UltraButton();
            this.btnProtionOut = new Infragistics.Win.Misc.UltraButton();
            this.btnStockOut = new Infragistics.Win.Misc.UltraButton();
            this.btnStockInUpload = new Infragistics.Win.Misc.UltraButton();
            this.btnHSDecExport = new Infragistics.Win.Misc.UltraButton();
            this.btnHSDecImport = new Infragistics.Win.Misc.UltraButton();
            this.btnHSDecRegistOut = new Infragistics.Win.Misc.UltraButton();
            this.btnHSDecRegistIn = new Infragistics.Win.Misc.UltraButton();
            this.btnLogin = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSampleQuery
            // 
            this.btnSampleQuery.Location = new System.Drawing.Point(6, 20);
            this.btnSampleQuery.Name = "btnSampleQuery";
            this.btnSampleQuery.Size = new System.Drawing.Size(123, 25);
            this.btnSampleQuery.TabIndex = 0;
            this.btnSampleQuery.Text = "查询界面";
            // 
            // btnSampleEdit
            // 
            this.btnSampleEdit.Location = new System.Drawing.Point(6, 51);
            this.btnSampleEdit.Name = "btnSampleEdit";
            this.btnSampleEdit.Size = new System.Drawing.Size(123, 25);
            this.btnSampleEdit.TabIndex = 0;
            this.btnSampleEdit.Text = "编辑界面";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPortionCargoUpload);
            this.groupBox1.Controls.Add(this.btnSingleSend);
            this.groupBox1.Controls.Add(this.btnDeleteHisData);
            this.groupBox1.Controls.Add(this.btnInsideOut);
            this.groupBox1.Controls.Add(this.btnProtionMOut);
            this.groupBox1.Controls.Add(this.btnProtionOut);
            this.groupBox1.Controls.Add(this.btnStockOut);
            this.groupBox1.Controls.Add(this.btnStockInUpload);
            this.groupBox1.Controls.Add(this.btnHSDecExport);
            this.groupBox1.Controls.Add(this.btnHSDecImport);
            this.groupBox1.Controls.Add(this.btnHSDecRegistOut);
            this.groupBox1.Controls.Add(this.btnHSDecRegistIn);
            this.groupBox1.Controls.Add(this.btnSampleQuery);
            this.groupBox1.Controls.Add(this.btnSampleEdit);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(143, 460);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "示例窗体";
            // 
            // btnPortionCargoUpload
            // 
            this.btnPortionCargoUpload.Location = new System.Drawing.Point(7, 208);
            this.btnPortionCargoUpload.Name = "btnPortionCargoUpload";
            this.btnPortionCargoUpload.Size = new System.Drawing.Size(123, 25);
            this.btnPortionCargoUpload.TabIndex = 10;
            this.btnPortionCargoUpload.Text = "分拨货物备案";
            // 
            // btnSingleSend
            // 
            this.btnSingleSend.Location = new System.Drawing.Point(7, 426);
            this.btnSingleSend.Name = "btnSingleSend";
            this.btnSingleSend.Size = new System.Drawing.Size(123, 25);
            this.btnSingleSend.TabIndex = 9;
            this.btnSingleSend.Text = "单一窗口发送";
            // 
            // btnDeleteHisData
            // 
            this.btnDeleteHisData.Location = new System.Drawing.Point(6, 382);
            this.btnDeleteHisData.Name = "btnDeleteHisData";
            this.btnDeleteHisData.Size = new System.Drawing.Size(123, 25);
            this.btnDeleteHisData.TabIndex = 8;
            this.btnDeleteHisData.Text = "历史数据清除";
            // 
            // btnInsideOut
            // 
            this.btnInsideOut.Location = new System.Drawing.Point(6, 351);
            this.btnInsideOut.Name = "btnInsideOut";
            this.btnInsideOut.Size = new System.Drawing.Size(123, 25);
            this.btnInsideOut.TabIndex = 7;
            this.btnInsideOut.Text = "区内转出";
            // 
            // btnProtionMOut
            // 
            this.btnProtionMOut.Location = new System.Drawing.Point(6, 323);
            this.btnProtionMOut.Name = "btnProtionMOut";
            this.btnProtionMOut.Size = new System.Drawing.Size(123, 25);
            this.btnProtionMOut.TabIndex = 7;
            this.btnProtionMOut.Text = "报关申请单";
            // 
            // btnProtionOut
            // 
            this.btnProtionOut.Location = new System.Drawing.Point(6, 295);
            this.btnProtionOut.Name = "btnProtionOut";
            this.btnProtionOut.Size = new System.Drawing.Size(123, 25);
            this.btnProtionOut.TabIndex = 7;
            this.btnProtionOut.Text = "分拨出库";
            // 
            // btnStockOut
            // 
            this.btnStockOut.Location = new System.Drawing.Point(6, 267);
            this.btnStockOut.Name = "btnStockOut";
            this.btnStockOut.Size = new System.Drawing.Size(123, 25);
            this.btnStockOut.TabIndex = 6;
            this.btnStockOut.Text = "出区备案";
            // 
            // btnStockInUpload
            // 
            this.btnStockInUpload.Location = new System.Drawing.Point(6, 238);
            this.btnStockInUpload.Name = "btnStockInUpload";
            this.btnStockInUpload.Size = new System.Drawing.Size(123, 25);
            this.btnStockInUpload.TabIndex = 5;
            this.btnStockInUpload.Text = "进境入库";
            // 
            // btnHSDecExport
            // 
            this.btnHSDecExport.Location = new System.Drawing.Point(6, 164);
            this.btnHSDecExport.Name = "btnHSDecExport";
            this.btnHSDecExport.Size = new System.Drawing.Size(123, 25);
            this.btnHSDecExport.TabIndex = 4;
            this.btnHSDecExport.Text = "出口报关";
            // 
            // btnHSDecImport
            // 
            this.btnHSDecImport.Location = new System.Drawing.Point(6, 136);
            this.btnHSDecImport.Name = "btnHSDecImport";
            this.btnHSDecImport.Size = new System.Drawing.Size(123, 25);
            this.btnHSDecImport.TabIndex = 3;
            this.btnHSDecImport.Text = "进口报关";
            // 
            // btnHSDecRegistOut
            // 
            this.btnHSDecRegistOut.Location = new System.Drawing.Point(6, 109);
            this.btnHSDecRegistOut.Name = "btnHSDecRegistOut";
            this.btnHSDecRegistOut.Size = new System.Drawing.Size(123, 25);
            this.btnHSDecRegistOut.TabIndex = 2;
            this.btnHSDecRegistOut.Text = "出境备案";
            // 
            // btnHSDecRegistIn
            // 
            this.btnHSDecRegistIn.Location = new System.Drawing.Point(7, 81);
            this.btnHSDecRegistIn.Name = "btnHSDecRegistIn";
            this.btnHSDecRegistIn.Size = new System.Drawing.Size(123, 25);
            this.btnHSDecRegistIn.TabIndex = 1;
            this.btnHSDecRegistIn.Text = "进境备案";
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(171, 22);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(123, 25);
            this.btnLogin.TabIndex = 9;
            this.btnLogin.Text = "登录";
            // 
            // IndexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 484);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.groupBox1);
            this.Name = "IndexForm";
            this.Text = "索引页";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnSampleQuery;
        private Infragistics.Win.Misc.UltraButton btnSampleEdit;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton btnHSDecExport;
        private Infragistics.Win.Misc.UltraButton btnHSDecImport;
        private Infragistics.Win.Misc.UltraButton btnHSDecRegistOut;
        private Infragistics.Win.Misc.UltraButton btnHSDecRegistIn;
        private Infragistics.Win.Misc.UltraButton btnStockInUpload;
        private Infragistics.Win.Misc.UltraButton btnStockOut;
        private Infragistics.Win.Misc.UltraButton btnInsideOut;
        private Infragistics.Win.Misc.UltraButton btnProtionMOut;
        private Infragistics.Win.Misc.UltraButton btnProtionOut;
        private Infragistics.Win.Misc.UltraButton btnDeleteHisData;
        private Infragistics.Win.Misc.UltraButton btnLogin;
        private Infragistics.Win.Misc.UltraButton btnSingleSend;
        private Infragistics.Win.Misc.UltraButton btnPortionCargoUpload;
    }
}
