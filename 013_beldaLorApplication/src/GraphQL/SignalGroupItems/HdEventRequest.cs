/*
 * Request for HdEvent. Update runs the base Update on the given entity and returns that same
 * instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdEventRequest : SignalGroupRequest
    {
        public HdEvent Update(HdEvent hdEvent)
        {
            base.Update(hdEvent);
            return hdEvent;
        }
    }
}
