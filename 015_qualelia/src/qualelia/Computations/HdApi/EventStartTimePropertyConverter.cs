/*
 * Converter for the event start time property, whose values are non-nullable DateTime. It forwards
 * its expression and context to EventPropertyConverter.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventStartTimePropertyConverter : EventPropertyConverter<EventStartTimeProperty, DateTime>
    {
        public EventStartTimePropertyConverter(EventStartTimeProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
