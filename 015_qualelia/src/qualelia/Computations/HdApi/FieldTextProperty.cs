/*
 * String-valued field text property built from a name and one EventFieldInfo, which the
 * constructor passes to FieldProperty. OnApply creates the matching converter from this property
 * and the context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class FieldTextProperty : FieldProperty<string>
    {
        public override IConverter<string> OnApply(IImplContext context)
        {
            return new FieldTextPropertyConverter(this, context);
        }
        public FieldTextProperty(string name, EventFieldInfo field)
            :base(name, field)
        {
        }
    }
}
