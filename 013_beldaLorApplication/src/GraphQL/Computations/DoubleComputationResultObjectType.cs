/*
 * Output type for DoubleComputationResult on the shared computation result base.
 */
using beldaLor.Computation.Results;

namespace beldaLor.Application.GraphQL.Computations;

public class DoubleComputationResultObjectType : ComputationResultObjectType<DoubleComputationResult>
{
}
