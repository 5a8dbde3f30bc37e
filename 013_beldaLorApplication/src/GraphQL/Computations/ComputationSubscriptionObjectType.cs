/*
 * Extension type for ComputationSubscription that adds nothing, so the subscription fields come
 * from the class and its attributes, such as the computed field.
 */
using HotChocolate;
using HotChocolate.Resolvers;
using HotChocolate.Subscriptions;
using HotChocolate.Types;
using beldaLor.Application.GraphQL.Colors;
using beldaLor.Computation;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;
using beldaLor.Computation.Results;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class ComputationSubscriptionObjectType : ObjectTypeExtension<ComputationSubscription>
{
}
