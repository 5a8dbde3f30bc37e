/*
 * Converter for the double-valued field value property. It forwards its expression and context
 * unchanged to the FieldPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldValuePropertyConverter : FieldPropertyConverter<FieldValueProperty, double>
    {
        public FieldValuePropertyConverter(FieldValueProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
