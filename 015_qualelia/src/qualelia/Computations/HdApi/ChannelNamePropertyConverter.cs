/*
 * Converter for the string channel name property. It forwards its expression and context unchanged
 * to the ChannelPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class ChannelNamePropertyConverter : ChannelPropertyConverter<ChannelNameProperty, string>
    {
        public ChannelNamePropertyConverter(ChannelNameProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
