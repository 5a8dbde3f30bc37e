/*
 * Converter for the integer channel id property. It forwards its expression and context unchanged
 * to the ChannelPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class ChannelIdPropertyConverter : ChannelPropertyConverter<ChannelIdProperty, int>
    {
        public ChannelIdPropertyConverter(ChannelIdProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
