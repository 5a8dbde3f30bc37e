/*
 * Carries DatFileGroup input; Update applies the base signal group update and returns the same
 * instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileGroupRequest : SignalGroupRequest
{
    public DatFileGroup Update(DatFileGroup datFileGroup)
    {
        base.Update(datFileGroup);

        return datFileGroup;
    }
}
