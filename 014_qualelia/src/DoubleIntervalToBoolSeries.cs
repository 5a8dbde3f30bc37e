/*
 * Wraps a DoubleInterval-typed expression as a bool series; each CreateCursor call builds a new
 * DoubleIntervalToBoolCursor, and compiling the series goes through SeriesBase.Compile, which
 * calls CreateCursor.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="bool"/> conversions
/// </summary>
public sealed class DoubleIntervalToBoolSeries : SeriesBase<DoubleInterval, bool>
{
    public override ISeriesCursorOf<DoubleInterval, bool> CreateCursor(ComputationKey key)
           => new DoubleIntervalToBoolCursor(this, key);

    public DoubleIntervalToBoolSeries(ITypedExpression<DoubleInterval> source) : base(source) { }
}

public sealed class DoubleIntervalToBoolCursor : SeriesCursorBase<DoubleIntervalToBoolSeries, DoubleInterval, bool>
{
    public DoubleIntervalToBoolCursor(DoubleIntervalToBoolSeries series, ComputationKey key) : base(series, key) { }
}
