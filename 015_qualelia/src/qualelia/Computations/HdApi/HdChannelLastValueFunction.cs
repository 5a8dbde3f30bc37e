/*
 * Serializable function named HdChannelLastValueFunction that yields a DoubleInterval, unlike the
 * generic HdChannelLastFunction. Input, serialized as Input, holds its argument expression, and
 * CreateConverter pairs this function with a context in its converter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    [SerializedType]
    [SerializedName("HdChannelLastValueFunction")]
    public sealed partial class HdChannelLastValueFunction : Function<DoubleInterval>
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
            return new HdChannelLastValueFunctionConverter(this, context);
        }
    }
}
