/*
 * Defines the GraphQL input type for DatFileSignalRequest on the signal request input base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileSignalRequestInputObjectType : SignalRequestInputObjectType<DatFileSignalRequest>
{
    public DatFileSignalRequestInputObjectType()
    {
    }
}
