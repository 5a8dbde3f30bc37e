/*
 * Defines the GraphQL input type for AndFilterRequest; its Configure override only defers to the
 * composite filter input base.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class AndFilterRequestInputObjectType : CompositeFilterRequestInputObjectType<AndFilterRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<AndFilterRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
