using beldaLor.Computation;

namespace qualelia.Computations.Utils;

/// <summary>
/// Yields the samples of a <see cref="DataChannelBase{TData}"/> whose x lies in the range.
/// </summary>
public abstract class DataIteratorBase<TChannel, TData> : ISampleIterator<TData>
    where TChannel : DataChannelBase<TData>
{
    private int _index = -1;

    protected DataIteratorBase(TChannel channel, IDataRange xRange)
    {
        Channel = channel;
        XRange = xRange;
    }

    protected TChannel Channel { get; }

    protected IDataRange XRange { get; }

    public long X { get; private set; }

    public TData Current { get; private set; } = default!;

    object? IDataIterator.Value => Current;

    public bool MoveNext()
    {
        var samples = Channel.Samples;
        while (++_index < samples.Count && samples[_index].X <= XRange.XRight)
        {
            if (samples[_index].X < XRange.XLeft)
                continue;

            (X, Current) = samples[_index];
            return true;
        }

        _index = samples.Count;
        return false;
    }

    public object Clone() => MemberwiseClone();

    public void Dispose()
    { }
}
