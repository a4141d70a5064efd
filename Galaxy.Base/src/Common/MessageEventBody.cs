using System;

namespace Galaxy.Base.Common
{
    [Serializable]
    public class MessageEventBody
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// 事件ID
        /// </summary>
        public string RequestKey { get; set; }
        /// <summary>
        /// 响应函数
        /// </summary>
        public ReceiveMessageHandler receiveEvent { get; set; }
    }
}
