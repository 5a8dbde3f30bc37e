/*
 * Converter for the string field unit property. It forwards its expression and context unchanged
 * to the FieldPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldUnitPropertyConverter : FieldPropertyConverter<FieldUnitProperty, string>
    {
        public FieldUnitPropertyConverter(FieldUnitProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
