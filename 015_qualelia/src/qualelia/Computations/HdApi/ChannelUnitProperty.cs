/*
 * String-valued channel unit property built from a name and a ChannelInfo, which the constructor
 * passes to ChannelProperty. OnApply creates the matching converter from this property and the
 * context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class ChannelUnitProperty : ChannelProperty<string>
    {
        public override IConverter<string> OnApply(IImplContext context)
        {
            return new ChannelUnitPropertyConverter(this, context);
        }
        public ChannelUnitProperty(string name, ChannelInfo channel)
            :base(name, channel)
        {
        }
    }
}
