/*
 * GraphQL input type for HdTimeSignalRequest, configured wholly by its signal request base.
 */
namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeSignalRequestInputObjectType : SignalRequestInputObjectType<HdTimeSignalRequest>
    {
    }
}
