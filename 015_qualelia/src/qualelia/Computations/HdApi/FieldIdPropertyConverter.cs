/*
 * Converter for the string field id property. It forwards its expression and context unchanged to
 * the FieldPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldIdPropertyConverter : FieldPropertyConverter<FieldIdProperty, string>
    {
        public FieldIdPropertyConverter(FieldIdProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
