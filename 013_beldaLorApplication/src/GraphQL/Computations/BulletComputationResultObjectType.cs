/*
 * Output type for BulletComputationResult on the shared computation result base.
 */
using beldaLor.Computation.Results;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class BulletComputationResultObjectType : ComputationResultObjectType<BulletComputationResult>
{
}
