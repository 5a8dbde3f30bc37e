/*
 * Wraps a long-typed expression as a bool series whose cursors are built anew by each CreateCursor
 * call.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="bool"/> conversions
/// </summary>
public sealed class LongToBoolSeries : SeriesBase<long, bool>
{
    public override ISeriesCursorOf<long, bool> CreateCursor(ComputationKey key)
           => new LongToBoolCursor(this, key);

    public LongToBoolSeries(ITypedExpression<long> source) : base(source) { }
}

public sealed class LongToBoolCursor : SeriesCursorBase<LongToBoolSeries, long, bool>
{
    /// <summary>
    /// Runs once, before the first LongToBoolCursor is created, and assigns 1L to trueValue.
    /// </summary>
    static LongToBoolCursor()
    {
        trueValue = 1L;
    }

    public LongToBoolCursor(LongToBoolSeries series, ComputationKey key) : base(series, key) { }
}
