/*
 * Carries boxed numeric values in Complexs, matched by index to Xs. The scatter mapper fills them
 * with boxed decimals.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Computation.Results;

public sealed class ComplexComputationResult : ComputationResult
{
	public int Length { get; init; }
	public IReadOnlyList<object> Complexs { get; init; } = null!;
	public IReadOnlyList<long> Xs { get; init; } = null!;
}
