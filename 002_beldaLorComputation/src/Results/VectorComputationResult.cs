/*
 * Result of long x positions with untyped vector objects, plus a length.
 */
namespace beldaLor.Computation.Results;

public sealed class VectorComputationResult : ComputationResult
{
    public IReadOnlyList<long> Xs { get; }
    public int Length { get; }
    public IReadOnlyList<object> Vectors { get; }
}
