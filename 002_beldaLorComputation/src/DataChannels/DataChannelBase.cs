using beldaLor.Computation;

namespace qualelia.Computations.Utils;

/// <summary>
/// A channel whose values are held as samples, in ascending x, rather than computed.
/// </summary>
public abstract class DataChannelBase<TData> : IChannel<TData>
{
    public IReadOnlyList<(long X, TData Value)> Samples { get; set; } = [];

    public abstract IDataIterator<TData> CreateIterator(IDataRange xRange);

    IDataIterator IChannel.CreateIterator(IDataRange xRange) => CreateIterator(xRange);
}
