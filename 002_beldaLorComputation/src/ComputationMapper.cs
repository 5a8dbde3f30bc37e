using qualelia.Computations;
using qualelia.Computations.Structures;
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;

namespace beldaLor.Computation;

/// <summary>
/// A mapping between the parts of a computation and the actual <see cref="ComputationExpression"/> that can be computed.
/// </summary>
public sealed class ComputationMapper
{
	/// <summary>
	/// Raw mapping between a fully resolved expression which can be computed and the <see cref="XType"/>, name and unit etc.
	/// </summary>
	public ComputationExpression ComputationExpression { get; }

	/// <summary>
	/// The type of X this expression has.
	/// </summary>
	public XType XType { get; }

	/// <summary>
	/// The left boundary of part X value.
	/// </summary>
	public long XLeft { get; }

	/// <summary>
	/// The right boundary of part X value.
	/// </summary>
	public long XRight { get; }

	/// <summary>
	/// The index of the part within the computation.
	/// </summary>
	public int Index { get; }

	/// <summary>
	/// Which part this is.
	/// </summary>
	public int Part { get; }

	/// <summary>
	/// Is this the first part?
	/// </summary>
	public bool First =>
		Part == 0;

	/// <summary>
	/// Is this the last part?
	/// </summary>
	public bool Last =>
		Part == 2;
}
