/*
 * Wraps a double-typed expression as a DateTime series; each CreateCursor call, including one made
 * through Compile, builds a new DoubleToDateTimeCursor.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see langword="DateTime"/> conversions
/// </summary>
public sealed class DoubleToDateTimeSeries : SeriesBase<double, DateTime>
{
    public DoubleToDateTimeSeries(ITypedExpression<double> source) : base(source) { }

    public override ISeriesCursorOf<double, DateTime> CreateCursor(ComputationKey key)
            => new DoubleToDateTimeCursor(this, key);
}

public sealed class DoubleToDateTimeCursor : SeriesCursorBase<DoubleToDateTimeSeries, double, DateTime>
{
    public DoubleToDateTimeCursor(DoubleToDateTimeSeries series, ComputationKey key) : base(series, key) { }
}
