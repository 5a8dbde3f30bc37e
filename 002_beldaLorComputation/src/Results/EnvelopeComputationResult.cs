/*
 * Result of long x positions with untyped envelope objects, plus a length.
 */
namespace beldaLor.Computation.Results;

public sealed class EnvelopeComputationResult : ComputationResult
{
    public int Length { get; }
    public IReadOnlyList<object> Envelopes { get; }
    public IReadOnlyList<long> Xs { get; }
}
