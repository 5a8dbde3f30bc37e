/*
 * Binds HdEventField as a GraphQL object type; its Configure override only runs the
 * SignalObjectType base configuration and adds nothing.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class HdEventFieldObjectType : SignalObjectType<HdEventField>
{
    protected override void Configure(IObjectTypeDescriptor<HdEventField> descriptor)
    {
        base.Configure(descriptor);
    }

    public HdEventFieldObjectType()
    {
    }
}
