using qualelia.Computations;
using qualelia.Computations.Structures;

namespace beldaLor.Tests.Computations;

public class ConversionTests
{
    /// <summary>
    /// Test source: a series of longs at the positions 0, 1, 2, … built on the project's own
    /// ComputationBase and SequenceCursor.
    /// </summary>
    sealed class LongArray : ComputationBase<long>
    {
        public readonly long[] Values;

        public LongArray(params long[] values) : base("source", "Source", new[] { "test" }) => Values = values;

        public override ITypedEnumerator<long> Compile(ComputationKey key) => new Cursor(this, key);

        sealed class Cursor : SequenceCursor<long>, ITypedEnumerator<long>
        {
            readonly LongArray array;
            long index = -1;

            public Cursor(LongArray array, ComputationKey key) : base(key, array.Output, array.Options) => this.array = array;

            public override bool MoveNext() => SeekTo(index + 1);
            public override bool MoveNext(long steps) => SeekTo(index + steps);
            public override bool Advance() => MoveNext();
            public override void Reset() => index = -1;

            public override bool SeekTo(long target)
            {
                if (target < 0 || target >= array.Values.Length)
                    return false;
                index = target;
                Current = array.Values[target];
                return true;
            }

            long IEnumeratorBase.Position => index;
            ITypedExpression<long> ITypedEnumerator<long>.Source => array;
            IExpression ITupleEnumerator.Source => array;
            public ITupleEnumerator AsCursor() => this;
            public long Length => array.Values.Length;
            public long Start => 0;
            public long Step => 1;
            public Fingerprint Tolerance => default;
            public long Stop => array.Values.Length;
            public long Version => 0;
            public long Buckets => 0;
            public string[] Labels => array.Tags;
        }
    }

    [Fact]
    public void LongSeriesConvertsToCandlesticksAtTheSourcePositions()
    {
        var series = new LongToCandlestickSeries(new LongArray(3, -5));

        using ISeriesCursorOf<long, Candlestick> cursor = series.CreateCursor(new ComputationKey(1, 2));

        Assert.True(cursor.MoveNext());
        Assert.Equal(new Candlestick(3, 3, 3, 3, 0, 0, 1, 3, 0), cursor.Current);
        Assert.True(cursor.MoveNext());
        Assert.Equal((-5.0, 1L), (cursor.Current.Mean, cursor.Current.XLeft));
        Assert.Equal(5, cursor.Abs().High);
        Assert.False(cursor.MoveNext());
        Assert.Equal("source", series.Name);
        Assert.IsType<CandlestickOperations>(series.Output);
    }

    [Fact]
    public void ConversionsFollowTheirRules()
    {
        var source = new LongArray(1, 2, 0);
        bool[] flags = Values(new LongToBoolSeries(source).CreateCursor(default));
        // LongToBoolCursor names 1 as the only value that becomes true.
        Assert.Equal(new[] { true, false, false }, flags);
        Assert.Equal(new[] { 1.0, 2.0, 0.0 }, Values(new LongToDoubleSeries(source).CreateCursor(default)));
        Assert.Equal(new[] { "1", "2", "0" }, Values(new LongToStringSeries(source).CreateCursor(default)));
        Assert.Equal(2, Values(new LongToVectorSeries(source).CreateCursor(default))[1].VectorZones[0].Value);
        // Conversions chain: each series compiles its source's cursor.
        var means = new CandlestickToDoubleProjection(new LongToCandlestickSeries(source));
        Assert.Equal(new[] { 1.0, 2.0, 0.0 }, Values(means.CreateCursor(default)));
    }

    static T[] Values<TSource, T>(ISeriesCursorOf<TSource, T> cursor)
    {
        var values = new List<T>();
        while (cursor.MoveNext())
            values.Add(cursor.Current);
        return values.ToArray();
    }
}
