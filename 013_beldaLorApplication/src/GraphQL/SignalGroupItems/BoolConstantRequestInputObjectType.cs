/*
 * Defines the GraphQL input type for BoolConstantRequest on the shared signal request input base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class BoolConstantRequestInputObjectType : SignalRequestInputObjectType<BoolConstantRequest>
{
    public BoolConstantRequestInputObjectType()
    {
    }
}
