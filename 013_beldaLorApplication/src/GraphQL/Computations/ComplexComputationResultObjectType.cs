/*
 * Output type for ComplexComputationResult, using the shared computation result base unchanged.
 */
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class ComplexComputationResultObjectType : ComputationResultObjectType<ComplexComputationResult>
{
}
