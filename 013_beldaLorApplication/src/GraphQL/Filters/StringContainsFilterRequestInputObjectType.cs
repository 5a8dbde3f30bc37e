/*
 * Defines the GraphQL input type for StringContainsFilterRequest on the shared filter request
 * input base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class StringContainsFilterRequestInputObjectType : FilterRequestInputObjectType<StringContainsFilterRequest>
{
    public StringContainsFilterRequestInputObjectType()
    {
    }
}
