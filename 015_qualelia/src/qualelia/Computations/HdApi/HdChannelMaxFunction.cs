/*
 * Serializable function named HdChannelMaxFunction that yields a DoubleInterval. Its argument
 * expression is exposed as Input, serialized under the name Input, and CreateConverter pairs this
 * function with a context in an HdChannelMaxFunctionConverter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    [SerializedType]
    [SerializedName("HdChannelMaxFunction")]
    public sealed partial class HdChannelMaxFunction : Function<DoubleInterval>
    {
        public override IFunctionConverter<DoubleInterval> CreateConverter(IImplContext context)
        {
            return new HdChannelMaxFunctionConverter(this, context);
        }
        [SerializedName("Input")]
        public IArgumentExpression Input
        {
            get
            {
                return this.input;
            }
        }
    }
}
