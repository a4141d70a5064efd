using System;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 消息处理回调的参数（MessageHandler）
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
    }

    /// <summary>
    /// 进度条处理回调的参数（ProgressBarHandler）
    /// </summary>
    public class ProgressBarEventArgs : EventArgs
    {
    }
}
