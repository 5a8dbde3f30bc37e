/*
 * Converter for the string channel unit property. It forwards its expression and context unchanged
 * to the ChannelPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class ChannelUnitPropertyConverter : ChannelPropertyConverter<ChannelUnitProperty, string>
    {
        public ChannelUnitPropertyConverter(ChannelUnitProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
