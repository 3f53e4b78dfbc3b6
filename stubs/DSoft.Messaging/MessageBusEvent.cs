// Stand-in for DSoft.Messaging: one event on the bus, its id, its sender and the data posted with it.
namespace DSoft.Messaging
{
    public class MessageBusEvent
    {
        public string EventId { get; set; }

        public object Sender { get; set; }

        public object[] Data { get; set; }
    }
}
