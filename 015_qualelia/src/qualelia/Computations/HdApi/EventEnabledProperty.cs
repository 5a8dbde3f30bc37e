/*
 * Boolean event enabled property. Its OnApply builds an EventEnabledPropertyConverter from this
 * property and the given context.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventEnabledProperty : EventProperty<bool>
    {
        public override IConverter<bool> OnApply(IImplContext context)
        {
            return new EventEnabledPropertyConverter(this, context);
        }
    }
}
