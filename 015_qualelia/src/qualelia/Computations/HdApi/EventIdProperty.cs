/*
 * String-valued event id property. Its OnApply builds an EventIdPropertyConverter from this
 * property and the given context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventIdProperty : EventProperty<string>
    {
        public override IConverter<string> OnApply(IImplContext context)
        {
            return new EventIdPropertyConverter(this, context);
        }
    }
}
