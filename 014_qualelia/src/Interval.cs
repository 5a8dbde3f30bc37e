/*
 * Wraps an int-typed expression as a DoubleInterval series; CreateCursor returns a new
 * IntToDoubleIntervalCursor per call, passing the series and key to SeriesCursorBase.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="DoubleInterval"/> conversions
/// </summary>
public sealed class IntToDoubleIntervalSeries : SeriesBase<int, DoubleInterval>
{
    public IntToDoubleIntervalSeries(ITypedExpression<int> source) : base(source) { }

    public override ISeriesCursorOf<int, DoubleInterval> CreateCursor(ComputationKey key)
            => new IntToDoubleIntervalCursor(this, key);
}

public sealed class IntToDoubleIntervalCursor : SeriesCursorBase<IntToDoubleIntervalSeries, int, DoubleInterval>
{
    public IntToDoubleIntervalCursor(IntToDoubleIntervalSeries series, ComputationKey key) : base(series, key) { }
}
