/*
 * Binds DatFileVector as a GraphQL object type on the SignalGroupSignalObjectType base; its
 * Configure override only runs the base configuration.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileVectorObjectType : SignalGroupSignalObjectType<DatFileVector>
{
    public DatFileVectorObjectType()
    {
    }

    protected override void Configure(IObjectTypeDescriptor<DatFileVector> descriptor)
    {
        base.Configure(descriptor);
    }
}
