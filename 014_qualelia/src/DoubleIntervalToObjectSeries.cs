/*
 * Wraps a DoubleInterval-typed expression as a series of object values; CreateCursor builds a new
 * DoubleIntervalToObjectCursor per call and key, and the cursor exposes this series as its Series
 * property.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// handles arbitrary object conversions
/// </summary>
public sealed class DoubleIntervalToObjectSeries : SeriesBase<DoubleInterval, object>
{
    public DoubleIntervalToObjectSeries(ITypedExpression<DoubleInterval> source) : base(source) { }

    public override ISeriesCursorOf<DoubleInterval, object> CreateCursor(ComputationKey key)
            => new DoubleIntervalToObjectCursor(this, key);
}

public sealed class DoubleIntervalToObjectCursor : SeriesCursorBase<DoubleIntervalToObjectSeries, DoubleInterval, object>
{
    public DoubleIntervalToObjectCursor(DoubleIntervalToObjectSeries series, ComputationKey key) : base(series, key) { }
}
