/*
 * Result of long x positions with untyped tolerance band objects, plus a length.
 */
namespace beldaLor.Computation.Results;

public sealed class ToleranceBandComputationResult : ComputationResult
{
    public IReadOnlyList<object> ToleranceBands { get; }
    public int Length { get; }
    public IReadOnlyList<long> Xs { get; }
}
