/*
 * Converter for a constant V2 Candlestick argument. It adds no members and forwards its expression
 * and context to Converter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed class CandlestickV2ArgumentConstantConverter : Converter<CandlestickV2ArgumentConstant, Candlestick>
    {
        public CandlestickV2ArgumentConstantConverter(CandlestickV2ArgumentConstant expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
