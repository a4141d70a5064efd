/*
 * Shows a borderless, centred wait window that runs a RequestTask for as long as it is open
 * modally. Loading the window starts the task's worker thread. The window ends by setting
 * DialogResult, either from the task's OnCompleted callback marshalled onto the window thread or
 * from a 100 ms timer that polls IsCompleted. Double-clicking the progress picture asks for
 * confirmation and then aborts the task.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Galaxy.Base;

namespace Galaxy.Client.Environment
{
	public class RequestForm : System.Windows.Forms.Form
    {
        private RequestTask _requestTask;

        private System.ComponentModel.IContainer components;
        private PictureBox picLoading;
        private Label label1;

        public RequestForm(RequestTask requestTask)
        {
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            _requestTask = requestTask;
            // The handler is attached in the constructor, before Load calls DoRequest, so the
            // completion callback cannot fire before it is in place.
            _requestTask.OnCompleted += new RequestTaskEventHandler(OnRequestTaskCompleted);
		}

        internal void OnRequestTaskCompleted(RequestTask o)
        {
            // Only a call from another thread closes the window here. A call already on the window
            // thread is left to the timer started in RequestForm_Load.
            if (this.InvokeRequired)
            {
                RequestTaskEventHandler m = new RequestTaskEventHandler(CloseForm);
                // Invoke blocks the request thread until CloseForm has run on the window thread.
                this.Invoke(m, new object[] { o });
            }
        }

        private void CloseForm(RequestTask o)
        {
            // Mono drops the WM_CLOSE of Close() while another modal window (the dialog that sent the request)
            // is the active one, which it stays until this window gets the focus; the result ends the dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (ApplicationManagement.ReportQuestion(this, "是否要终止？") == true)
            {
                // Abort does nothing once the task has completed.
                _requestTask.Abort();
            }
        }

        private void RequestForm_Load(object sender, System.EventArgs e)
        {
            _requestTask.DoRequest();
            // The window's own timer also ends it once the request has ended: under Mono the completion can come while the
            // window's handle is being remade (no Invoke then), or before its loop runs, and be lost.
            Timer closer = new Timer { Interval = 100 };
            // The timer stops itself before closing, so this path runs CloseForm at most once. A
            // request that ends between ticks closes the window on the next 100 ms tick.
            closer.Tick += delegate { if (_requestTask.IsCompleted) { closer.Stop(); CloseForm(_requestTask); } };
            closer.Start();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestForm));
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // picLoading
            // 
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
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
            this.label1.Text = "正在发送请求，请稍候";
            // 
            // RequestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 54);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RequestForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正在发送请求......";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.RequestForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
