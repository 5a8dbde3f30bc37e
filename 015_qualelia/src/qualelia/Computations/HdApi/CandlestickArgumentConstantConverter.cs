/*
 * Converter for a constant Candlestick argument. It declares no behaviour of its own and forwards
 * the expression and context to Converter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed class CandlestickArgumentConstantConverter : Converter<CandlestickArgumentConstant, Candlestick>
    {
        public CandlestickArgumentConstantConverter(CandlestickArgumentConstant expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
