/*
 * Immutable value key made of five long ids and a CursorState2 scope, compared field by field. The
 * shorter constructors chain into the six-argument one and fill the missing ids with zero. Equals,
 * GetHashCode and both operators all use the same six fields, so keys work as dictionary keys.
 */
using System;
using Antlr4.Runtime;
namespace qualelia.Computations;

public readonly partial struct ComputationKey : System.IEquatable<ComputationKey>
{
	/// <summary>
	/// This is the default struct value: every id is zero and the scope is the default
	/// CursorState2. It equals new ComputationKey(0, 0) only if Closed is that default.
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

	public static bool operator ==(ComputationKey left, ComputationKey right)
	{
		return left.Equals(right);
	}

	public CursorState2 Scope
	{
		get { return this.scope; }
	}

	/// <summary>
	/// Two-id form; the third to fifth ids stay zero and the scope is CursorState2.Closed.
	/// </summary>
	public ComputationKey(long firstId, long secondId) : this(firstId, secondId, CursorState2.Closed)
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

	/// <summary>
	/// Third to fifth ids become zero, so keys built this way differ only in the first two ids and
	/// the scope.
	/// </summary>
	public ComputationKey(long firstId, long secondId, CursorState2 scope) : this(firstId, secondId, 0, 0, 0, scope)
	{
	}

	public ComputationKey(long firstId, long secondId, long thirdId, long fourthId, long fifthId, CursorState2 scope)
	{
		this.firstId = firstId;
		this.secondId = secondId;
		this.thirdId = thirdId;
		this.fourthId = fourthId;
		this.fifthId = fifthId;
		this.scope = scope;
	}

	/// <summary>
	/// Equal when all five ids and the scope are equal.
	/// </summary>
	public bool Equals(ComputationKey other)
	{
		return firstId == other.firstId && secondId == other.secondId && thirdId == other.thirdId
			&& fourthId == other.fourthId && fifthId == other.fifthId && scope == other.scope;
	}

	public override bool Equals(object obj) => obj is ComputationKey other && Equals(other);

	/// <summary>
	/// Hashes the same six fields that Equals compares, so equal keys always hash equally.
	/// </summary>
	public override int GetHashCode() => HashCode.Combine(firstId, secondId, thirdId, fourthId, fifthId, scope);

	public static bool operator !=(ComputationKey left, ComputationKey right)
	{
		return !left.Equals(right);
	}
}
