/*
 * Turns a double-typed expression into a series of nullable DateTime values; CreateCursor returns
 * a new DoubleToNullableDateTimeCursor per call and key, bound to this series.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see langword="DateTime{?}"/> conversions
/// </summary>
public sealed class DoubleToNullableDateTimeSeries : SeriesBase<double, DateTime?>
{
    public DoubleToNullableDateTimeSeries(ITypedExpression<double> source) : base(source) { }

    public override ISeriesCursorOf<double, DateTime?> CreateCursor(ComputationKey key)
            => new DoubleToNullableDateTimeCursor(this, key);
}

public sealed class DoubleToNullableDateTimeCursor : SeriesCursorBase<DoubleToNullableDateTimeSeries, double, DateTime?>
{
    public DoubleToNullableDateTimeCursor(DoubleToNullableDateTimeSeries series, ComputationKey key) : base(series, key) { }
}
