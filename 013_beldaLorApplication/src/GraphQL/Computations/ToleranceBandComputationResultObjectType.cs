/*
 * Output type for ToleranceBandComputationResult on the shared computation result base.
 */
using beldaLor.Computation.Results;

namespace beldaLor.Application.GraphQL.Computations;

public class ToleranceBandComputationResultObjectType : ComputationResultObjectType<ToleranceBandComputationResult>
{
}
