/*
 * Result of long x positions with nullable longs, plus a length.
 */
namespace beldaLor.Computation.Results;

public sealed class LongComputationResult : ComputationResult
{
    public IReadOnlyList<long?> Longs { get; }
    public int Length { get; }
    public IReadOnlyList<long> Xs { get; }
}
