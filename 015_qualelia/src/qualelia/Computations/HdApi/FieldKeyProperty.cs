/*
 * String-valued field key property. Its OnApply builds a FieldKeyPropertyConverter from this
 * property and the given context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldKeyProperty : FieldProperty<string>
    {
        public override IConverter<string> OnApply(IImplContext context)
        {
            return new FieldKeyPropertyConverter(this, context);
        }
    }
}
