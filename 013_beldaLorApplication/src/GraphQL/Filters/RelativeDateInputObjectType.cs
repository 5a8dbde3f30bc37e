/*
 * Binds the RelativeDate domain type as a GraphQL input object type.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class RelativeDateInputObjectType : InputObjectType<RelativeDate>
{
    public RelativeDateInputObjectType()
    {
    }
}
