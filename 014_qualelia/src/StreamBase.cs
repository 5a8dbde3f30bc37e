/*
 * An abstract bound stream enumerator that keeps a start mark, a current mark and a preview flag.
 * It does nothing when asked to preview the next portion.
 */
namespace qualelia.Computations;
public abstract partial class StreamBase<TNode, TValue> : EnumeratorBase<TNode, TValue>, ITypedBoundEnumerator<TValue>, ITypedScopedEnumerator<TValue>, IBoundEnumerator, IScopedEnumerator, IDisposer
    where TNode : ITypedBoundNode<TValue>
{
    private long StartMark => _startMark;

    /// <inheritdoc />
    protected override void PreviewNextPortion()
    {
    }

    private long CurrentMark => _currentMark;

    private bool HasPreview
    {
        get => _hasPreview;
        set => _hasPreview = value;
    }
}
