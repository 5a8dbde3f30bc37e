/*
 * Serializable function registered under the name HdChannelAvgFunction that yields a
 * DoubleInterval. Its argument expression is exposed as Input, serialized under the name Input.
 * CreateConverter pairs this function with a context in an HdChannelAvgFunctionConverter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    [SerializedType]
    [SerializedName("HdChannelAvgFunction")]
    public sealed partial class HdChannelAvgFunction : Function<DoubleInterval>
    {
        [SerializedName("Input")]
        public IArgumentExpression Input
        {
            get
            {
                return this.input;
            }
        }
        public override IFunctionConverter<DoubleInterval> CreateConverter(IImplContext context)
        {
            return new HdChannelAvgFunctionConverter(this, context);
        }
    }
}
