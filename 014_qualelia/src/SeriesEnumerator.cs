/*
 * Holds a primary cursor, a secondary cursor and the owning node. It reports the owning node as
 * its source and itself as its cursor view.
 */
namespace qualelia.Computations;
public sealed partial class SeriesEnumerator<TOwner, TNode, TValue> : SequenceCursor<TValue>, IDerivedFlaggedEnumerator<TOwner, TValue>, IDerivedEnumerator<TOwner, TValue>, ITypedFlaggedEnumerator<TValue>, IFlaggedEnumerator, ITupleEnumerator
    where TOwner : IDerivedMutableNode<TNode, TValue>
    where TNode : ITypedExpression<TValue>
{
    private Cursor<TValue> Primary => _primary;

    public ITupleEnumerator AsCursor()
    {
        return this;
    }

    private Cursor2<TValue> Secondary => _secondary;

    private TOwner Owner => _owner;

    public TOwner Source => Owner;
}
