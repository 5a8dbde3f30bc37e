/*
 * Defines the GraphQL input type for ColumnRequest; its Configure override only runs the signal
 * request base configuration, so all fields come from there.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class ColumnRequestInputObjectType : SignalRequestInputObjectType<ColumnRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<ColumnRequest> descriptor)
    {
        base.Configure(descriptor);
    }

    public ColumnRequestInputObjectType()
    {
    }
}
