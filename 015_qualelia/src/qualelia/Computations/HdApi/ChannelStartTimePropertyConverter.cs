/*
 * Converter for the channel start time property, producing non-nullable DateTime values. It
 * forwards its expression and context to ChannelPropertyConverter.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class ChannelStartTimePropertyConverter : ChannelPropertyConverter<ChannelStartTimeProperty, DateTime>
    {
        public ChannelStartTimePropertyConverter(ChannelStartTimeProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
