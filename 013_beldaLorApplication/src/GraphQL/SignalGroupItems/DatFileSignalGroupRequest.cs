/*
 * Carries DatFileSignalGroup input; Update applies the SignalGroupSignalRequest update and returns
 * the same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileSignalGroupRequest : SignalGroupSignalRequest
{
    public DatFileSignalGroup Update(DatFileSignalGroup datFileSignalGroup)
    {
        base.Update(datFileSignalGroup);

        return datFileSignalGroup;
    }
}
