using qualelia.Computations.Structures;

namespace qualelia.Computations.HdApi
{
    // The other halves of the argument variables: the constructor that binds the argument as a variable, as the constants bind theirs.

    public sealed partial class BoolArgumentVariable
    {
        /// <summary>
        /// The cast to IArgumentExpression throws at run time if the value does not implement it.
        /// </summary>
        public BoolArgumentVariable(Expression<bool?> value)
            : base((IArgumentExpression)value, ArgumentBinding.Variable)
        {
        }
    }

    public sealed partial class CandlestickArgumentVariable
    {
        /// <summary>
        /// The cast to IArgumentExpression throws at run time if the value does not implement it.
        /// </summary>
        public CandlestickArgumentVariable(Expression<Candlestick> value)
            : base((IArgumentExpression)value, ArgumentBinding.Variable)
        {
        }
    }

    public sealed partial class CandlestickV2ArgumentVariable
    {
        /// <summary>
        /// The cast to IArgumentExpression throws at run time if the value does not implement it.
        /// </summary>
        public CandlestickV2ArgumentVariable(Expression<Candlestick> value)
            : base((IArgumentExpression)value, ArgumentBinding.Variable)
        {
        }
    }

    public sealed partial class StringArgumentVariable
    {
        /// <summary>
        /// The cast to IArgumentExpression throws at run time if the value does not implement it.
        /// </summary>
        public StringArgumentVariable(Expression<string> value)
            : base((IArgumentExpression)value, ArgumentBinding.Variable)
        {
        }
    }
}
