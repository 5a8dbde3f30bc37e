/*
 * Double-valued event value property built from a name, an EventInfo and an array of
 * EventFieldInfo. The constructor hands all three to EventProperty, and OnApply creates the
 * matching converter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventValueProperty : EventProperty<double>
    {
        public override IConverter<double> OnApply(IImplContext context)
        {
            return new EventValuePropertyConverter(this, context);
        }
        public EventValueProperty(string name, EventInfo eventInfo, EventFieldInfo[] fields)
            :base(name, eventInfo, fields)
        {
        }
    }
}
