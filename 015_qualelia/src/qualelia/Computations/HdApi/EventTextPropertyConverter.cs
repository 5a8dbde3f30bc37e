/*
 * Converter for the string event text property. It forwards its expression and context unchanged
 * to the EventPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventTextPropertyConverter : EventPropertyConverter<EventTextProperty, string>
    {
        public EventTextPropertyConverter(EventTextProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
