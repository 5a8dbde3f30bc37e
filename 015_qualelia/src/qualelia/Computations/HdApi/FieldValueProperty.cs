/*
 * Double-valued field value property built from a name and one EventFieldInfo, which the
 * constructor passes to FieldProperty. OnApply creates the matching converter from this property
 * and the context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldValueProperty : FieldProperty<double>
    {
        public FieldValueProperty(string name, EventFieldInfo field)
            :base(name, field)
        {
        }
        public override IConverter<double> OnApply(IImplContext context)
        {
            return new FieldValuePropertyConverter(this, context);
        }
    }
}
