/*
 * Variable binding of a nullable boolean argument, whose OnApply creates a matching converter from
 * this expression and the context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed partial class BoolArgumentVariable : Expression<bool?>
    {
        public override IConverter<bool?> OnApply(IImplContext context)
        {
            return new BoolArgumentVariableConverter(this, context);
        }
    }
}
