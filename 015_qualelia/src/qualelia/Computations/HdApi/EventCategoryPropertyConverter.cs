/*
 * Converter for the string event category property. It forwards its expression and context
 * unchanged to the EventPropertyConverter base class.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventCategoryPropertyConverter : EventPropertyConverter<EventCategoryProperty, string>
    {
        public EventCategoryPropertyConverter(EventCategoryProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
