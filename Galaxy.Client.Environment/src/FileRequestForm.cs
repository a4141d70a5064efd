using System;
using System.Windows.Forms;
using Galaxy.Base;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 文件传输加载窗体：显示传输进度，传输完成后关闭
    /// </summary>
    public class FileRequestForm : Form
    {
        private FileRequestTask _requestTask;

        private PictureBox picLoading;
        private Label label1;
        private ProgressBar pgbTransfer;

        public FileRequestForm(FileRequestTask requestTask)
        {
            InitializeComponent();
            _requestTask = requestTask;
            _requestTask.OnCompleted += new FileRequestTaskEventHandler(OnRequestTaskCompleted);
            _requestTask.OnProcess += new FileRequestProcessEventHandler(OnRequestTaskProcess);
        }

        internal void OnRequestTaskCompleted(FileRequestTask o)
        {
            if (this.InvokeRequired)
            {
                FileRequestTaskEventHandler handler = new FileRequestTaskEventHandler(CloseForm);
                base.Invoke(handler, o);
            }
        }

        internal void OnRequestTaskProcess(FileTransferBlock requestBlock)
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new FileRequestProcessEventHandler(ShowProcess), requestBlock);
            }
        }

        private void ShowProcess(FileTransferBlock requestBlock)
        {
            // Position is where the block just sent or received starts, so the bar shows blocks begun.
            if (requestBlock.FileLength > 0)
            {
                pgbTransfer.Value = Math.Min(100, (int)((long)requestBlock.Position * 100 / requestBlock.FileLength));
            }
        }

        private void CloseForm(FileRequestTask o)
        {
            // Mono drops the WM_CLOSE of Close() while another modal window (the dialog that sent the request)
            // is the active one, which it stays until this window gets the focus; the result ends the dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Bound to double-clicking the loading picture; the transfer stops only after confirmation.
            if (ApplicationManagement.ReportQuestion(this, "是否要终止？"))
                _requestTask.Abort();
        }

        private void FileRequestForm_Load(object sender, EventArgs e)
        {
            // Showing the form is what starts the transfer.
            _requestTask.DoRequest();
            // The window's own timer also ends it once the request has ended: under Mono the completion can come while the
            // window's handle is being remade (no Invoke then), or before its loop runs, and be lost.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += delegate { if (_requestTask.IsCompleted) { closer.Stop(); CloseForm(_requestTask); } };
            closer.Start();
        }

        private void InitializeComponent()
        {
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pgbTransfer = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // picLoading
            // 
            this.picLoading.Image = global::Galaxy.Client.Environment.Properties.Resources.loader;
            this.picLoading.Location = new System.Drawing.Point(12, 24);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(220, 19);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoading.TabIndex = 0;
            this.picLoading.TabStop = false;
            this.picLoading.DoubleClick += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "正在传输文件，请稍候";
            // 
            // pgbTransfer
            // 
            this.pgbTransfer.Location = new System.Drawing.Point(12, 49);
            this.pgbTransfer.Name = "pgbTransfer";
            this.pgbTransfer.Size = new System.Drawing.Size(220, 10);
            this.pgbTransfer.TabIndex = 2;
            // 
            // FileRequestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 66);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.pgbTransfer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileRequestForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正在传输文件......";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.FileRequestForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
