/*
 * GraphQL input type for HdTimeModuleRequest, relying entirely on its signal-group request base.
 */
namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeModuleRequestInputObjectType : SignalGroupRequestInputObjectType<HdTimeModuleRequest>
    {
    }
}
