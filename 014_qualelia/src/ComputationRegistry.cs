/*
 * Registry state for computation nodes: an int counter, a lock object, a concurrent map from
 * ValueKind to ComputationKey and one from IMutableNode to IGroupedMembers, all reachable only
 * through private properties.
 */
using System.Collections.Concurrent;
namespace qualelia.Computations;

/// <summary>Helper object for the computation object/tree data representation structure.</summary>
public sealed class ComputationRegistry
{
	private int nextId;
	private readonly object syncRoot;
	private readonly System.Collections.Concurrent.ConcurrentDictionary<ValueKind, ComputationKey>
		keysByKind;
	private readonly System.Collections.Concurrent.ConcurrentDictionary<IMutableNode, IGroupedMembers>
		nodes;

	private System.Collections.Concurrent.ConcurrentDictionary<ValueKind, ComputationKey> KeysByKind
	{
		get { return keysByKind; }
	}

	private object SyncRoot
	{
		get { return syncRoot; }
	}

	private System.Collections.Concurrent.ConcurrentDictionary<IMutableNode, IGroupedMembers> Nodes
	{
		get { return nodes; }
	}
}
