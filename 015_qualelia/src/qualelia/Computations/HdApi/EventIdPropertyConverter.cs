/*
 * Converter for the string event id property. It forwards its expression and context unchanged to
 * the EventPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventIdPropertyConverter : EventPropertyConverter<EventIdProperty, string>
    {
        public EventIdPropertyConverter(EventIdProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
