/*
 * Binds OrFilter as a composite filter object type; its Configure override adds nothing beyond the
 * base configuration.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class OrFilterObjectType : CompositeFilterObjectType<OrFilter>
{
    public OrFilterObjectType()
    {
    }

    protected override void Configure(IObjectTypeDescriptor<OrFilter> descriptor)
    {
        base.Configure(descriptor);
    }
}
