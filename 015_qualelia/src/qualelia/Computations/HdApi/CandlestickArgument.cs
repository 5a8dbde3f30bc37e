/*
 * Candlestick argument expression that can be rebound. ToVariable wraps this instance in a
 * CandlestickArgumentVariable and ToConstant wraps it in a CandlestickArgumentConstant, so one
 * argument serves either binding.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed class CandlestickArgument : Expression<Candlestick>, IEquatable<IExpression>, IDisposable, IExpression, IComputationElement, IValidatable, ICloneable, IArgument, IArgumentExpression, IArgument<Candlestick>
    {
        public IArgumentExpression ToVariable()
        {
            return new CandlestickArgumentVariable(this);
        }
        public IArgumentExpression ToConstant()
        {
            return new CandlestickArgumentConstant(this);
        }
    }
}
