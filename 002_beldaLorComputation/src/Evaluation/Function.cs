namespace beldaLor.Computation;

/// <summary>
/// A function of an expression. Its arguments stand in the order of its property definitions;
/// each is a channel (another function or a data channel) or a constant value.
/// </summary>
public abstract class Function<TData> : IChannel<TData>
{
    public IReadOnlyList<object?> Arguments { get; init; } = [];

    public abstract IDataIterator<TData> CreateIterator(IDataRange xRange);

    IDataIterator IChannel.CreateIterator(IDataRange xRange) => CreateIterator(xRange);
}

/// <summary>
/// A function that yields one value per sample of its channel arguments.
/// </summary>
public abstract class ArrayFunction<TData> : Function<TData>
{
    public abstract override ISampleIterator<TData> CreateIterator(IDataRange xRange);
}
