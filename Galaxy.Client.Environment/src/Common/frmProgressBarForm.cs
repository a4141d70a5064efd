/*
 * Shows progress for a counted job in a small fixed dialog with a single button. The bar, the
 * status text and the percent label change only on the UI thread: AddValue, ShowError, CloseForm
 * and Finish call themselves again through Invoke when used from another thread. ShowForm starts
 * the work on a background thread once the dialog is shown and then blocks in ShowDialog; when the
 * work ends, Finish turns the button into Close. Until then the button only sets the cancel flag,
 * which the work has to poll.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 进度条窗体。两种用法：Show 后在界面线程中 AddValue，最后 Close；
    /// 或 ShowForm(工作方法)：工作方法在后台线程中执行（AddValue、ShowError、CloseForm 可跨线程调用），窗体模式显示直到关闭。
    /// 工作方法应检查 isCanceled 以响应“取消”。
    /// </summary>
    public class frmProgressBarForm : Form
    {
        private ProgressBar pgbProgress;
        private Label lblText;
        private Label lblPercent;
        private Button btnCancel;

        private PercentTextType _TextType;
        private Action _Action;
        /// <summary>
        /// _isCanceled is set by the button and read by the work through isCanceled; _isError and
        /// _isFinished switch the button from cancelling to closing.
        /// </summary>
        private bool _isCanceled;
        private bool _isError;
        private bool _isFinished;

        public frmProgressBarForm(int iMaxValue)
            : this(iMaxValue, PercentTextType.Percent)
        {
        }

        public frmProgressBarForm(int iMaxValue, PercentTextType textType)
            : this(iMaxValue, textType, 0, null)
        {
        }

        /// <param name="iMaxValue">最大值（一般为处理的条数）</param>
        /// <param name="textType">进度的显示方式</param>
        /// <param name="iMinValue">起始值</param>
        /// <param name="action">ShowForm() 执行的工作方法</param>
        public frmProgressBarForm(int iMaxValue, PercentTextType textType, int iMinValue, Action action)
        {
            InitializeComponent();
            pgbProgress.Minimum = iMinValue;
            // Minimum is set first and Maximum is never below it, so a maximum smaller than the
            // start value gives an empty range, which is shown as 100%.
            pgbProgress.Maximum = Math.Max(iMaxValue, iMinValue);
            pgbProgress.Value = iMinValue;
            _TextType = textType;
            _Action = action;
            ShowPercent();
        }

        /// <summary>
        /// 是否已点击“取消”
        /// </summary>
        public bool isCanceled
        {
            get { return _isCanceled; }
        }

        /// <summary>
        /// 进度前进 iStep，并显示当前处理的内容
        /// </summary>
        public void AddValue(string strText, int iStep = 1)
        {
            if (this.InvokeRequired)
            {
                // Invoke waits until the UI thread has applied the step, so the worker never runs
                // ahead of the display.
                this.Invoke(new Action<string, int>(AddValue), strText, iStep);
                return;
            }
            // Capped at Maximum: with a value of 98, a maximum of 100 and a step of 5, the bar
            // shows 100 and does not throw.
            pgbProgress.Value = Math.Min(pgbProgress.Value + iStep, pgbProgress.Maximum);
            lblText.Text = strText;
            ShowPercent();
            // Lets a form shown with Show repaint while the caller works on the UI thread.
            if (!this.Modal)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 显示错误：进度停止，按钮变为“关闭”
        /// </summary>
        public void ShowError(string strMessage)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(ShowError), strMessage);
                return;
            }
            // After an error the button closes the form instead of cancelling it; the bar stays
            // where it stopped.
            _isError = true;
            lblText.ForeColor = Color.Red;
            lblText.Text = strMessage;
            btnCancel.Text = LanguageManagement.GetLanguageText("关闭", "Close");
            LogManagement.WriteError(strMessage);
        }

        /// <summary>
        /// 关闭窗体（可在工作线程中调用）
        /// </summary>
        public void CloseForm()
        {
            // Checked before Invoke, because invoking on a disposed form throws.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(CloseForm));
                return;
            }
            this.Close();
        }

        /// <summary>
        /// 执行构造时给出的工作方法
        /// </summary>
        public DialogResult ShowForm()
        {
            return ShowForm(_Action);
        }

        /// <summary>
        /// 在后台线程执行工作方法，同时模式显示本窗体
        /// </summary>
        public DialogResult ShowForm(Action action)
        {
            // The work starts on Shown, after the window handle exists, so the worker's first
            // Invoke has a form to run on.
            this.Shown += delegate(object sender, EventArgs e)
            {
                Thread thread = new Thread(delegate()
                {
                    try
                    {
                        if (action != null)
                        {
                            action();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors thrown by the work are shown in the dialog. If the form is
                        // already gone, the Invoke throws InvalidOperationException
                        // (ObjectDisposedException derives from it), which is dropped.
                        try { ShowError(ex.Message); }
                        catch (InvalidOperationException) { }
                    }
                    finally
                    {
                        // The work may already have closed the form with CloseForm.
                        try { Finish(); }
                        catch (InvalidOperationException) { }
                    }
                });
                // A background thread does not keep the process alive if the application exits
                // while the work is still running.
                thread.IsBackground = true;
                thread.Start();
            };
            // Blocks until the user closes the dialog or the work calls CloseForm.
            return this.ShowDialog();
        }

        /// <summary>
        /// The work has ended without closing the form (an error shown, or no CloseForm): the button now closes it.
        /// </summary>
        private void Finish()
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(Finish));
                return;
            }
            _isFinished = true;
            // Re-enables the button in case a cancel click disabled it, so the user can still
            // close a finished dialog.
            btnCancel.Enabled = true;
            btnCancel.Text = LanguageManagement.GetLanguageText("关闭", "Close");
        }

        private void ShowPercent()
        {
            // Counts are taken relative to Minimum. Example with Minimum 0, Maximum 200 and Value
            // 50: Number shows 50/200, Value shows 50, Percent shows 25%. Integer division
            // truncates, so 1 of 3 shows 33%.
            int iRange = pgbProgress.Maximum - pgbProgress.Minimum;
            int iDone = pgbProgress.Value - pgbProgress.Minimum;
            if (_TextType == PercentTextType.Number)
            {
                lblPercent.Text = string.Format("{0}/{1}", iDone, iRange);
            }
            else if (_TextType == PercentTextType.Value)
            {
                lblPercent.Text = iDone.ToString();
            }
            else
            {
                // An empty range shows 100% instead of dividing by zero.
                lblPercent.Text = string.Format("{0}%", iRange == 0 ? 100 : iDone * 100 / iRange);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_isError || _isFinished)
            {
                this.Close();
                return;
            }
            // The first click only sets the flag; the work must read isCanceled and stop, and
            // disabling the button stops repeated clicks.
            _isCanceled = true;
            btnCancel.Enabled = false;
        }

        /// <summary>
        /// ControlBox is off, so the dialog shows no close box and the user closes it with the
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.pgbProgress = new ProgressBar();
            this.lblText = new Label();
            this.lblPercent = new Label();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoEllipsis = true;
            this.lblText.Location = new Point(12, 9);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(360, 18);
            // 
            // pgbProgress
            // 
            this.pgbProgress.Location = new Point(12, 32);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new Size(300, 20);
            // 
            // lblPercent
            // 
            this.lblPercent.Location = new Point(318, 35);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new Size(60, 18);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(297, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = LanguageManagement.GetLanguageText("取消", "Cancel");
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmProgressBarForm
            // 
            this.ClientSize = new Size(384, 95);
            this.ControlBox = false;
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmProgressBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = LanguageManagement.GetLanguageText("正在处理，请稍候", "Processing, please wait");
            this.ResumeLayout(false);
        }
    }
}
