/*
 * Request for HdTimeSignalGroup on the signal-group-signal base. Update runs the base Update on
 * the entity and returns the same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeSignalGroupRequest : SignalGroupSignalRequest
    {
        public HdTimeSignalGroup Update(HdTimeSignalGroup hdTimeSignalGroup)
        {
            base.Update(hdTimeSignalGroup);
            return hdTimeSignalGroup;
        }
    }
}
