using System;
using Antlr4.Runtime;
namespace qualelia.Computations;

public readonly partial struct ComputationKey : System.IEquatable<ComputationKey>
{
	/// <summary>
	/// Default struct value: all five ids are zero and Scope is default(CursorState2).
	/// </summary>
	public static readonly ComputationKey Empty;
	private readonly long firstId;
	private readonly long secondId;
	private readonly long thirdId;
	private readonly long fourthId;
	private readonly long fifthId;
	private readonly CursorState2 scope;

	public long SecondId
	{
		get { return this.secondId; }
	}

	public long FirstId
	{
		get { return this.firstId; }
	}

	/// <summary>
	/// Defers to Equals, so equality rules live in one place.
	/// </summary>
	public static bool operator ==(ComputationKey left, ComputationKey right)
	{
		return left.Equals(right);
	}

	public CursorState2 Scope
	{
		get { return this.scope; }
	}

	/// <summary>
	/// Two-id form; the third to fifth ids stay zero and the scope is CursorState2.ica.
	/// </summary>
	public ComputationKey(long firstId, long secondId) : this(firstId, secondId, CursorState2.ica)
	{
	}

	public long ThirdId
	{
		get { return this.thirdId; }
	}

	public long FifthId
	{
		get { return this.fifthId; }
	}

	public long FourthId
	{
		get { return this.fourthId; }
	}
}
