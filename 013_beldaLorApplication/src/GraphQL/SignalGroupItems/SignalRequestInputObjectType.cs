/*
 * Generic base for signal input types; it only narrows the request type to SignalRequest.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class SignalRequestInputObjectType<TSignalRequest> : SignalGroupItemRequestInputObjectType<TSignalRequest> where TSignalRequest
    : SignalRequest
{
}
