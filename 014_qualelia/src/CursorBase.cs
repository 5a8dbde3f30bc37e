/*
 * Exposes a typed cursor's state: labels, start, step, length and source node. Labels, Start, Step
 * and Length can be set only by derived classes, through protected setters over backing fields,
 * and Source has no setter.
 */
namespace qualelia.Computations;
public abstract partial class CursorBase<TNode, TValue> : SequenceCursor<TValue>, IDerivedEnumerator<TNode, TValue>, ITupleEnumerator
    where TNode : ITypedExpression<TValue>
{
    /// <summary>
    /// Indicator names
    /// </summary>
    public string[] Labels
    {
        protected set => _labels = value;
        get => _labels;
    }

    /// <summary>
    /// Returns the object as cursor
    /// </summary>
    public virtual ITupleEnumerator AsCursor()
    {
        // Returns the same instance, so the cursor view shares all of its state.
        return this;
    }

    public long Start
    {
        protected set => _start = value;
        get => _start;
    }

    public long Step
    {
        protected set => _step = value;
        get => _step;
    }

    public TNode Source => _source;

    public long Length
    {
        protected set => _length = value;
        get => _length;
    }
}
