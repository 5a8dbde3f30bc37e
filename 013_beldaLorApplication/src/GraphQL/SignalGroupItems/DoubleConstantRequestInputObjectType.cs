/*
 * Defines the GraphQL input type for DoubleConstantRequest on the signal request input base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DoubleConstantRequestInputObjectType : SignalRequestInputObjectType<DoubleConstantRequest>
{
    public DoubleConstantRequestInputObjectType()
    {
    }
}
