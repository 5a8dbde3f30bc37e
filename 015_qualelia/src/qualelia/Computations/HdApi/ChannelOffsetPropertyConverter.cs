/*
 * Converter for the double-valued channel offset property. It passes its expression and context
 * unchanged to the ChannelPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class ChannelOffsetPropertyConverter : ChannelPropertyConverter<ChannelOffsetProperty, double>
    {
        public ChannelOffsetPropertyConverter(ChannelOffsetProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
