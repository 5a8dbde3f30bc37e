/*
 * Constant binding of a Candlestick argument. The constructor casts its value to
 * IArgumentExpression, which throws InvalidCastException if the cast fails, and tags it
 * ArgumentBinding.Constant; OnApply then builds the matching converter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed class CandlestickArgumentConstant : Expression<Candlestick>
    {
        public CandlestickArgumentConstant(Expression<Candlestick> value)
            :base((IArgumentExpression)value, ArgumentBinding.Constant)
        {
        }
        public override IConverter<Candlestick> OnApply(IImplContext context)
        {
            return new CandlestickArgumentConstantConverter(this, context);
        }
    }
}
