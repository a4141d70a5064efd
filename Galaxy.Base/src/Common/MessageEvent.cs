/*
 * Passes a MessageItem to ReceiveMsg subscribers; MarshalByRefObject lets remoting callers use it
 * by reference.
 */
using System;

namespace Galaxy.Base.Common
{
    public class MessageEvent : MarshalByRefObject
    {
        public event ReceiveMessageHandler ReceiveMsg;
        public void OnReceive(MessageItem Item)
        {
            if (ReceiveMsg != null)
            {
                ReceiveMsg(Item);
            }
        }
    }
}
