public abstract partial class CalculatorBase<TItem, TValue, TRaw> : CalculationBase<TItem, TValue>
  where TItem : ValueItem<TValue>
{
    protected bool content_IsIndexDependent { get => _isIndexDependent; }
    protected int content_Offset { get => _offset; set => _offset = value; }
    /// <summary>
    /// The getter returns the backing array itself, so any write through it changes the
    /// calculator's own state.
    /// </summary>
    protected long[] content_Index => _index;

    /// <summary>
    /// The minimum can be set here, while the global maximum below can only be read.
    /// </summary>
    protected int content_globalminIndex { get => _globalMinIndex; set => _globalMinIndex = value; }
    protected int content_globalmaxIndex { get => _globalMaxIndex; }

    /// <summary>
    /// This is also the live array, with no copy made.
    /// </summary>
    protected TValue[] content_values { get => _values; }

    protected ValueMap contentValueMap { get => _valueMap; }

    protected string Expression { get => _expression; }
}
