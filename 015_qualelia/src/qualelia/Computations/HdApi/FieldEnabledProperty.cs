/*
 * Boolean field enabled property. Its OnApply builds a FieldEnabledPropertyConverter from this
 * property and the given context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldEnabledProperty : FieldProperty<bool>
    {
        public override IConverter<bool> OnApply(IImplContext context)
        {
            return new FieldEnabledPropertyConverter(this, context);
        }
    }
}
