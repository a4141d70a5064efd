namespace Galaxy.Client.TELLERA.TELLERAImport
{
    partial class frmTELLERAImport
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.tabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomer = new System.Windows.Forms.Label();
            this.chkSenderA = new System.Windows.Forms.RadioButton();
            this.chkSenderB = new System.Windows.Forms.RadioButton();
            this.lblSender = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoReceiverFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkByBuyerName = new System.Windows.Forms.CheckBox();
            this.chkIncludeRedInv = new System.Windows.Forms.CheckBox();
            this.lblMatch = new System.Windows.Forms.Label();
            this.btnHold = new System.Windows.Forms.Button();
            this.picOK = new System.Windows.Forms.PictureBox();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dtInv = new System.Data.DataTable();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoReceiverFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInv)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabMain.Controls.Add(this.ultraTabPageControl1);
            this.tabMain.Controls.Add(this.ultraTabPageControl2);
            this.tabMain.Controls.Add(this.ultraTabPageControl3);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabMain.Size = new System.Drawing.Size(884, 110);
            this.tabMain.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "发票清单";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "收件人";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "完成";
            this.tabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabPageControl1: the customer, its sender (A or B), the receiver file and the match options
            // 
            this.ultraTabPageControl1.Controls.Add(this.label1);
            this.ultraTabPageControl1.Controls.Add(this.infoCustomer);
            this.ultraTabPageControl1.Controls.Add(this.chkSenderA);
            this.ultraTabPageControl1.Controls.Add(this.chkSenderB);
            this.ultraTabPageControl1.Controls.Add(this.lblSender);
            this.ultraTabPageControl1.Controls.Add(this.label2);
            this.ultraTabPageControl1.Controls.Add(this.infoReceiverFile);
            this.ultraTabPageControl1.Controls.Add(this.chkByBuyerName);
            this.ultraTabPageControl1.Controls.Add(this.chkIncludeRedInv);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(884, 110);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "客户(寄件单位)";
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(105, 10);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(300, 20);
            // 
            // chkSenderA
            // 
            this.chkSenderA.Location = new System.Drawing.Point(10, 35);
            this.chkSenderA.Name = "chkSenderA";
            this.chkSenderA.Size = new System.Drawing.Size(90, 20);
            this.chkSenderA.Text = "寄件人信息A";
            // 
            // chkSenderB
            // 
            this.chkSenderB.Location = new System.Drawing.Point(105, 35);
            this.chkSenderB.Name = "chkSenderB";
            this.chkSenderB.Size = new System.Drawing.Size(90, 20);
            this.chkSenderB.Text = "寄件人信息B";
            // 
            // lblSender
            // 
            this.lblSender.Location = new System.Drawing.Point(200, 35);
            this.lblSender.Name = "lblSender";
            this.lblSender.Size = new System.Drawing.Size(670, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "收件人文件";
            // 
            // infoReceiverFile
            // 
            editorButton1.Key = "选择";
            editorButton1.Text = "...";
            this.infoReceiverFile.ButtonsRight.Add(editorButton1);
            this.infoReceiverFile.Location = new System.Drawing.Point(105, 60);
            this.infoReceiverFile.Name = "infoReceiverFile";
            this.infoReceiverFile.ReadOnly = true;
            this.infoReceiverFile.Size = new System.Drawing.Size(300, 20);
            // 
            // chkByBuyerName
            // 
            this.chkByBuyerName.Location = new System.Drawing.Point(420, 60);
            this.chkByBuyerName.Name = "chkByBuyerName";
            this.chkByBuyerName.Size = new System.Drawing.Size(130, 20);
            this.chkByBuyerName.Text = "按购方名称匹配";
            // 
            // chkIncludeRedInv
            // 
            this.chkIncludeRedInv.Location = new System.Drawing.Point(560, 60);
            this.chkIncludeRedInv.Name = "chkIncludeRedInv";
            this.chkIncludeRedInv.Size = new System.Drawing.Size(100, 20);
            this.chkIncludeRedInv.Text = "包含红票";
            // 
            // ultraTabPageControl2: the match result; invoices whose receiver holds them can be kept as 待寄发票
            // 
            this.ultraTabPageControl2.Controls.Add(this.lblMatch);
            this.ultraTabPageControl2.Controls.Add(this.btnHold);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(884, 110);
            // 
            // lblMatch
            // 
            this.lblMatch.Location = new System.Drawing.Point(10, 10);
            this.lblMatch.Name = "lblMatch";
            this.lblMatch.Size = new System.Drawing.Size(400, 20);
            this.lblMatch.Text = "请检查收件人, 提交后生成快递单";
            // 
            // btnHold
            // 
            this.btnHold.Location = new System.Drawing.Point(10, 40);
            this.btnHold.Name = "btnHold";
            this.btnHold.Size = new System.Drawing.Size(120, 25);
            this.btnHold.Text = "提取待寄发票";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.picOK);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(884, 110);
            // 
            // picOK
            // 
            this.picOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picOK.Name = "picOK";
            this.picOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // dtInv: the invoices read, with the receiver each is matched to
            // 
            this.dtInv.TableName = "Invoice";
            this.dtInv.Columns.Add("选择", typeof(bool));
            this.dtInv.Columns.Add("待寄", typeof(bool));
            this.dtInv.Columns.Add("废票红票", typeof(string));
            this.dtInv.Columns.Add("发票日期", typeof(string));
            this.dtInv.Columns.Add("发票代码", typeof(string));
            this.dtInv.Columns.Add("发票号码", typeof(string));
            this.dtInv.Columns.Add("购方名称", typeof(string));
            this.dtInv.Columns.Add("购方税号", typeof(string));
            this.dtInv.Columns.Add("发票金额", typeof(double));
            this.dtInv.Columns.Add("发票税额", typeof(double));
            this.dtInv.Columns.Add("价税合计", typeof(double));
            this.dtInv.Columns.Add("发票摘要", typeof(string));
            this.dtInv.Columns.Add("收件单位名称", typeof(string));
            this.dtInv.Columns.Add("收件人姓名", typeof(string));
            this.dtInv.Columns.Add("收件人电话", typeof(string));
            this.dtInv.Columns.Add("省份ID", typeof(string));
            this.dtInv.Columns.Add("省份", typeof(string));
            this.dtInv.Columns.Add("城市", typeof(string));
            this.dtInv.Columns.Add("收件人邮编", typeof(string));
            this.dtInv.Columns.Add("收件人地址", typeof(string));
            this.dtInv.Columns.Add("自定义1", typeof(string));
            this.dtInv.Columns.Add("自定义2", typeof(string));
            this.dtInv.Columns.Add("区域", typeof(string));
            this.dtInv.Columns.Add("分组", typeof(string));
            this.dtInv.Columns.Add("LHNO", typeof(string));
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.dtInv;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 110);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(884, 392);
            // 
            // frmTELLERAImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Controls.Add(this.ultGrid);
            this.Controls.Add(this.tabMain);
            this.Controls.SetChildIndex(this.tabMain, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.Name = "frmTELLERAImport";
            this.Text = "快递单导入向导";
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoReceiverFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label infoCustomer;
        private System.Windows.Forms.RadioButton chkSenderA;
        private System.Windows.Forms.RadioButton chkSenderB;
        private System.Windows.Forms.Label lblSender;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoReceiverFile;
        private System.Windows.Forms.CheckBox chkByBuyerName;
        private System.Windows.Forms.CheckBox chkIncludeRedInv;
        private System.Windows.Forms.Label lblMatch;
        private System.Windows.Forms.Button btnHold;
        private System.Windows.Forms.PictureBox picOK;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Data.DataTable dtInv;
    }
}
