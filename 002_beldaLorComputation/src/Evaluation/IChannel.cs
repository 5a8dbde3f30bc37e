namespace beldaLor.Computation;

/// <summary>
/// Anything that can be read over an x range: a function, a data channel or a file property.
/// </summary>
public interface IChannel
{
    IDataIterator CreateIterator(IDataRange xRange);
}

public interface IChannel<out TData> : IChannel
{
    new IDataIterator<TData> CreateIterator(IDataRange xRange);
}
