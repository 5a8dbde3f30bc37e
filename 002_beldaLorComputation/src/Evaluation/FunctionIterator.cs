using System.Globalization;

namespace beldaLor.Computation;

/// <summary>
/// Evaluates a function over an x range. Channel arguments that yield samples advance together,
/// and the first of them gives X; every other argument (a constant, or a function that yields one
/// value for the range) is read once. Without sample arguments the function yields a single value
/// at the left end of the range.
/// </summary>
public abstract class FunctionIterator<TFunction, TData> : IDataIterator<TData>
    where TFunction : Function<TData>
{
    private object?[] _inputs;
    private readonly int[] _samples;
    private bool _started;

    protected FunctionIterator(TFunction function, IDataRange xRange)
    {
        Function = function;
        XRange = xRange;
        _inputs = function.Arguments.Select(argument => Open(argument, xRange)).ToArray();
        _samples = Enumerable.Range(0, _inputs.Length)
            .Where(i => _inputs[i] is IDataIterator iterator && IsSampleIterator(iterator)).ToArray();
    }

    protected TFunction Function { get; }

    protected IDataRange XRange { get; }

    /// <summary>
    /// Number of arguments the function was given.
    /// </summary>
    protected int ArgumentCount => _inputs.Length;

    public long X { get; private set; }

    public TData Current { get; private set; } = default!;

    object? IDataIterator.Value => Current;

    /// <summary>
    /// The current value of the argument at the given position.
    /// </summary>
    protected T Argument<T>(int position) => _inputs[position] switch
    {
        IDataIterator<T> iterator => iterator.Current,
        IDataIterator iterator => As<T>(iterator.Value),
        var constant => As<T>(constant)
    };

    /// <summary>
    /// Whether the value lies between the bounds, each included or not; a null bound leaves that
    /// side open.
    /// </summary>
    protected static bool IsBetween<T>(T value, T? low, T? high, bool includeLow, bool includeHigh)
        where T : struct, IComparable<T>
    {
        var aboveLow = low is not { } lowValue
            || (includeLow ? value.CompareTo(lowValue) >= 0 : value.CompareTo(lowValue) > 0);
        var belowHigh = high is not { } highValue
            || (includeHigh ? value.CompareTo(highValue) <= 0 : value.CompareTo(highValue) < 0);
        return aboveLow && belowHigh;
    }

    /// <summary>
    /// The function's value for the current sample.
    /// </summary>
    protected abstract TData Compute();

    /// <summary>
    /// False skips the current sample: it is not yielded.
    /// </summary>
    protected virtual bool Accept() => true;

    public bool MoveNext()
    {
        while (true)
        {
            if (_samples.Length == 0)
            {
                if (_started)
                    return false;
                X = XRange.XLeft;
            }
            else
            {
                foreach (var position in _samples)
                    if (!((IDataIterator)_inputs[position]!).MoveNext())
                        return false;
                X = ((IDataIterator)_inputs[_samples[0]]!).X;
            }

            _started = true;
            if (!Accept())
                continue;
            Current = Compute();
            return true;
        }
    }

    public object Clone()
    {
        var clone = (FunctionIterator<TFunction, TData>)MemberwiseClone();
        clone._inputs = _inputs.Select(input => input is IDataIterator iterator ? iterator.Clone() : input).ToArray();
        return clone;
    }

    public void Dispose()
    {
        foreach (var iterator in _inputs.OfType<IDataIterator>())
            iterator.Dispose();
    }

    private static object? Open(object? argument, IDataRange xRange)
    {
        if (argument is not IChannel channel)
            return argument;

        var iterator = channel.CreateIterator(xRange);
        // A data iterator stands for one value over the whole range: it is read here once.
        if (!IsSampleIterator(iterator))
            iterator.MoveNext();
        return iterator;
    }

    /// <summary>
    /// Numbers of another type are converted, so an int signal can be compared with a double.
    /// </summary>
    private static T As<T>(object? value) => value switch
    {
        T typed => typed,
        null => default!,
        _ => (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture)
    };

    private static bool IsSampleIterator(IDataIterator iterator) =>
        iterator.GetType().GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ISampleIterator<>));
}

/// <summary>
/// Iterator of an <see cref="ArrayFunction{TData}"/>: a reader takes it for a series of samples.
/// </summary>
public abstract class ArrayFunctionIterator<TFunction, TData> : FunctionIterator<TFunction, TData>, ISampleIterator<TData>
    where TFunction : ArrayFunction<TData>
{
    protected ArrayFunctionIterator(TFunction function, IDataRange xRange) : base(function, xRange)
    { }
}
