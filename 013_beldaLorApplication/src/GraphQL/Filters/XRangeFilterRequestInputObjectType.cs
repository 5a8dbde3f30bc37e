/*
 * Defines the GraphQL input type for XRangeFilterRequest on the shared filter request input base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class XRangeFilterRequestInputObjectType : FilterRequestInputObjectType<XRangeFilterRequest>
{
    public XRangeFilterRequestInputObjectType()
    {
    }
}
