/*
 * Converter for the string event key property. It forwards its expression and context unchanged to
 * the EventPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventKeyPropertyConverter : EventPropertyConverter<EventKeyProperty, string>
    {
        public EventKeyPropertyConverter(EventKeyProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
