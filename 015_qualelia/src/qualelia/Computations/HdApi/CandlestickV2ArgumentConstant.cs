/*
 * Constant binding of a V2 Candlestick argument. The constructor casts its value to
 * IArgumentExpression, which throws InvalidCastException if the cast fails, and tags it
 * ArgumentBinding.Constant; OnApply builds the V2 constant converter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed class CandlestickV2ArgumentConstant : Expression<Candlestick>
    {
        public CandlestickV2ArgumentConstant(Expression<Candlestick> value)
            :base((IArgumentExpression)value, ArgumentBinding.Constant)
        {
        }
        public override IConverter<Candlestick> OnApply(IImplContext context)
        {
            return new CandlestickV2ArgumentConstantConverter(this, context);
        }
    }
}
