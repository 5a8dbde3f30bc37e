public abstract partial class SizedCalculatorBase<TItem, TValue, TRaw> : SizedCalculationBase<TItem, TValue>
  where TItem : SizedItem<TValue>
{
    /// <summary>
    /// The first and last index can both be set, as can the cursor and the count, while the
    /// capacity can only be read.
    /// </summary>
    protected int FirstIndex { get => _firstIndex; set => _firstIndex = value; }

    protected int LastIndex { get => _lastIndex; set => _lastIndex = value; }

    protected ValueMap ValueMap { get => _valueMap; }

    /// <summary>
    /// The setter swaps in a new array, and the getter hands out the live one.
    /// </summary>
    protected TValue[] Values { get => _values; set => _values = value; }

    protected int Cursor { get => _cursor; set => _cursor = value; }

    protected int Capacity { get => _capacity; }

    protected int Count { get => _count; set => _count = value; }

    protected string Expression { get => _expression; }

    protected Converter<TRaw> Converter { get => _converter; }

    /// <summary>
    /// Raw results are stored as TRaw, the type that ToValue turns into TValue in the derived
    /// calculators.
    /// </summary>
    protected TRaw[] Results { get => _results; set => _results = value; }
}
