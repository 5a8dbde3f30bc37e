/*
 * Defines the GraphQL input type for DatFileExpressionModuleRequest; its Configure override only
 * runs the signal group request base configuration, so all fields come from there.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileExpressionModuleRequestInputObjectType : SignalGroupRequestInputObjectType<DatFileExpressionModuleRequest>
{
    public DatFileExpressionModuleRequestInputObjectType()
    {
    }

    protected override void Configure(IInputObjectTypeDescriptor<DatFileExpressionModuleRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
