/*
 * Turns a long-typed expression into a DateTime series; CreateCursor returns a new
 * LongToDateTimeCursor per call, whether it is reached directly or through Compile.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see langword="DateTime"/> conversions
/// </summary>
public sealed class LongToDateTimeSeries : SeriesBase<long, DateTime>
{
    public LongToDateTimeSeries(ITypedExpression<long> source) : base(source) { }

    public override ISeriesCursorOf<long, DateTime> CreateCursor(ComputationKey key)
            => new LongToDateTimeCursor(this, key);
}

public sealed class LongToDateTimeCursor : SeriesCursorBase<LongToDateTimeSeries, long, DateTime>
{
    public LongToDateTimeCursor(LongToDateTimeSeries series, ComputationKey key) : base(series, key) { }
}
