/*
 * Converter for the string field name property. It forwards its expression and context unchanged
 * to the FieldPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldNamePropertyConverter : FieldPropertyConverter<FieldNameProperty, string>
    {
        public FieldNamePropertyConverter(FieldNameProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
