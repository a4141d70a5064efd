/*
 * A serializable message record carries recipients as Guids, a caption, body text, a command
 * string and a numbered message type. The delegate beside it receives one such item.
 */
using System;
using System.Collections.Generic;
using Galaxy.Base.Common;

namespace Galaxy.Base.Common
{
    [Serializable]
    public class MessageItem
    {
        //消息对象
        public IList<Guid> UserID
        {
            get;
            set;
        }

        /// <summary>
        /// UserID starts as an empty list, so recipients can be added without a null check, though
        /// the setter can still replace it.
        /// </summary>
        public MessageItem()
        {
            UserID = new List<Guid>();
        }

        //消息标题
        public string Caption
        {
            get;
            set;
        }

        //消息内容
        public string Message
        {
            get;
            set;
        }

        public string Command
        {
            get;
            set;
        }

        public MessageType MsgType
        {
            get;
            set;
        }
    }

    public enum MessageType
    {
        SMSMessage = 100,
        GalaxyMessage = 101
    }

    public delegate void ReceiveMessageHandler(MessageItem Item);
}
