/*
 * Defines the GraphQL input type for DatFileExpressionGroupRequest; its Configure override only
 * runs the signal group request base configuration and adds nothing.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileExpressionGroupRequestInputObjectType : SignalGroupRequestInputObjectType<DatFileExpressionGroupRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<DatFileExpressionGroupRequest> descriptor)
    {
        base.Configure(descriptor);
    }

    public DatFileExpressionGroupRequestInputObjectType()
    {
    }
}
