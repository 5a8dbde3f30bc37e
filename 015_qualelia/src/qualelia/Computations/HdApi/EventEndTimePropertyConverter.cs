/*
 * Converter for the event end time property, whose values are nullable DateTime. It forwards its
 * expression and context to EventPropertyConverter.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventEndTimePropertyConverter : EventPropertyConverter<EventEndTimeProperty, DateTime?>
    {
        public EventEndTimePropertyConverter(EventEndTimeProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
