/*
 * Converter for the string event description property. It forwards its expression and context
 * unchanged to the EventPropertyConverter base class.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventDescriptionPropertyConverter : EventPropertyConverter<EventDescriptionProperty, string>
    {
        public EventDescriptionPropertyConverter(EventDescriptionProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
