/*
 * Defines the GraphQL input type for DatFileVectorRequest; its Configure override only runs the
 * SignalGroupSignalRequestInputObjectType base configuration and adds nothing.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileVectorRequestInputObjectType : SignalGroupSignalRequestInputObjectType<DatFileVectorRequest>
{
    public DatFileVectorRequestInputObjectType()
    {
    }

    protected override void Configure(IInputObjectTypeDescriptor<DatFileVectorRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
