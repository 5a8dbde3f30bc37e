/*
 * Converter for the string field group property. It forwards its expression and context unchanged
 * to the FieldPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldGroupPropertyConverter : FieldPropertyConverter<FieldGroupProperty, string>
    {
        public FieldGroupPropertyConverter(FieldGroupProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
