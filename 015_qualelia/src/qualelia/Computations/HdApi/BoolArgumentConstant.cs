/*
 * Binds a nullable boolean argument as a constant. The constructor casts its value to
 * IArgumentExpression, which throws InvalidCastException if the cast fails, and tags it
 * ArgumentBinding.Constant.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class BoolArgumentConstant : Expression<bool?>
    {
        public override IConverter<bool?> OnApply(IImplContext context)
        {
            return new BoolArgumentConstantConverter(this, context);
        }
        public BoolArgumentConstant(Expression<bool?> value)
            :base((IArgumentExpression)value, ArgumentBinding.Constant)
        {
        }
    }
}
