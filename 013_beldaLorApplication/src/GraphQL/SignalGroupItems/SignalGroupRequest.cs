/*
 * Base request for signal groups. Its Update adds no fields of its own and returns the same
 * instance it was given.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class SignalGroupRequest : SignalGroupItemRequest
{
    protected SignalGroup Update(SignalGroup signalGroup)
    {
        base.Update(signalGroup);

        return signalGroup;
    }
}
