/*
 * Carries boolean scatter values: each nullable entry in Bools belongs to the x at the same index
 * in Xs.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Computation.Results;

public sealed class BoolComputationResult : ComputationResult
{
	public IReadOnlyList<long> Xs { get; init; } = null!;
	public IReadOnlyList<bool?> Bools { get; init; } = null!;

	public int Length { get; init; }
}
