/*
 * Converter for the string field key property. It forwards its expression and context unchanged to
 * the FieldPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldKeyPropertyConverter : FieldPropertyConverter<FieldKeyProperty, string>
    {
        public FieldKeyPropertyConverter(FieldKeyProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
