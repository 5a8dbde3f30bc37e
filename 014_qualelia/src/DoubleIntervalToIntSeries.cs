/*
 * Wraps a DoubleInterval-typed expression as an int series; Compile and both explicit CreateCursor
 * members of SeriesBase end in this CreateCursor, which builds a new DoubleIntervalToIntCursor.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="int"/> conversions
/// </summary>
public sealed class DoubleIntervalToIntSeries : SeriesBase<DoubleInterval, int>
{
    public DoubleIntervalToIntSeries(ITypedExpression<DoubleInterval> source) : base(source) { }

    public override ISeriesCursorOf<DoubleInterval, int> CreateCursor(ComputationKey key)
            => new DoubleIntervalToIntCursor(this, key);
}

public sealed class DoubleIntervalToIntCursor : SeriesCursorBase<DoubleIntervalToIntSeries, DoubleInterval, int>
{
    public DoubleIntervalToIntCursor(DoubleIntervalToIntSeries series, ComputationKey key) : base(series, key) { }
}
