/*
 * Variable binding of a string argument, whose OnApply creates a matching converter from this
 * expression and the given context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed partial class StringArgumentVariable : Expression<string>
    {
        public override IConverter<string> OnApply(IImplContext context)
        {
            return new StringArgumentVariableConverter(this, context);
        }
    }
}
