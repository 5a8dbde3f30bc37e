/*
 * Generic base for signal group signal input types; it only narrows the request type.
 */
namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class SignalGroupSignalRequestInputObjectType<TSignalGroupSignalRequest> : SignalGroupItemRequestInputObjectType<TSignalGroupSignalRequest>
    where TSignalGroupSignalRequest : SignalGroupSignalRequest
{
}
