/*
 * A messaging contract whose send is marked one-way for remoting, so callers get no reply or
 * exception back, with registration of event bodies.
 */
using Galaxy.Base.Common;

namespace Galaxy.Base.Interface
{
    public interface IMessageBody
    {
        [System.Runtime.Remoting.Messaging.OneWay()]
        void SendMsg(MessageItem Item);

        void AddEvent(MessageEventBody meBody);

        void RemoveEvent(MessageEventBody meBody);
    }
}
