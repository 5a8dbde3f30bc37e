/*
 * Defines the GraphQL input type for BoolEqFilterRequest on the shared filter request input base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class BoolEqFilterRequestInputObjectType : FilterRequestInputObjectType<BoolEqFilterRequest>
{
    public BoolEqFilterRequestInputObjectType()
    {
    }
}
