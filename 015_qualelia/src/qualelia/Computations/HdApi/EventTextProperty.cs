/*
 * String-valued event text property built from a name, an EventInfo and an array of
 * EventFieldInfo. The constructor passes all three to EventProperty, and OnApply creates the
 * matching converter.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace qualelia.Computations.HdApi
{
    public sealed class EventTextProperty : EventProperty<string>
    {
        public EventTextProperty(string name, EventInfo eventInfo, EventFieldInfo[] fields)
            :base(name, eventInfo, fields)
        {
        }
        public override IConverter<string> OnApply(IImplContext context)
        {
            return new EventTextPropertyConverter(this, context);
        }
    }
}
