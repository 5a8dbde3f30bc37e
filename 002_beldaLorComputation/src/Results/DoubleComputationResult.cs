/*
 * Result of long x positions with nullable doubles, plus a length.
 */
namespace beldaLor.Computation.Results;

public sealed class DoubleComputationResult : ComputationResult
{

    public int Length { get; }
    public IReadOnlyList<long> Xs { get; }
    public IReadOnlyList<double?> Doubles { get; }
}
