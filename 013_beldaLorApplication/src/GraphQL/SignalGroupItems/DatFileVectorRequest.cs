/*
 * Carries DatFileVector input; Update applies the SignalGroupSignalRequest update and returns the
 * same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileVectorRequest : SignalGroupSignalRequest
{
    public DatFileVector Update(DatFileVector datFileVector)
    {
        base.Update(datFileVector);

        return datFileVector;
    }
}
