/*
 * Generic base input type for signal group item requests; it adds nothing beyond
 * EntityRequestInputObjectType.
 */
namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class SignalGroupItemRequestInputObjectType<TSignalGroupItemRequest> : EntityRequestInputObjectType<TSignalGroupItemRequest>
    where TSignalGroupItemRequest : SignalGroupItemRequest
{
    protected SignalGroupItemRequestInputObjectType()
    {
    }
}
