/*
 * Double-valued channel offset property. Its OnApply builds a ChannelOffsetPropertyConverter from
 * this property and the given context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class ChannelOffsetProperty : ChannelProperty<double>
    {
        public override IConverter<double> OnApply(IImplContext context)
        {
            return new ChannelOffsetPropertyConverter(this, context);
        }
    }
}
