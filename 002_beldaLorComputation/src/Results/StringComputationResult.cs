/*
 * Result of long x positions with nullable strings, plus a length.
 */
namespace beldaLor.Computation.Results;

public sealed class StringComputationResult : ComputationResult
{
    public IReadOnlyList<long> Xs { get; }
    public int Length { get; }
    public IReadOnlyList<string?> Strings { get; }
}
