/*
 * Generic base for signal output types, limited to Signal types.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class SignalObjectType<TSignal> : SignalGroupItemObjectType<TSignal>
    where TSignal : Signal
{
}
