/*
 * Converter for the string field text property. It forwards its expression and context unchanged
 * to the FieldPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldTextPropertyConverter : FieldPropertyConverter<FieldTextProperty, string>
    {
        public FieldTextPropertyConverter(FieldTextProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
