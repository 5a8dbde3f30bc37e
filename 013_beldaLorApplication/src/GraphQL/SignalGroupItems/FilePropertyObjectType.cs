/*
 * Binds FileProperty as a GraphQL object type on the signal base; its Configure override only runs
 * the base configuration and adds nothing.
 */
using HotChocolate.Language;
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FilePropertyObjectType : SignalObjectType<FileProperty>
{
    public FilePropertyObjectType()
    {
    }

    protected override void Configure(IObjectTypeDescriptor<FileProperty> descriptor)
    {
        base.Configure(descriptor);
    }
}
