/*
 * Result of long x positions with untyped interval objects, plus a length.
 */
namespace beldaLor.Computation.Results;

public sealed class DoubleIntervalComputationResult : ComputationResult
{
    public IReadOnlyList<object> DoubleIntervals { get; }
    public IReadOnlyList<long> Xs { get; }
    public int Length { get; }
}
