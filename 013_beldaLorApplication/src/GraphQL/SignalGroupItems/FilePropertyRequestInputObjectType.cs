/*
 * Defines the GraphQL input type for FilePropertyRequest; its Configure override only runs the
 * signal request base configuration and adds no fields.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FilePropertyRequestInputObjectType : SignalRequestInputObjectType<FilePropertyRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<FilePropertyRequest> descriptor)
    {
        base.Configure(descriptor);
    }

    public FilePropertyRequestInputObjectType()
    {
    }
}
