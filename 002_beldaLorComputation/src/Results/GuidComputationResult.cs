/*
 * Result of long x positions with nullable Guids, plus a length.
 */
namespace beldaLor.Computation.Results;

public sealed class GuidComputationResult : ComputationResult
{
    public IReadOnlyList<Guid?> Guids { get; }
    public int Length { get; }
    public IReadOnlyList<long> Xs { get; }
}
