/*
 * Output type for HeatmapComputationResult on the shared computation result base.
 */
using beldaLor.Computation.Results;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class HeatmapComputationResultObjectType : ComputationResultObjectType<HeatmapComputationResult>
{
}
