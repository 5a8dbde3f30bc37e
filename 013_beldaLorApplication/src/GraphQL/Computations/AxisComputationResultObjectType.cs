/*
 * GraphQL output type for AxisComputationResult; HotChocolate infers its fields because the class
 * adds none.
 */
using HotChocolate;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using beldaLor.Computation;
using beldaLor.Computation.Results;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class AxisComputationResultObjectType : ObjectType<AxisComputationResult>
{
}
