/*
 * Turns a DoubleInterval-typed expression into a series of double values; CreateCursor returns a
 * new DoubleIntervalToDoubleCursor per call, passing the series and computation key down to
 * SeriesCursorBase.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="double"/> conversions
/// </summary>
public sealed class DoubleIntervalToDoubleSeries : SeriesBase<DoubleInterval, double>
{
    public DoubleIntervalToDoubleSeries(ITypedExpression<DoubleInterval> source) : base(source) { }

    public override ISeriesCursorOf<DoubleInterval, double> CreateCursor(ComputationKey key)
            => new DoubleIntervalToDoubleCursor(this, key);
}

public sealed class DoubleIntervalToDoubleCursor : SeriesCursorBase<DoubleIntervalToDoubleSeries, DoubleInterval, double>
{
    public DoubleIntervalToDoubleCursor(DoubleIntervalToDoubleSeries series, ComputationKey key) : base(series, key) { }
}
