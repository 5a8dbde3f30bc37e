/*
 * Converter for a variable string argument, which passes its expression and context straight to
 * the Converter base unchanged.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class StringArgumentVariableConverter : Converter<StringArgumentVariable, string>
    {
        public StringArgumentVariableConverter(StringArgumentVariable expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
