/*
 * Generic base for the per-kind computation result output types. It constrains the type to
 * ComputationResult and adds no configuration.
 */
using HotChocolate.Types;
using beldaLor.Computation;
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Computations;

public class ComputationResultObjectType<TComputationResult> : ObjectType<TComputationResult>
    where TComputationResult : ComputationResult
{
}
