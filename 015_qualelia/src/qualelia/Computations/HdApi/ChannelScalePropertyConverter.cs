/*
 * Converter for the double-valued channel scale property. It forwards its expression and context
 * to the ChannelPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class ChannelScalePropertyConverter : ChannelPropertyConverter<ChannelScaleProperty, double>
    {
        public ChannelScalePropertyConverter(ChannelScaleProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
