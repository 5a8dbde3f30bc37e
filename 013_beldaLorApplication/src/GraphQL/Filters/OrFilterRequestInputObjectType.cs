/*
 * Defines the GraphQL input type for OrFilterRequest; its Configure override only runs the
 * composite base configuration.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class OrFilterRequestInputObjectType : CompositeFilterRequestInputObjectType<OrFilterRequest>
{
    public OrFilterRequestInputObjectType()
    {
    }

    protected override void Configure(IInputObjectTypeDescriptor<OrFilterRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
