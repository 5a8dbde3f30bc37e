/*
 * Converter for the string event comment property. It forwards its expression and context
 * unchanged to the EventPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventCommentPropertyConverter : EventPropertyConverter<EventCommentProperty, string>
    {
        public EventCommentPropertyConverter(EventCommentProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
