/*
 * Generic node deriving from ExpiringCache that holds a DeferredValue of T, its
 * ComputationRegistry and an int state, and exposes child nodes through EnumerateNodes.
 */
using System;
using System.Collections.Generic;
namespace qualelia.Computations;

/// <summary>Represents a node in the computation object/tree data representation structure.</summary>
public sealed partial class ComputationNode<T> : ExpiringCache, System.IEquatable<IObjectNode>, System.ICloneable,
	System.IDisposable, IGroupedTyped<T>, INamedMembers, IObjectNode, IServiceHost, IGroupedMembers where T : INamedMembers
{
	private int state;
	private readonly DeferredValue<T> deferredValue;
	private readonly ComputationRegistry registry;

	private System.Collections.Generic.IEnumerable<IObjectNode> EnumerateNodes()
	{
		return this.ica();
	}

	/// <summary>
	/// Explicit interface property with its own backing field, independent of the public Value
	/// below.
	/// </summary>
	INamedMembers IGroupedMembers.Value { get; }

	private DeferredValue<T> Deferred
	{
		get { return this.deferredValue; }
	}

	public ComputationRegistry Registry
	{
		get { return this.registry; }
	}

	public T Value { get; }
}
