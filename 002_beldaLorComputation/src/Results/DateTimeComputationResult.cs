/*
 * Result of long x positions with nullable date-times stored as longs, plus a length.
 */
namespace beldaLor.Computation.Results;

public sealed class DateTimeComputationResult : ComputationResult
{
    public int Length { get; }
    public IReadOnlyList<long> Xs { get; }
    public IReadOnlyList<long?> DateTimes { get; }
}
