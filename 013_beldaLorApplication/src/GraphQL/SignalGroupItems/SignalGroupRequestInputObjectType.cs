/*
 * Generic base for signal group input types. Its Configure only defers to the signal group item
 * base, so subclasses inherit that setup unchanged.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public abstract class SignalGroupRequestInputObjectType<TSignalGroupRequest> : SignalGroupItemRequestInputObjectType<TSignalGroupRequest> where TSignalGroupRequest
    : SignalGroupRequest
{
    protected override void Configure(IInputObjectTypeDescriptor<TSignalGroupRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
