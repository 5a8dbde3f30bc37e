/*
 * Generic base for output types of signals that belong to a group, limited to SignalGroupSignal
 * types.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class SignalGroupSignalObjectType<TSignalGroupSignal> : SignalGroupItemObjectType<TSignalGroupSignal>
    where TSignalGroupSignal : SignalGroupSignal
{
}
