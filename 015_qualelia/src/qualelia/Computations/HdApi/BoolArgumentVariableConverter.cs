/*
 * Converter for a variable nullable boolean argument, which passes its expression and context
 * straight to the Converter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class BoolArgumentVariableConverter : Converter<BoolArgumentVariable, bool?>
    {
        public BoolArgumentVariableConverter(BoolArgumentVariable expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
