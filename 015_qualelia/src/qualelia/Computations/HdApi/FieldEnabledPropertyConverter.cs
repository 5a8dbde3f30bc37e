/*
 * Converter for the boolean field enabled property. It forwards its expression and context
 * unchanged to the FieldPropertyConverter base.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldEnabledPropertyConverter : FieldPropertyConverter<FieldEnabledProperty, bool>
    {
        public FieldEnabledPropertyConverter(FieldEnabledProperty expression, IImplContext context)
            :base(expression, context)
        {
        }
    }
}
