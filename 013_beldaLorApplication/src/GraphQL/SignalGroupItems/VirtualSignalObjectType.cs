/*
 * Output type for VirtualSignal, configured by the signal group signal base.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class VirtualSignalObjectType : SignalGroupSignalObjectType<VirtualSignal>
{
}
