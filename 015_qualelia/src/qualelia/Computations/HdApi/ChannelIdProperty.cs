using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    /// <summary>
    /// Expression giving a channel's id as an int; ChannelIdPropertyConverter reads it.
    /// </summary>
    public sealed class ChannelIdProperty : ChannelProperty<int>
    {
        /// <summary>
        /// Each call builds a new converter bound to this expression and the given context.
        /// </summary>
        public override IConverter<int> OnApply(IImplContext context)
        {
            return new ChannelIdPropertyConverter(this, context);
        }
    }
}
