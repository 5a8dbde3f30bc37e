/*
 * Output type for DoubleIntervalComputationResult on the shared computation result base.
 */
using beldaLor.Computation.Results;

namespace beldaLor.Application.GraphQL.Computations;

public class DoubleIntervalComputationResultObjectType : ComputationResultObjectType<DoubleIntervalComputationResult>
{
}
