/*
 * GraphQL object type for AndFilter that leaves the inherited composite filter configuration
 * unchanged.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class AndFilterObjectType : CompositeFilterObjectType<AndFilter>
{
    protected override void Configure(IObjectTypeDescriptor<AndFilter> descriptor)
    {
        base.Configure(descriptor);
    }
}
