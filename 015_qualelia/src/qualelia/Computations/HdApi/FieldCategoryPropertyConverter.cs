/*
 * Converter for the string field category property. It forwards its expression and context
 * unchanged to the FieldPropertyConverter base class.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldCategoryPropertyConverter : FieldPropertyConverter<FieldCategoryProperty, string>
    {
        public FieldCategoryPropertyConverter(FieldCategoryProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
