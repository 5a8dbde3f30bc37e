/*
 * Converter for the string event name property. It forwards its expression and context unchanged
 * to the EventPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventNamePropertyConverter : EventPropertyConverter<EventNameProperty, string>
    {
        public EventNamePropertyConverter(EventNameProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
