/*
 * Binds a string argument as a constant. The constructor casts its value to IArgumentExpression,
 * which throws InvalidCastException if the cast fails, and tags it ArgumentBinding.Constant;
 * OnApply builds the converter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class StringArgumentConstant : Expression<string>
    {
        public StringArgumentConstant(Expression<string> value)
            :base((IArgumentExpression)value, ArgumentBinding.Constant)
        {
        }
        public override IConverter<string> OnApply(IImplContext context)
        {
            return new StringArgumentConstantConverter(this, context);
        }
    }
}
