/*
 * Result of long x positions with nullable ints, plus a length.
 */
namespace beldaLor.Computation.Results;

public sealed class IntComputationResult : ComputationResult
{
    public int Length { get; }
    public IReadOnlyList<int?> Ints { get; }
    public IReadOnlyList<long> Xs { get; }
}
