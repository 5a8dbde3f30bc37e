/*
 * Binds Function as a GraphQL object type; its Configure override only runs the SignalObjectType
 * base configuration and adds nothing.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FunctionObjectType : SignalObjectType<Function>
{
    protected override void Configure(IObjectTypeDescriptor<Function> descriptor)
    {
        base.Configure(descriptor);
    }

    public FunctionObjectType()
    {
    }
}
