/*
 * Exposes a range cursor's state: begin, end, count, step, labels and source node. Only Step and
 * Labels can be set, and only by derived classes.
 */
namespace qualelia.Computations;
public abstract partial class SeriesBase2<TNode, TValue> : SequenceCursor<TValue>, IDerivedEnumerator<TNode, TValue>, ITupleEnumerator, IRangeEnumerator
    where TNode : ITypedExpression<TValue>, IRangeExpression
{
    public long Step
    {
        protected set => _step = value;
        get => _step;
    }

    public long Count => _count;

    /// <summary>
    /// Indicator names
    /// </summary>
    public string[] Labels
    {
        get => _labels;
        protected set => _labels = value;
    }

    public long Begin => _begin;

    public long End => _end;

    public TNode Source => _source;

    public virtual ITupleEnumerator AsCursor()
    {
        // The cursor view is this same instance.
        return this;
    }
}
