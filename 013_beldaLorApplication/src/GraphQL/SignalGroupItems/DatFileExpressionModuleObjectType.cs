/*
 * Binds DatFileExpressionModule as a GraphQL object type; its Configure override only runs the
 * signal group base configuration and adds no fields.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileExpressionModuleObjectType : SignalGroupObjectType<DatFileExpressionModule>
{
    public DatFileExpressionModuleObjectType()
    {
    }

    protected override void Configure(IObjectTypeDescriptor<DatFileExpressionModule> descriptor)
    {
        base.Configure(descriptor);
    }
}
