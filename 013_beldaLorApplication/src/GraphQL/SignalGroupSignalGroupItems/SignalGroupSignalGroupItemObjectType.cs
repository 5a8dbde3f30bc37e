/*
 * Declares the GraphQL object type for SignalGroupSignalGroupItem with the shared entity
 * configuration.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.SignalGroupSignalGroupItems;
public sealed class SignalGroupSignalGroupItemObjectType : EntityObjectType<SignalGroupSignalGroupItem>
{
}
