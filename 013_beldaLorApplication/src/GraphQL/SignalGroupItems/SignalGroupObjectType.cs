/*
 * Generic base for signal group output types, built on the signal group item base and limited to
 * SignalGroup types.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class SignalGroupObjectType<TSignalGroup> : SignalGroupItemObjectType<TSignalGroup>
    where TSignalGroup : SignalGroup
{
}
