/*
 * Binds the Column entity as a GraphQL object type; its Configure override adds nothing to the
 * SignalObjectType base configuration.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class ColumnObjectType : SignalObjectType<Column>
{
    public ColumnObjectType()
    {
    }

    protected override void Configure(IObjectTypeDescriptor<Column> descriptor)
    {
        base.Configure(descriptor);
    }
}
