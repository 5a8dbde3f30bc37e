/*
 * An abstract window enumerator over a container enumerator. It holds an anchor, a pivot, a span
 * and an active flag for derived classes to set.
 */
namespace qualelia.Computations;
/// <summary>
/// Abstract implementation of a window with deferred previewing
/// </summary>
public abstract partial class WindowBase<TNode, TValue> : EnumeratorBase<TNode, TValue>
    where TNode : ITypedScoped<TValue>, ITypedScopedNode<TValue>
{
    protected TValue Anchor
    {
        set => _anchor = value;
        get => _anchor;
    }

    protected long Span
    {
        set => _span = value;
        get => _span;
    }

    protected TValue Pivot
    {
        set => _pivot = value;
        get => _pivot;
    }

    protected bool IsActive
    {
        get => _isActive;
        set => _isActive = value;
    }

    protected ITypedEnumerator<TValue> Container => _container;

    /// <inheritdoc />
    protected override void PreviewNextPortion()
    {
    }

    /// <inheritdoc />
    public override bool Advance()
    {
        // Advance does no work of its own and only reports whether the window is active, so a
        // derived class ends iteration by clearing IsActive.
        return IsActive;
    }
}
