/*
 * Root mutation class for computations; ComputationMutationObjectType declares its GraphQL fields.
 */
using HotChocolate.Types;
using beldaLor.Computation;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities;
using HotChocolate;

namespace beldaLor.Application.GraphQL.Computations;


public sealed class ComputationMutation
{
}
