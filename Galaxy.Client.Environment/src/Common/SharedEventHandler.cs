using System;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 消息处理回调
    /// </summary>
    public delegate void MessageHandler(Control sender, MessageEventArgs e);

    /// <summary>
    /// 进度条处理回调
    /// </summary>
    public delegate void ProgressBarHandler(ProgressBar sender, ProgressBarEventArgs e);

    /// <summary>
    /// 向导助手处理回调
    /// </summary>
    public delegate void WizardHelperEventHandler(Int32 nTabIndex, ref Boolean isContinue);
}
