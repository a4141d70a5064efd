namespace Galaxy.Client.Brarevel.Inventory
{
    partial class frmInventoryCheckHelper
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infoGoodsStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoFreezeStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoCustomsStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoLoc = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoLotNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoWorkFlowID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoCusPONo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoBLNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.infoCusDecNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoWarehouse = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoBelongCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFreezeStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLotNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWorkFlowID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusPONo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBLNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDecNo)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infoGoodsStatus);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.infoFreezeStatus);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.infoCustomsStatus);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.infoLoc);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.infoLotNo);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.infoWorkFlowID);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.infoCusPONo);
            this.groupBox2.Controls.Add(this.infoBLNo);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.infoCusDecNo);
            this.groupBox2.Location = new System.Drawing.Point(4, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(515, 196);
            this.groupBox2.TabIndex = 96;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "库存信息";
            // 
            // infoGoodsStatus
            // 
            this.infoGoodsStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoGoodsStatus.Location = new System.Drawing.Point(345, 76);
            this.infoGoodsStatus.Name = "infoGoodsStatus";
            ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)(this.infoGoodsStatus)).Nullable = false;
            this.infoGoodsStatus.Size = new System.Drawing.Size(137, 22);
            this.infoGoodsStatus.SyncWithCurrencyManager = false;
            this.infoGoodsStatus.TabIndex = 103;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(284, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 22);
            this.label11.TabIndex = 102;
            this.label11.Text = "良品坏品";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoFreezeStatus
            // 
            this.infoFreezeStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoFreezeStatus.Location = new System.Drawing.Point(345, 48);
            this.infoFreezeStatus.Name = "infoFreezeStatus";
            ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)(this.infoFreezeStatus)).Nullable = false;
            this.infoFreezeStatus.Size = new System.Drawing.Size(137, 22);
            this.infoFreezeStatus.SyncWithCurrencyManager = false;
            this.infoFreezeStatus.TabIndex = 101;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(284, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 22);
            this.label4.TabIndex = 100;
            this.label4.Text = "冻结解冻";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomsStatus
            // 
            this.infoCustomsStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCustomsStatus.Location = new System.Drawing.Point(345, 20);
            this.infoCustomsStatus.Name = "infoCustomsStatus";
            ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)(this.infoCustomsStatus)).Nullable = false;
            this.infoCustomsStatus.Size = new System.Drawing.Size(137, 22);
            this.infoCustomsStatus.SyncWithCurrencyManager = false;
            this.infoCustomsStatus.TabIndex = 99;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(284, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 22);
            this.label3.TabIndex = 98;
            this.label3.Text = "未税已税";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLoc
            // 
            this.infoLoc.Location = new System.Drawing.Point(85, 20);
            this.infoLoc.Name = "infoLoc";
            this.infoLoc.Size = new System.Drawing.Size(185, 22);
            this.infoLoc.SyncWithCurrencyManager = false;
            this.infoLoc.TabIndex = 78;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 22);
            this.label5.TabIndex = 77;
            this.label5.Text = "库位";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 22);
            this.label6.TabIndex = 79;
            this.label6.Text = "批号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLotNo
            // 
            this.infoLotNo.Location = new System.Drawing.Point(85, 48);
            this.infoLotNo.Name = "infoLotNo";
            this.infoLotNo.Size = new System.Drawing.Size(185, 22);
            this.infoLotNo.TabIndex = 80;
            // 
            // label2
            // 
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(5, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 22);
            this.label2.TabIndex = 81;
            this.label2.Text = "业务跟踪号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoWorkFlowID
            // 
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditorBase)(this.infoWorkFlowID)).DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.infoWorkFlowID.Enabled = false;
            this.infoWorkFlowID.Location = new System.Drawing.Point(85, 76);
            this.infoWorkFlowID.MinValue = 0;
            this.infoWorkFlowID.Name = "infoWorkFlowID";
            this.infoWorkFlowID.Nullable = true;
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditorBase)(this.infoWorkFlowID)).PromptChar = ' ';
            this.infoWorkFlowID.Size = new System.Drawing.Size(185, 22);
            this.infoWorkFlowID.TabIndex = 82;
            this.infoWorkFlowID.Value = null;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 22);
            this.label9.TabIndex = 83;
            this.label9.Text = "运单号";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusPONo
            // 
            this.infoCusPONo.Location = new System.Drawing.Point(85, 160);
            this.infoCusPONo.Name = "infoCusPONo";
            this.infoCusPONo.Size = new System.Drawing.Size(185, 22);
            this.infoCusPONo.TabIndex = 88;
            // 
            // infoBLNo
            // 
            this.infoBLNo.Location = new System.Drawing.Point(85, 104);
            this.infoBLNo.Name = "infoBLNo";
            this.infoBLNo.Size = new System.Drawing.Size(185, 22);
            this.infoBLNo.TabIndex = 84;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 22);
            this.label1.TabIndex = 87;
            this.label1.Text = "客户订单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(5, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 22);
            this.label10.TabIndex = 85;
            this.label10.Text = "备案清单号";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCusDecNo
            // 
            this.infoCusDecNo.Location = new System.Drawing.Point(85, 132);
            this.infoCusDecNo.Name = "infoCusDecNo";
            this.infoCusDecNo.Size = new System.Drawing.Size(185, 22);
            this.infoCusDecNo.TabIndex = 86;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(532, 363);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(524, 337);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "条件设定";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.infoWarehouse);
            this.groupBox1.Controls.Add(this.infoBelongCompany);
            this.groupBox1.Controls.Add(this.lblWarehouse);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(4, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(515, 117);
            this.groupBox1.TabIndex = 97;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(87, 25);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(395, 22);
            this.infoCustomer.TabIndex = 92;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(24, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 19);
            this.label8.TabIndex = 91;
            this.label8.Text = "客户";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoWarehouse
            // 
            this.infoWarehouse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoWarehouse.Location = new System.Drawing.Point(87, 79);
            this.infoWarehouse.Name = "infoWarehouse";
            this.infoWarehouse.Size = new System.Drawing.Size(183, 22);
            this.infoWarehouse.SyncWithCurrencyManager = false;
            this.infoWarehouse.TabIndex = 95;
            // 
            // infoBelongCompany
            // 
            this.infoBelongCompany.Location = new System.Drawing.Point(87, 51);
            this.infoBelongCompany.Name = "infoBelongCompany";
            this.infoBelongCompany.Size = new System.Drawing.Size(395, 22);
            this.infoBelongCompany.TabIndex = 90;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWarehouse.Location = new System.Drawing.Point(24, 82);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(60, 15);
            this.lblWarehouse.TabIndex = 94;
            this.lblWarehouse.Text = "仓库";
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(24, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 22);
            this.label7.TabIndex = 89;
            this.label7.Text = "所属公司";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(384, 369);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(106, 31);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // frmInventoryCheckHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 412);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnNext);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInventoryCheckHelper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点单生成向导";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGoodsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFreezeStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLotNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWorkFlowID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusPONo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBLNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDecNo)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBelongCompany)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoGoodsStatus;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoFreezeStatus;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCustomsStatus;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoLoc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoLotNo;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoWorkFlowID;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusPONo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBLNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDecNo;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoWarehouse;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBelongCompany;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnNext;
    }
}
