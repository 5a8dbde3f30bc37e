/*
 * Second Candlestick argument kind, which also yields Candlestick values. ToConstant and
 * ToVariable wrap this instance in the V2 constant and variable expressions, which are separate
 * from CandlestickArgument's wrappers.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    public sealed class CandlestickV2Argument : Expression<Candlestick>, IEquatable<IExpression>, IDisposable, IExpression, IComputationElement, IValidatable, ICloneable, IArgument, IArgumentExpression, IArgument<Candlestick>
    {
        public IArgumentExpression ToConstant()
        {
            return new CandlestickV2ArgumentConstant(this);
        }
        public IArgumentExpression ToVariable()
        {
            return new CandlestickV2ArgumentVariable(this);
        }
    }
}
