/*
 * Converter for the boolean event enabled property. It forwards its expression and context
 * unchanged to the EventPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventEnabledPropertyConverter : EventPropertyConverter<EventEnabledProperty, bool>
    {
        public EventEnabledPropertyConverter(EventEnabledProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
