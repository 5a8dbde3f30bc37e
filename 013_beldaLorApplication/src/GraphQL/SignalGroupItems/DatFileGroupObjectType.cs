/*
 * Binds DatFileGroup as a GraphQL object type; its Configure override only runs the signal group
 * base configuration.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileGroupObjectType : SignalGroupObjectType<DatFileGroup>
{
    protected override void Configure(IObjectTypeDescriptor<DatFileGroup> descriptor)
    {
        base.Configure(descriptor);
    }

    public DatFileGroupObjectType()
    {
    }
}
