/*
 * A sealed mutable series node. Compile wraps the node and the key in a SeriesEnumerator, and the
 * untyped collection and snapshot calls forward to the typed ones.
 */
using System.Collections.Concurrent;
namespace qualelia.Computations;

public sealed partial class SeriesCollection<TNode, TValue> : ComputationBase<TValue>, ITypedMutableNode<TValue>, IDerivedMutableNode<TNode, TValue>, IMutableNode
    where TNode : ITypedExpression<TValue>
{
    public override ITypedEnumerator<TValue> Compile(ComputationKey key)
    {
        return new SeriesEnumerator<SeriesCollection<TNode, TValue>, TNode, TValue>(this, key);
    }

    private DeferredValue<TNode> Deferred => _deferred;

    public IGroupedMembers Context => _context;

    Collection IMutableNode.CreateCollection(ComputationKey key)
    {
        return CreateCollection(key);
    }

    Collection IMutableNode.CreateSnapshot(ComputationKey key)
    {
        return CreateSnapshot(key);
    }

    public ComputationRegistry Options2 => _registry;

    /// <summary>
    /// Keeps one cursor per computation key in a concurrent map, so lookups from several threads
    /// need no lock.
    /// </summary>
    private ConcurrentDictionary<ComputationKey, Cursor<TValue>> Cursors => _cursors;
}
