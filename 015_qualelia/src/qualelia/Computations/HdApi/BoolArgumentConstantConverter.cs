/*
 * Converter for a constant nullable boolean argument. It adds nothing and hands the expression and
 * context to the Converter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class BoolArgumentConstantConverter : Converter<BoolArgumentConstant, bool?>
    {
        public BoolArgumentConstantConverter(BoolArgumentConstant expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
