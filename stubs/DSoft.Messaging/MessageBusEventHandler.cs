// Stand-in for DSoft.Messaging: a handler on the bus, the action run for each event posted with its event id.
using System;

namespace DSoft.Messaging
{
    public class MessageBusEventHandler
    {
        public string EventId { get; set; }

        public Action<object, MessageBusEvent> EventAction { get; set; }
    }
}
