using beldaLor.Domain.Entities;

namespace beldaLor.Computation.Results;

/// <summary>
/// Entries are boxed qualelia candlesticks and line up with Xs.
/// </summary>
public sealed class CandlestickComputationResult : ComputationResult
{
	public IReadOnlyList<long> Xs { get; init; } = null!;
	public IReadOnlyList<object?> Candlesticks { get; init; } = null!;

	/// <summary>
	/// Length is the full point count here, not count minus one.
	/// </summary>
	public int Length { get; init; }
	public long Step { get; init; }
	public bool RawLevel { get; init; }
}
