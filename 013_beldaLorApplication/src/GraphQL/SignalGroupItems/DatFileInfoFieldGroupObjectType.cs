/*
 * Binds DatFileInfoFieldGroup as a GraphQL object type; its Configure override only runs the
 * signal group base configuration and adds no fields.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileInfoFieldGroupObjectType : SignalGroupObjectType<DatFileInfoFieldGroup>
{
    protected override void Configure(IObjectTypeDescriptor<DatFileInfoFieldGroup> descriptor)
    {
        base.Configure(descriptor);
    }

    public DatFileInfoFieldGroupObjectType()
    {
    }
}
