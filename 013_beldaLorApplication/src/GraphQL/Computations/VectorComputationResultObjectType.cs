/*
 * Output type for VectorComputationResult on the shared computation result base.
 */
using beldaLor.Computation.Results;

namespace beldaLor.Application.GraphQL.Computations;

public class VectorComputationResultObjectType : ComputationResultObjectType<VectorComputationResult>
{
}
