// Stand-in for DSoft.Messaging: the in-process message bus. A posted event runs the action of every handler registered for its
// event id at the time of posting, each on a task of its own: Post returns before the handlers run.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DSoft.Messaging
{
    public class MessageBus
    {
        static readonly MessageBus defaultBus = new MessageBus();
        readonly List<MessageBusEventHandler> handlers = new List<MessageBusEventHandler>();

        public static MessageBus Default { get { return defaultBus; } }

        public void Register(MessageBusEventHandler handler)
        {
            if (handler == null)
                return;
            lock (handlers)
                if (!handlers.Contains(handler))
                    handlers.Add(handler);
        }

        public void DeRegister(MessageBusEventHandler handler)
        {
            lock (handlers)
                handlers.Remove(handler);
        }

        public void Post(string eventId, object sender, params object[] data)
        {
            Post(new MessageBusEvent { EventId = eventId, Sender = sender, Data = data });
        }

        public void Post(MessageBusEvent evnt)
        {
            List<MessageBusEventHandler> matching;
            lock (handlers)
                matching = handlers.Where(h => h.EventId == evnt.EventId).ToList();
            foreach (MessageBusEventHandler handler in matching)
                if (handler.EventAction != null)
                    Task.Run(() => handler.EventAction(evnt.Sender, evnt));
        }
    }
}
