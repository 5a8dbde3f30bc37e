/*
 * Variable binding of a Candlestick argument. OnApply pairs this expression with the given context
 * in a new CandlestickArgumentVariableConverter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed partial class CandlestickArgumentVariable : Expression<Candlestick>
    {
        public override IConverter<Candlestick> OnApply(IImplContext context)
        {
            return new CandlestickArgumentVariableConverter(this, context);
        }
    }
}
