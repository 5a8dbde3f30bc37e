/*
 * Defines the GraphQL input type for FunctionRequest; its Configure override only runs the signal
 * request base configuration and adds no fields.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class FunctionRequestInputObjectType : SignalRequestInputObjectType<FunctionRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<FunctionRequest> descriptor)
    {
        base.Configure(descriptor);
    }

    public FunctionRequestInputObjectType()
    {
    }
}
