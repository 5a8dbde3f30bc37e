/*
 * Binds the DatFileSignal entity as a GraphQL object type through SignalObjectType.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileSignalObjectType : SignalObjectType<DatFileSignal>
{
    public DatFileSignalObjectType()
    {
    }
}
