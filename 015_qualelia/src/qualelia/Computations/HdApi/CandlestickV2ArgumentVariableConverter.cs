/*
 * Converter for a variable V2 Candlestick argument, which only forwards its expression and
 * implementation context to the Converter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed class CandlestickV2ArgumentVariableConverter : Converter<CandlestickV2ArgumentVariable, Candlestick>
    {
        public CandlestickV2ArgumentVariableConverter(CandlestickV2ArgumentVariable expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
