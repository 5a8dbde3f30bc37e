/*
 * Converter for a constant string argument. It adds nothing and hands the expression and context
 * to the Converter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class StringArgumentConstantConverter : Converter<StringArgumentConstant, string>
    {
        public StringArgumentConstantConverter(StringArgumentConstant expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
