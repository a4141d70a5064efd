using System;
using System.Windows.Forms;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 请求发送加载窗体
    /// </summary>
    public partial class Request2Form : Form
    {
        // 请求任务
        private Request2Task _requestTask;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="requestTask">请求任务</param>
        public Request2Form(Request2Task requestTask)
        {
            InitializeComponent();
            _requestTask = requestTask;
            _requestTask.OnCompleted += new Request2TaskEventHandler(OnRequestTaskCompleted);
        }
        /// <summary>
        /// 请求任务完成
        /// </summary>
        internal void OnRequestTaskCompleted(Request2Task o)
        {
            // 通过句柄不相同去判断是否跨线程
            if (this.InvokeRequired)
            {
                Request2TaskEventHandler rPueEventHandler = new Request2TaskEventHandler(CloseForm);
                base.Invoke(rPueEventHandler, o);
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void CloseForm(Request2Task o)
        {
            // Mono drops the WM_CLOSE of Close() while another modal window (the dialog that sent the request)
            // is the active one, which it stays until this window gets the focus; the result ends the dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This handler is also bound to double-clicking the loading picture. Abort runs only
            // after confirmation.
            if (ApplicationManagement.ReportQuestion(this, "是否要终止？"))
                _requestTask.Abort();
        }

        private void RequestForm_Load(object sender, EventArgs e)
        {
            // The request starts when the form loads, so showing the form is what begins it.
            _requestTask.DoRequest();
            // The window's own timer also ends it once the request has ended: under Mono the completion can come while the
            // window's handle is being remade (no Invoke then), or before its loop runs, and be lost.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += delegate { if (_requestTask.IsCompleted) { closer.Stop(); CloseForm(_requestTask); } };
            closer.Start();
        }
    }
}
