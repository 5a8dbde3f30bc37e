/*
 * Binds DatFileSignalGroup as a GraphQL object type on the SignalGroupSignalObjectType base; its
 * Configure override only runs the base configuration.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileSignalGroupObjectType : SignalGroupSignalObjectType<DatFileSignalGroup>
{
    public DatFileSignalGroupObjectType()
    {
    }

    protected override void Configure(IObjectTypeDescriptor<DatFileSignalGroup> descriptor)
    {
        base.Configure(descriptor);
    }
}
