/*
 * An abstract keyed series whose stream serves every evaluation path. Both the untyped
 * IBoundNode.CreateStream and the typed CreateEvaluator forward to CreateStream with the same key,
 * so one implementation covers both entry points.
 */
using System.Collections.Generic;
namespace qualelia.Computations;

public abstract partial class ItemSeries<TValue> : KeyedSeries<TValue>, ITypedBoundNode<TValue>, ITypedScoped<TValue>, IBoundNode, IScopedNode
{
    public ItemSeries(string name, IEnumerable<IObjectNode> children) : base(name, children)
    {
    }

    IBoundEnumerator IBoundNode.CreateStream(ComputationKey key)
    {
        return CreateStream(key);
    }

    public override ITypedScopedEnumerator<TValue> CreateEvaluator(ComputationKey key)
    {
        return CreateStream(key);
    }

    public ItemSeries(string name, ValueKind kind, IEnumerable<IObjectNode> children) : base(name, kind, children)
    {
    }
}
