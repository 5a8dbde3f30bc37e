/*
 * Subscription field that hands each published ComputeResponse message to subscribers unchanged;
 * the event stream comes from SubscribeComputed, which the attribute names.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Computation;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Computations;

public sealed partial class ComputationSubscription
{
    [SubscribeAttribute(With = nameof(SubscribeComputed))]
    public ComputeResponse Computed([EventMessageAttribute] ComputeResponse computeResponse) => computeResponse;
}
