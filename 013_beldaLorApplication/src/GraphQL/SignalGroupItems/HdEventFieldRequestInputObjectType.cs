/*
 * Defines the GraphQL input type for HdEventFieldRequest; its Configure override only runs the
 * signal request base configuration and adds no fields.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class HdEventFieldRequestInputObjectType : SignalRequestInputObjectType<HdEventFieldRequest>
{
    public HdEventFieldRequestInputObjectType()
    {
    }

    protected override void Configure(IInputObjectTypeDescriptor<HdEventFieldRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
