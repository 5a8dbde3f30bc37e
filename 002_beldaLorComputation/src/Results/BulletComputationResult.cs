/*
 * Carries one double Value along with its Mean, High and Low figures.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Computation.Results;

public sealed class BulletComputationResult : ComputationResult
{
	public double Value { get; init; }
	public double Mean { get; init; }
	public double High { get; init; }
	public double Low { get; init; }
}
