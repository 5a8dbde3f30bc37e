/*
 * Event query with a private nested holder that keeps one captured Event in a mutable field.
 */
using System.Xml.Serialization;
using selnoNix.V1;

namespace qualelia.Computations
{
    public class EventQuery : HdApiEventQueryBase
    {
        private sealed class EventCapture
        {
            public Event CapturedEvent;
        }
    }
}
