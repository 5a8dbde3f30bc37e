/*
 * Converter for the double-valued event value property. It forwards its expression and context to
 * the EventPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventValuePropertyConverter : EventPropertyConverter<EventValueProperty, double>
    {
        public EventValuePropertyConverter(EventValueProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
