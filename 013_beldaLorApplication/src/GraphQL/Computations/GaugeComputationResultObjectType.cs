/*
 * Output type for GaugeComputationResult on the shared computation result base.
 */
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Computations;

public class GaugeComputationResultObjectType : ComputationResultObjectType<GaugeComputationResult>
{
}
