/*
 * String-valued field description property. Its OnApply builds a FieldDescriptionPropertyConverter
 * from this property and the given context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldDescriptionProperty : FieldProperty<string>
    {
        public override IConverter<string> OnApply(IImplContext context)
        {
            return new FieldDescriptionPropertyConverter(this, context);
        }
    }
}
