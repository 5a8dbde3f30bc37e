/*
 * Converter for the string field description property. It forwards its expression and context
 * unchanged to the FieldPropertyConverter base class.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldDescriptionPropertyConverter : FieldPropertyConverter<FieldDescriptionProperty, string>
    {
        public FieldDescriptionPropertyConverter(FieldDescriptionProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
