/*
 * Binds DatFileExpressionGroup as a GraphQL object type; its Configure override only runs the
 * signal group base configuration and adds no fields.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileExpressionGroupObjectType : SignalGroupObjectType<DatFileExpressionGroup>
{
    protected override void Configure(IObjectTypeDescriptor<DatFileExpressionGroup> descriptor)
    {
        base.Configure(descriptor);
    }

    public DatFileExpressionGroupObjectType()
    {
    }
}
