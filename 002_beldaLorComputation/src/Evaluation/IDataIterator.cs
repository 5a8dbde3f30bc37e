namespace beldaLor.Computation;

/// <summary>
/// Walks the values of a channel inside one x range. Clone gives an independent iterator at the
/// same position, so a caller can read ahead without moving this one.
/// </summary>
public interface IDataIterator : IDisposable, ICloneable
{
    /// <summary>
    /// X of the current value; meaningless before the first successful <see cref="MoveNext"/>.
    /// </summary>
    long X { get; }

    object? Value { get; }

    bool MoveNext();
}

public interface IDataIterator<out TData> : IDataIterator
{
    TData Current { get; }
}

/// <summary>
/// Iterator of an array function or a series: it yields one value per sample, where a plain
/// data iterator yields a single value for the whole range.
/// </summary>
public interface ISampleIterator<out TData> : IDataIterator<TData>
{
}
