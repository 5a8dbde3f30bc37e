/*
 * String-valued channel name property. Its OnApply builds a ChannelNamePropertyConverter from this
 * property and the given context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class ChannelNameProperty : ChannelProperty<string>
    {
        public override IConverter<string> OnApply(IImplContext context)
        {
            return new ChannelNamePropertyConverter(this, context);
        }
    }
}
