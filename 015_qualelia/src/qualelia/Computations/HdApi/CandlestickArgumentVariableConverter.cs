/*
 * Converter for a variable Candlestick argument, which only forwards its expression and
 * implementation context to the Converter base class.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed class CandlestickArgumentVariableConverter : Converter<CandlestickArgumentVariable, Candlestick>
    {
        public CandlestickArgumentVariableConverter(CandlestickArgumentVariable expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
