/*
 * Converter for the string event unit property. It forwards its expression and context unchanged
 * to the EventPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventUnitPropertyConverter : EventPropertyConverter<EventUnitProperty, string>
    {
        public EventUnitPropertyConverter(EventUnitProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
