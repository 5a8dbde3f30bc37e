/*
 * Output type for LongComputationResult on the shared computation result base.
 */
using beldaLor.Computation.Results;

namespace beldaLor.Application.GraphQL.Computations;

public class LongComputationResultObjectType : ComputationResultObjectType<LongComputationResult>
{
}
