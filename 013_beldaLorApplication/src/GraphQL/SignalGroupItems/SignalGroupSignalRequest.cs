/*
 * Base request for signals inside a signal group. Update runs the item base update first, then
 * copies the signal and group ids onto the entity and returns that same entity.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class SignalGroupSignalRequest : SignalGroupItemRequest
{
    public Guid SignalId { get; set; }
    public Guid SignalGroupId { get; set; }

    protected SignalGroupSignal Update(SignalGroupSignal signalGroupSignal)
    {
        base.Update(signalGroupSignal);
        signalGroupSignal.SignalId = SignalId;
        signalGroupSignal.SignalGroupId = SignalGroupId;
        return signalGroupSignal;
    }
}
