using beldaLor.Computation;
using qualelia.Computations.Utils;

namespace beldaLor.Tests.Computation;

/// <summary>
/// A signal given as samples, for the functions under test to read.
/// </summary>
public sealed class SampleChannel<T> : DataChannelBase<T>
{
    public SampleChannel(params (long X, T Value)[] samples) => Samples = samples;

    public override IDataIterator<T> CreateIterator(IDataRange xRange) => new Iterator(this, xRange);

    private sealed class Iterator(SampleChannel<T> channel, IDataRange xRange)
        : DataIteratorBase<SampleChannel<T>, T>(channel, xRange);
}

public static class ChannelReading
{
    public static List<(long X, T Value)> Read<T>(this IChannel<T> channel, long xLeft = long.MinValue, long xRight = long.MaxValue)
    {
        var values = new List<(long X, T Value)>();
        using var iterator = channel.CreateIterator(new DataRange(xLeft, xRight));
        while (iterator.MoveNext())
            values.Add((iterator.X, iterator.Current));
        return values;
    }
}
