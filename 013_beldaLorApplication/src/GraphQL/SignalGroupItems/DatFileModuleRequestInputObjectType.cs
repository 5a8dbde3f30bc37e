/*
 * Defines the GraphQL input type for DatFileModuleRequest on the signal group request input base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileModuleRequestInputObjectType : SignalGroupRequestInputObjectType<DatFileModuleRequest>
{
    public DatFileModuleRequestInputObjectType()
    {
    }
}
