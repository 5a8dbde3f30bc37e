/*
 * Converter for the string event group property. It forwards its expression and context unchanged
 * to the EventPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventGroupPropertyConverter : EventPropertyConverter<EventGroupProperty, string>
    {
        public EventGroupPropertyConverter(EventGroupProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
